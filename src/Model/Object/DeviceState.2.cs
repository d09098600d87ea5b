/*
 * Holds one device's reported state as flat settable properties: identifying strings, firmware and
 * model text, and many integer fields, with no logic or validation. Every property starts at its
 * default (null or zero) until a caller sets it.
 */
namespace welrizo.Model.Object
{
    public class DeviceState
    {
        /// <summary>
        /// These identifying strings have no enforced format or length, so any checking falls to
        /// the code that fills or reads them.
        /// </summary>
        public string Mac { get; set; }
        public string Uid { get; set; }
        public string Serial { get; set; }
        public string Ident { get; set; }
        public int TechnologyId { get; set; }
        public int TypeId { get; set; }
        public int DeviceCount { get; set; }
        public int DetentForceId { get; set; }
        public int RuntimeReset { get; set; }
        public string Firmware { get; set; }
        public string ModelCode { get; set; }
        public int StateId { get; set; }
        public int GateState { get; set; }
        public int MagnetState { get; set; }
        public int SecureInputs { get; set; }
        public int SecureOutputs { get; set; }
        public int GateOpened { get; set; }
        public int GateMagnetActivates { get; set; }
        public int GatePowerUndershot { get; set; }
        public int GateSwitches { get; set; }
        public int CorrectRfid { get; set; }
        /// <summary>
        /// Voltage is a string rather than a number, so any parsing or unit handling happens
        /// wherever it is read.
        /// </summary>
        public string Voltage { get; set; }
    }
}
