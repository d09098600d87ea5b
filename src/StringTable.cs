// Stand-in for the program's second hidden string table (not in the repository and not rebuilt):
// LookupString(id) returns string.Empty, which gives the defaults (control names, skin, mutex, the invariant culture).
internal static class StringTable
{
    public static string LookupString(int id)
    {
        return string.Empty;
    }
}
