// Stand-in for Aspose.Email (a paid library): an attachment of a PST item and its data.
using System.Collections.Generic;
using System.IO;

namespace Aspose.Email.Outlook
{
    public class MapiAttachment
    {
        private readonly byte[] _data;

        internal MapiAttachment(Dictionary<uint, MapiProperty> properties)
        {
            LongFileName = MapiMessage.Text(properties, 0x3707);
            if (LongFileName.Length == 0)
            {
                LongFileName = MapiMessage.Text(properties, 0x3704);
            }
            if (LongFileName.Length == 0)
            {
                LongFileName = MapiMessage.Text(properties, 0x3001);
            }
            // The data of a file; an attached message (an object, not binary) has none here
            MapiProperty data;
            _data = properties.TryGetValue(0x3701, out data) && (data.Tag & 0xFFFF) == 0x0102 ? (byte[])data.Value : new byte[0];
        }

        public string LongFileName { get; private set; }

        internal byte[] Data
        {
            get { return _data; }
        }

        public void Save(string fileName)
        {
            File.WriteAllBytes(fileName, _data);
        }
    }

    public class MapiAttachmentCollection : List<MapiAttachment>
    {
    }
}
