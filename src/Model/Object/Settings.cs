/*
 * Property bag holding a tutorial flag and contact details for a person and an organisation, all
 * plain get/set properties with no checks.
 */
using System;

namespace welrizo.Model.Object
{
    public class Settings
    {
        public bool tutorial { get; set; }
        public string organisation { get; set; }
        public string country { get; set; }
        public string name { get; set; }
        public string position { get; set; }
        public string email { get; set; }
        public string mobile { get; set; }
    }
}
