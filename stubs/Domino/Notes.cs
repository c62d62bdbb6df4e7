// Stand-in for the Lotus Notes/Domino classes (a host program that cannot run here): a database is
// a plain text file, and each saved document is written into it with its folder, each item with its
// value, and each embedded file's name and size, so that the result can be read back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Domino
{
    /// <summary>
    /// Documents buffer their items and folders in memory and append them to the database text file
    /// only on Save, so a document that is never saved leaves no trace.
    /// </summary>
    public enum EMBED_TYPE
    {
        EMBED_ATTACHMENT = 1454
    }

    public class NotesSession
    {
        /// <summary>
        /// The password is ignored, whereas Domino initializes the session with the user ID and
        /// this password.
        /// </summary>
        public void Initialize(string password)
        {
        }

        public NotesDatabase GetDatabase(string server, string fileName, bool createOnFail)
        {
            if (!File.Exists(fileName) && !createOnFail)
            {
                throw new FileNotFoundException("No Notes database " + fileName, fileName);
            }
            return new NotesDatabase(fileName);
        }
    }

    public class NotesDatabase
    {
        internal NotesDatabase(string fileName)
        {
            FileName = fileName;
            File.AppendAllText(fileName, string.Empty);
        }

        internal string FileName { get; private set; }

        public NotesDocument CreateDocument()
        {
            return new NotesDocument(this);
        }
    }

    public class NotesDocument
    {
        private readonly NotesDatabase _database;
        private readonly List<string> _folders = new List<string>();
        private readonly Dictionary<string, object> _items = new Dictionary<string, object>();

        internal NotesDocument(NotesDatabase database)
        {
            _database = database;
        }

        public void ReplaceItemValue(string name, object value)
        {
            _items[name] = value;
        }

        public NotesRichTextItem CreateRichTextItem(string name)
        {
            var item = new NotesRichTextItem();
            _items[name] = item;
            return item;
        }

        public void PutInFolder(string folderName, bool createOnFail)
        {
            _folders.Add(folderName);
        }

        public bool Save(bool force, bool makeResponse)
        {
            var text = new StringBuilder("Document\r\n");
            foreach (string folder in _folders)
            {
                text.Append("Folder: " + folder + "\r\n");
            }
            foreach (KeyValuePair<string, object> item in _items)
            {
                string value = Convert.ToString(item.Value, CultureInfo.InvariantCulture) ?? string.Empty;
                text.Append(item.Key + ": " + value.Replace("\r\n", "\n").Replace("\n", "\r\n  ") + "\r\n");
                var richText = item.Value as NotesRichTextItem;
                if (richText != null)
                {
                    text.Append(richText.EmbeddedFiles);
                }
            }
            File.AppendAllText(_database.FileName, text.Append("\r\n").ToString());
            return true;
        }
    }

    public class NotesRichTextItem
    {
        private readonly StringBuilder _text = new StringBuilder();

        internal readonly StringBuilder EmbeddedFiles = new StringBuilder();

        public void AppendText(string text)
        {
            _text.Append(text);
        }

        /// <summary>
        /// Returns null where Domino gives a NotesEmbeddedObject, and records only the file's name
        /// and size, not its content.
        /// </summary>
        public object EmbedObject(EMBED_TYPE type, string className, string source, string name)
        {
            EmbeddedFiles.Append("$FILE: " + name + " (" + new FileInfo(source).Length + " bytes)\r\n");
            return null;
        }

        public override string ToString()
        {
            return _text.ToString();
        }
    }
}
