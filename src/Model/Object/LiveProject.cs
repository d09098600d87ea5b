/*
 * Groups a project's descriptive fields with two device lists, live and offline, as plain mutable
 * properties. The constructor creates both lists empty, so a fresh instance can be added to at
 * once without null checks. A setter can still replace either list, including with null.
 */
using System;
using System.Collections.Generic;

namespace welrizo.Model.Object
{
  public class LiveProject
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

    /// <summary>
    /// Stored as given; nothing here restricts which WELRIZO_TYPE value is assigned.
    /// </summary>
    private WELRIZO_TYPE type;
        public WELRIZO_TYPE Type
        {
            get { return type; }
            set { type = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// The getter hands out the stored list itself, so adding to LiveDevices changes this
        /// project's contents directly.
        /// </summary>
        private List<LiveDevice> liveDevices;
        public List<LiveDevice> LiveDevices
        {
            get { return liveDevices; }
            set { liveDevices = value; }
        }


        private List<LiveDevice> offlineDevices;
        public List<LiveDevice> OfflineDevices
        {
            get { return offlineDevices; }
            set { offlineDevices = value; }
        }

        public LiveProject()
        {
            this.LiveDevices = new List<LiveDevice>();
            this.OfflineDevices = new List<LiveDevice>();
        }
    }
}
