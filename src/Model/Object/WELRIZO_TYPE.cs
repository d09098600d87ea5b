/*
 * Device roles, numbered the same way as the type filter in Datamodul.ListDeviceTypes.
 */
namespace welrizo.Model.Object
{
    public enum WELRIZO_TYPE
    {
        UNKNOWN = 0,
        MASTER = 1,
        STANDALONE = 2,
        SLAVE = 3
    }
}
