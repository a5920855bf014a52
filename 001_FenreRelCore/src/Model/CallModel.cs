using System;

namespace FenreRel.Core.Model
{
    /// <summary>
    /// A call log as the app posts it: the other member's id (the Galvalia user id, an e-mail),
    /// the SDK's call id, whether the call was missed, its length and whether it was seen.
    /// </summary>
    public class tblCallLog
    {
        public string ToID { get; set; }
        public string CallID { get; set; }
        public bool MissedCall { get; set; }
        public int Duration { get; set; }
        public bool IsRead { get; set; }
    }

    /// <summary>
    /// A call log as the server lists it for the member, newest first. UserID and callerID hold the
    /// other member's e-mail; Count is filled by the call history screen when it groups rows.
    /// </summary>
    public class tblCallLogModel
    {
        public string UserID { get; set; }
        public string callerID { get; set; }
        public string name { get; set; }
        public string image { get; set; }
        public bool MissedCall { get; set; }
        public bool IsOutgoing { get; set; }
        public string DateTimeString { get; set; }
        public int Count { get; set; }
    }
}
