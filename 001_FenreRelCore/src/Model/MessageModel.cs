using System;
using System.Collections.Generic;

namespace FenreRel.Core.Model
{
    /// <summary>
    /// One conversation of the inbox: the other member (UserID holds the e-mail) and the last
    /// message.
    /// </summary>
    public class MessageHistoryModel
    {
        public string UserID { get; set; }
        public string name { get; set; }
        public string image { get; set; }
        public string Message { get; set; }
        public string CreatedOnString { get; set; }
    }

    public class MessageHistory
    {
        public string toUser { get; set; }
        public List<Conversation_list> conversation_list { get; set; }
    }

    public class Conversation_list
    {
        public string sender_id { get; set; }
        public string message { get; set; }
        public string time { get; set; }
        public string read_status { get; set; }
    }
}
