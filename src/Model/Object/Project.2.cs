/*
 * Same shape as LiveProject, but its list holds base Device objects rather than LiveDevice ones.
 */
using System;
using System.Collections.Generic;

namespace welrizo.Model.Object
{
    public class Project
    {
        public string Name { get; set; }
        public string ResponsiblePerson { get; set; }
        public string Organisation { get; set; }
        public bool Standalone { get; set; }
        public string Description { get; set; }
        public int WireSizeId { get; set; }
        public List<Device> Devices { set; get; }

        /// <summary>
        /// Creating the empty list here lets callers add to Devices at once without a null check.
        /// </summary>
        public Project()
        {
            Devices = new List<Device>();
        }
    }
}
