// Stand-in for Aspose.Email (a paid library): a folder of a PST file, read through libpff.
using System;
using System.Collections.Generic;

namespace Aspose.Email.Outlook.Pst
{
    public class FolderInfo
    {
        private readonly PersonalStorage _storage;
        private readonly uint _identifier;
        private readonly string _fullPath;
        private readonly int _subFolderCount;

        internal FolderInfo(PersonalStorage storage, IntPtr folder, string parentPath)
        {
            _storage = storage;
            _identifier = Pff.Identifier(folder);
            DisplayName = MapiMessage.Text(Pff.ReadRecordSet(folder, 0), 0x3001);
            _fullPath = parentPath == null ? string.Empty : parentPath + "\\" + DisplayName;
            int count;
            ContentCount = Pff.libpff_folder_get_number_of_sub_messages(folder, out count, IntPtr.Zero) == 1 ? count : 0;
            _subFolderCount = Pff.libpff_folder_get_number_of_sub_folders(folder, out count, IntPtr.Zero) == 1 ? count : 0;
        }

        public string DisplayName { get; private set; }

        public int ContentCount { get; private set; }

        public bool HasSubFolders
        {
            get { return _subFolderCount > 0; }
        }

        // The folder's path below the root, as \Top of Personal Folders\Inbox; the root's is empty.
        public string RetrieveFullPath()
        {
            return _fullPath;
        }

        public List<FolderInfo> GetSubFolders()
        {
            return _storage.Read(_identifier, folder =>
            {
                var subFolders = new List<FolderInfo>();
                for (int i = 0; i < _subFolderCount; i++)
                {
                    IntPtr subFolder = IntPtr.Zero;
                    if (Pff.libpff_folder_get_sub_folder(folder, i, ref subFolder, IntPtr.Zero) == 1)
                    {
                        subFolders.Add(new FolderInfo(_storage, subFolder, _fullPath));
                        Pff.Free(subFolder);
                    }
                }
                return subFolders;
            });
        }

        public FolderInfo GetSubFolder(string name)
        {
            return GetSubFolders().Find(folder => folder.DisplayName == name);
        }

        public List<MessageInfo> GetContents(int startIndex, int count)
        {
            return _storage.Read(_identifier, folder =>
            {
                var messages = new List<MessageInfo>();
                for (int i = startIndex; i < Math.Min(startIndex + count, ContentCount); i++)
                {
                    IntPtr message = IntPtr.Zero;
                    if (Pff.libpff_folder_get_sub_message(folder, i, ref message, IntPtr.Zero) == 1)
                    {
                        messages.Add(new MessageInfo(Pff.Identifier(message), Pff.ReadRecordSet(message, 0)));
                        Pff.Free(message);
                    }
                }
                return messages;
            });
        }
    }
}
