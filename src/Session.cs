namespace welrizo
{
    /// <summary>
    /// Program-wide state: the folders (each ends in a separator, so file names are appended directly), the connected
    /// device and the registered user.
    /// </summary>
    static class Session
    {
        public static string AppPath = "";
        public static string DataPath = "";
        public static string SessionLogPath = "";
        public static string UserPath = "";

        /// <summary>Language key of the state messages read from the database.</summary>
        public static string AppLanguage = "en";

        public static bool Bluetooth;
        public static bool AdminAuthenticated;

        public static bool ConnectedDeviceAuthenticated;
        public static string ConnectedDevicePassword = "";
        public static string ConnectedDeviceSerial = "";
        public static string ConnectedDeviceFirmware = "";

        public static int BadLevel;
        public static int Pulslength;
        /// <summary>Pause in milliseconds between network steps; zero or less sends at once.</summary>
        public static int NetworkSendDelay;

        public static string UserName = "";
        public static string UserEmail = "";
        public static string UserOrganisation = "";
    }
}
