// Stand-in for Aspose.Email (a paid library): one MAPI property of a message read from a PST file.
using System;
using System.Collections.Generic;

namespace Aspose.Email.Outlook
{
    /// <summary>
    /// Holds a tag and value from libpff. PropertyTagName knows only the fifteen ids in Names and
    /// gives empty for any other, whereas Aspose.Email names far more.
    /// </summary>
    public class MapiProperty
    {
        private static readonly Dictionary<uint, string> Names = new Dictionary<uint, string>
        {
            { 0x0017, "PR_IMPORTANCE" },
            { 0x001A, "PR_MESSAGE_CLASS" },
            { 0x0026, "PR_PRIORITY" },
            { 0x0036, "PR_SENSITIVITY" },
            { 0x0039, "PR_CLIENT_SUBMIT_TIME" },
            { 0x0070, "PR_CONVERSATION_TOPIC" },
            { 0x0E06, "PR_MESSAGE_DELIVERY_TIME" },
            { 0x0E07, "PR_MESSAGE_FLAGS" },
            { 0x0E08, "PR_MESSAGE_SIZE" },
            { 0x0E1B, "PR_HASATTACH" },
            { 0x1035, "PR_INTERNET_MESSAGE_ID" },
            { 0x1042, "PR_IN_REPLY_TO_ID" },
            { 0x3007, "PR_CREATION_TIME" },
            { 0x3008, "PR_LAST_MODIFICATION_TIME" },
            { 0x3FDE, "PR_INTERNET_CPID" }
        };

        internal MapiProperty(uint tag, object value)
        {
            Tag = tag;
            Value = value;
        }

        internal uint Tag { get; private set; }

        internal object Value { get; private set; }

        // The property's name where it is a well-known one, else empty.
        public string PropertyTagName
        {
            get
            {
                string name;
                return Names.TryGetValue(Tag >> 16, out name) ? name : string.Empty;
            }
        }

        public override string ToString()
        {
            byte[] data = Value as byte[];
            return data != null ? BitConverter.ToString(data).Replace("-", string.Empty) : Convert.ToString(Value);
        }
    }
}
