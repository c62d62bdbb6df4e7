// Stand-in for Aspose.Email (a paid library): a PST file opened through Debian's libpff.
// The program reads a folder on a thread of its own while its window thread extracts messages, so
// every call into libpff for this file holds this storage's lock.
using System;
using System.IO;
using Aspose.Email.Outlook;

namespace Aspose.Email.Outlook.Pst
{
    /// <summary>
    /// Wraps one libpff file handle. Each read takes _lock and frees every item it gets, Dispose
    /// closes and frees the handle once, and after that Handle throws ObjectDisposedException.
    /// </summary>
    public class PersonalStorage : IDisposable
    {
        private readonly object _lock = new object();
        private IntPtr _file;

        private PersonalStorage(IntPtr file)
        {
            _file = file;
        }

        public static PersonalStorage FromFile(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file " + path, path);
            }
            IntPtr file = IntPtr.Zero;
            if (Pff.libpff_check_file_signature(Pff.Utf8Path(path), IntPtr.Zero) != 1
                || Pff.libpff_file_initialize(ref file, IntPtr.Zero) != 1
                || Pff.libpff_file_open(file, Pff.Utf8Path(path), 1, IntPtr.Zero) != 1)
            {
                if (file != IntPtr.Zero)
                {
                    Pff.libpff_file_free(ref file, IntPtr.Zero);
                }
                throw new InvalidDataException("Cannot open " + path + ": the file is not in PST format.");
            }
            return new PersonalStorage(file);
        }

        public FolderInfo RootFolder
        {
            get
            {
                lock (_lock)
                {
                    IntPtr root = IntPtr.Zero;
                    if (Pff.libpff_file_get_root_folder(Handle, ref root, IntPtr.Zero) != 1)
                    {
                        throw new InvalidDataException("The PST file has no root folder.");
                    }
                    try
                    {
                        return new FolderInfo(this, root, null);
                    }
                    finally
                    {
                        Pff.Free(root);
                    }
                }
            }
        }

        // Folders are known by the path that FolderInfo.RetrieveFullPath gives.
        public FolderInfo GetFolderById(string folderPath)
        {
            // The argument is read as a backslash-separated folder path, whereas Aspose.Email
            // takes a folder's entry ID. Empty names from doubled or edge separators are skipped.
            FolderInfo folder = RootFolder;
            foreach (string name in folderPath.Split('\\'))
            {
                if (name.Length > 0 && folder != null)
                {
                    folder = folder.GetSubFolder(name);
                }
            }
            if (folder == null)
            {
                throw new ArgumentException("No folder " + folderPath + " in the PST file.");
            }
            return folder;
        }

        public MapiMessage ExtractMessage(MessageInfo messageInfo)
        {
            return ExtractMessage(messageInfo.EntryIdString);
        }

        public MapiMessage ExtractMessage(string entryId)
        {
            // The ID must be this stub's decimal item identifier; any other text makes uint.Parse
            // throw.
            return Read(uint.Parse(entryId), item => new MapiMessage(item));
        }

        internal T Read<T>(uint identifier, Func<IntPtr, T> read)
        {
            lock (_lock)
            {
                IntPtr item = IntPtr.Zero;
                if (Pff.libpff_file_get_item_by_identifier(Handle, identifier, ref item, IntPtr.Zero) != 1)
                {
                    throw new ArgumentException("No item " + identifier + " in the PST file.");
                }
                try
                {
                    return read(item);
                }
                finally
                {
                    Pff.Free(item);
                }
            }
        }

        private IntPtr Handle
        {
            get
            {
                if (_file == IntPtr.Zero)
                {
                    throw new ObjectDisposedException("PersonalStorage");
                }
                return _file;
            }
        }

        public void Dispose()
        {
            lock (_lock)
            {
                if (_file != IntPtr.Zero)
                {
                    Pff.libpff_file_close(_file, IntPtr.Zero);
                    Pff.libpff_file_free(ref _file, IntPtr.Zero);
                    _file = IntPtr.Zero;
                }
            }
        }
    }
}
