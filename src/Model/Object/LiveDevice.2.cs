/*
 * Extends Device with five string identity fields; each is settable, unvalidated and starts as
 * null.
 */
using System;

namespace welrizo.Model.Object
{
    public class LiveDevice : Device
    {
        public string Ident { get; set; }
        public string Serial { get; set; }
        public string Firmware { get; set; }
        public string Mac { get; set; }
        public string Uid { get; set; }
    }
}
