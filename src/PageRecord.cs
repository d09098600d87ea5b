/// <summary>
/// Plain record of a page's id, enabled flag, name and caption.
/// </summary>
class PageRecord
{
    public int Id { get; set; }

    public bool Enabled { get; set; }

    public string Name { get; set; }

    public string Caption { get; set; }

}
