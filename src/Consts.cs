namespace welrizo
{
    internal static class Consts
    {
        // Default text of a relay name field; a relay still named so counts as not named.
        public const string DefString = "Relay";
        // Password of a master that has not been given its own yet.
        public const string MasterDefaultPassword = "0000";
    }
}
