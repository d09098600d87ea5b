// Stand-in for the program's hidden string table (not in the repository and not rebuilt):
// GetString(id) returns the id's decimal text ("30935"), so entries stay distinct as keys, column names and resource names.
using System.Globalization;

internal static class ResourceStrings
{
    public static string GetString(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
