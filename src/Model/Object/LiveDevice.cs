/*
 * Extends Device with identity and firmware strings, each a plain get/set with a null default.
 */
using System;

namespace welrizo.Model.Object
{
    public class LiveDevice
    : Device
    {
        /// <summary>
        /// Declared with new, so it hides any inherited Ident: code holding the object as a Device
        /// reads and writes a different value than code holding it as a LiveDevice.
        /// </summary>
        private string ident;
        public new string Ident
        {
            get { return ident; }
            set { ident = value; }
        }
        private string serial;
        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        private string firmware;
        public string Firmware
        {
            get { return firmware; }
            set { firmware = value; }
        }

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
    }
}
