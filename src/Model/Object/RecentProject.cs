/*
 * Holds one recent_projects row for Datamodul; an Id of -1 marks a lookup that found nothing.
 */
using System;

namespace welrizo.Model.Object
{
    class RecentProject
    {
        public int Id { get; set; }
        public bool Standalone { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
    }
}
