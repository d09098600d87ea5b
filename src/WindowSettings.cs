/// <summary>
/// Holds a window width, height and maximized flag as settable properties.
/// </summary>
class WindowSettings
{
    public int app_width { get; set; }

    public int app_height { get; set; }

    public bool Maximized { get; set; }

}
