/*
 * Holds a snapshot of one device's identifiers, settings, gate and magnet states, event counts and
 * voltage. Each property passes straight through to its own private field with no checks, so any
 * value, including null or a negative number, is stored and returned unchanged. A new instance
 * starts with null strings and zero ints. B10D and HardwareVariant share one backing field.
 */
using System;

namespace welrizo.Model.Object
{
  public class DeviceState
  {
        /// <summary>
        /// Identity values are kept as strings, so their format and letter case are whatever the
        /// assigning code supplied; nothing here normalises or compares them.
        /// </summary>
        private string mac;
        public string Mac
        {
            get { return mac; }
            set { mac = value; }
        }

        private string uid;
        public string Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        private string serial;
        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        private string ident;
        public string Ident
        {
            get { return ident; }
            set { ident = value; }
        }

        private int technologyId;
        public int TechnologyId
        {
            get { return technologyId; }
            set { technologyId = value; }
        }

        private int typeId;
        public int TypeId
        {
            get { return typeId; }
            set { typeId = value; }
        }

        private int deviceCount;
        public int DeviceCount
        {
            get { return deviceCount; }
            set { deviceCount = value; }
        }

        private int detentForceId;
        public int DetentForceId
        {
            get { return detentForceId; }
            set { detentForceId = value; }
        }

        /// <summary>
        /// Kept as an int, not a bool; 0 is both the unassigned default and a possible real value,
        /// so an unset instance cannot be told apart from one set to 0.
        /// </summary>
        private int runtimeReset;
        public int RuntimeReset
        {
            get { return runtimeReset; }
            set { runtimeReset = value; }
        }

        private string firmware;
        public string Firmware
        {
            get { return firmware; }
            set { firmware = value; }
        }

        /// <summary>
        /// Backing field for both HardwareVariant and B10D; for example, after B10D = "x",
        /// HardwareVariant also returns "x".
        /// </summary>
        private string hardwareVariant;
        public string HardwareVariant
        {
            get { return hardwareVariant; }
            set { hardwareVariant = value; }
        }
        /// <summary>
        /// The hardware variant under the name the cloud reports use ("b10d").
        /// </summary>
        public string B10D
        {
            get { return hardwareVariant; }
            set { hardwareVariant = value; }
        }

        private int stateId;
        public int StateId
        {
            get { return stateId; }
            set { stateId = value; }
        }

        private int gateState;
        public int GateState
        {
            get { return gateState; }
            set { gateState = value; }
        }

        private int magnetState;
        public int MagnetState
        {
            get { return magnetState; }
            set { magnetState = value; }
        }

        private int secureInputs;
        public int SecureInputs
        {
            get { return secureInputs; }
            set { secureInputs = value; }
        }

        private int secureOutputs;
        public int SecureOutputs
        {
            get { return secureOutputs; }
            set { secureOutputs = value; }
        }

        /// <summary>
        /// The counters from here to CorrectRfid are ints with no bounds or overflow handling in
        /// this class; any value assigned is taken as given, whether it rises or falls.
        /// </summary>
        private int gateOpened;
        public int GateOpened
        {
            get { return gateOpened; }
            set { gateOpened = value; }
        }

        private int gateMagnetActivates;
        public int GateMagnetActivates
        {
            get { return gateMagnetActivates; }
            set { gateMagnetActivates = value; }
        }

        private int gatePowerUndershot;
        public int GatePowerUndershot
        {
            get { return gatePowerUndershot; }
            set { gatePowerUndershot = value; }
        }

        private int gateSwitches;
        public int GateSwitches
        {
            get { return gateSwitches; }
            set { gateSwitches = value; }
        }

        private int correctRfid;
        public int CorrectRfid
        {
            get { return correctRfid; }
            set { correctRfid = value; }
        }

        /// <summary>
        /// Held as a string, so any numeric parsing, unit or decimal separator is left to the code
        /// that fills in or reads this value.
        /// </summary>
        private string voltage;
        public string Voltage
        {
            get { return voltage; }
            set { voltage = value; }
        }
    }
}
