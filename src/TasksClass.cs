/*
 * A plain record for one task: two integer counters (Incr, SNo) plus sender, subject and body as
 * text. The date is also kept as a string, so no date format is enforced.
 */
namespace PstToNsfConvertor
{
    public class TasksClass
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

        public string SenderName
        {
            get;
            set;
        }

        public string Subject
        {
            get;
            set;
        }

        public string Body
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
