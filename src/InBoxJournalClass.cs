/*
 * A plain record for one mail or journal item: two integer counters and text fields for
 * recipients, sender, subject, GUID, body, headers, Additional and a date. The date is kept as a
 * string, not a DateTime.
 */
namespace PstToNsfConvertor
{
    public class InBoxJournalClass
    {
        public int Incr
        {
            get;
            set;
        }

        public int SNo
        {
            get;
            set;
        }

        public string To
        {
            get;
            set;
        }

        public string From
        {
            get;
            set;
        }

        public string Subject
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as a string, so no GUID format is checked.
        /// </summary>
        public string GUID
        {
            get;
            set;
        }

        public string Body
        {
            get;
            set;
        }

        public string Header
        {
            get;
            set;
        }

        public string Additional
        {
            get;
            set;
        }

        public string DDate
        {
            get;
            set;
        }
    }
}
