// Stand-in for Aspose.Email (a paid library): the summary of one item in a PST folder.
using System.Collections.Generic;

namespace Aspose.Email.Outlook.Pst
{
    public class MessageInfo
    {
        internal MessageInfo(uint identifier, Dictionary<uint, MapiProperty> properties)
        {
            EntryIdString = identifier.ToString();
            Subject = MapiMessage.Text(properties, 0x0037);
            DisplayTo = MapiMessage.Text(properties, 0x0E04);
            SenderRepresentativeName = MapiMessage.Text(properties, 0x0042);
        }

        public string Subject { get; private set; }

        public string DisplayTo { get; private set; }

        public string SenderRepresentativeName { get; private set; }

        // What PersonalStorage.ExtractMessage(string) takes back: the item's identifier in the file.
        public string EntryIdString { get; private set; }
    }
}
