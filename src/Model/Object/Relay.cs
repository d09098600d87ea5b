/*
 * Name and value pair. The parameterless constructor sets both to empty strings rather than
 * leaving them null.
 */
using System;

namespace welrizo.Model.Object
{
    public class Relay
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public Relay()
        {
            Name = "";
            Value = "";
        }

        public Relay(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
