/*
 * Holds a project's descriptive fields, a standalone flag, four further int settings and the list
 * of its devices as plain mutable properties. The constructor creates an empty Devices list so
 * devices can be added right away. The ints default to 0 and the strings to null until assigned,
 * and no setter checks its value.
 */
using System;
using System.Collections.Generic;

namespace welrizo.Model.Object
{
  public class Project
  {

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string responsiblePerson;
        public string ResponsiblePerson
        {
            get { return responsiblePerson; }
            set { responsiblePerson = value; }
        }

        private string organisation;
        public string Organisation
        {
            get { return organisation; }
            set { organisation = value; }
        }

        private bool standalone;
        public bool Standalone
        {
            get { return standalone; }
            set { standalone = value; }
        }

        /// <summary>
        /// Pulsdauer_info, Pausenzeit_info, Bitdauer_serial and Pausenzeit_serial are bare ints
        /// with no range or unit enforced here; 0 is both the default and a storable value.
        /// </summary>
        private int pulsdauer_info;
        public int Pulsdauer_info
        {
            get { return pulsdauer_info; }
            set { pulsdauer_info = value; }
        }

        private int pausenzeit_info;
        public int Pausenzeit_info
        {
            get { return pausenzeit_info; }
            set { pausenzeit_info = value; }
        }

        private int bitdauer_serial;
        public int Bitdauer_serial
        {
            get { return bitdauer_serial; }
            set { bitdauer_serial = value; }
        }

        private int pausenzeit_serial;
        public int Pausenzeit_serial
        {
            get { return pausenzeit_serial; }
            set { pausenzeit_serial = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// The getter returns the list object itself, so changes made through it are changes to
        /// this project; assigning null replaces the list the constructor made.
        /// </summary>
        private List<Device> devices;
        public List<Device> Devices
        {
            get { return devices; }
            set { devices = value; }
        }

        public Project()
        {
            this.Devices = new List<Device>();
        }
    }
}
