using System;

namespace welrizo.Model.Object
{
    /// <summary>
    /// One message entry: numeric id and type id, plus language key, message, reason and solution
    /// strings.
    /// </summary>
    public class StateMessage
    {
        public int Id { get; set; }
        public string LanguageKey { get; set; }
        public int StateMessageTypeId { get; set; }
        public string Message { get; set; }
        public string Reason { get; set; }
        public string Solution { get; set; }
    }
}
