// Stand-in for the wclCommunication library (not served): the result codes and the connection events of the
// simulated Bluetooth clients in this folder. Codes are this stand-in's own; 0 is success.
namespace wclCommunication
{
    public static class wclErrors
    {
        public const int WCL_E_SUCCESS = 0;
        public const int WCL_E_INVALID_ARGUMENT = 0x0001;
        public const int WCL_E_CONNECTION_ACTIVE = 0x0101;
        public const int WCL_E_CONNECTION_NOT_ACTIVE = 0x0102;
        public const int WCL_E_BLUETOOTH_API_NOT_FOUND = 0x0201;
        public const int WCL_E_BLUETOOTH_RADIO_UNAVAILABLE = 0x0202;
        public const int WCL_E_BLUETOOTH_DISCOVERING_RUNNING = 0x0203;
        public const int WCL_E_BLUETOOTH_LE_DEVICE_NOT_FOUND = 0x0204;
        public const int WCL_E_GATT_INVALID_CHARACTERISTIC = 0x0301;
    }

    public enum wclClientState
    {
        csDisconnected,
        csConnected
    }

    /// <summary>Raised when a connection attempt ends; error is 0 when connected.</summary>
    public delegate void wclClientConnectionConnectEvent(object sender, int error);

    /// <summary>Raised when a connection is closed; reason is 0 for a local Disconnect.</summary>
    public delegate void wclClientConnectionDisconnectEvent(object sender, int reason);
}
