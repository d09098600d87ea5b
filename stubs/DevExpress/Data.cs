// Stand-in for DevExpress.Data (not served), built on Windows Forms' runtime: the mask manager type
// that the designers name in MaskSettings (the editors treat it as "the mask is a regular expression").
namespace DevExpress.Data.Mask
{
    public class RegExpMaskManager
    {
    }
}
