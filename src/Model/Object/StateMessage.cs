/*
 * Holds one state message: an id, a language key, a message type id and the message, reason and
 * solution texts, each a plain get/set with no checks.
 */
using System;
namespace welrizo.Model.Object
{
  public class StateMessage
  {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string languageKey;
        public string LanguageKey
        {
            get { return languageKey; }
            set { languageKey = value; }
        }

        /// <summary>
        /// A plain int; nothing here ties it to any type list, so an unknown value is kept as
        /// given, and 0 is the default.
        /// </summary>
        private int stateMessageTypeId;
        public int StateMessageTypeId
        {
            get { return stateMessageTypeId; }
            set { stateMessageTypeId = value; }
        }

        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private string reason;
        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        private string solution;
        public string Solution
        {
            get { return solution; }
            set { solution = value; }
        }

  }
}
