// Stand-in for Aspose.Email (a paid library): the calls into Debian's libpff (libpff.so.1) that
// the stand-in reads PST files through. Every call passes a null error pointer.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Aspose.Email.Outlook;

namespace Aspose.Email.Outlook.Pst
{
    internal static class Pff
    {
        private const string Lib = "libpff.so.1";

        [DllImport(Lib)] internal static extern int libpff_check_file_signature(byte[] filename, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_initialize(ref IntPtr file, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_open(IntPtr file, byte[] filename, int accessFlags, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_close(IntPtr file, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_free(ref IntPtr file, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_get_root_folder(IntPtr file, ref IntPtr item, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_file_get_item_by_identifier(IntPtr file, uint identifier, ref IntPtr item, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_free(ref IntPtr item, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_get_identifier(IntPtr item, out uint identifier, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_number_of_sub_folders(IntPtr folder, out int count, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_sub_folder(IntPtr folder, int index, ref IntPtr item, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_number_of_sub_messages(IntPtr folder, out int count, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_folder_get_sub_message(IntPtr folder, int index, ref IntPtr item, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_message_get_recipients(IntPtr message, ref IntPtr item, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_message_get_number_of_attachments(IntPtr message, out int count, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_message_get_attachment(IntPtr message, int index, ref IntPtr item, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_get_number_of_record_sets(IntPtr item, out int count, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_item_get_record_set_by_index(IntPtr item, int index, ref IntPtr recordSet, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_set_free(ref IntPtr recordSet, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_set_get_number_of_entries(IntPtr recordSet, out int count, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_set_get_entry_by_index(IntPtr recordSet, int index, ref IntPtr entry, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_free(ref IntPtr entry, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_entry_type(IntPtr entry, out uint entryType, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_value_type(IntPtr entry, out uint valueType, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_name_to_id_map_entry(IntPtr entry, ref IntPtr namedEntry, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_name_to_id_map_entry_get_type(IntPtr namedEntry, out byte kind, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_name_to_id_map_entry_get_number(IntPtr namedEntry, out uint number, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data_size(IntPtr entry, out UIntPtr size, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data(IntPtr entry, byte[] data, UIntPtr size, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data_as_utf8_string_size(IntPtr entry, out UIntPtr size, IntPtr error);
        [DllImport(Lib)] internal static extern int libpff_record_entry_get_data_as_utf8_string(IntPtr entry, byte[] text, UIntPtr size, IntPtr error);

        internal static byte[] Utf8Path(string path)
        {
            return Encoding.UTF8.GetBytes(path + "\0");
        }

        internal static void Free(IntPtr item)
        {
            if (item != IntPtr.Zero)
            {
                libpff_item_free(ref item, IntPtr.Zero);
            }
        }

        internal static uint Identifier(IntPtr item)
        {
            uint identifier;
            libpff_item_get_identifier(item, out identifier, IntPtr.Zero);
            return identifier;
        }

        internal static int RecordSetCount(IntPtr item)
        {
            int count;
            return libpff_item_get_number_of_record_sets(item, out count, IntPtr.Zero) == 1 ? count : 0;
        }

        // Reads every entry of one record set, keyed by property id; a named property with a number
        // comes under that number, as 0x8083 for a contact's first e-mail address.
        internal static Dictionary<uint, MapiProperty> ReadRecordSet(IntPtr item, int index)
        {
            var properties = new Dictionary<uint, MapiProperty>();
            IntPtr recordSet = IntPtr.Zero;
            if (libpff_item_get_record_set_by_index(item, index, ref recordSet, IntPtr.Zero) != 1)
            {
                return properties;
            }
            int count;
            libpff_record_set_get_number_of_entries(recordSet, out count, IntPtr.Zero);
            for (int i = 0; i < count; i++)
            {
                IntPtr entry = IntPtr.Zero;
                if (libpff_record_set_get_entry_by_index(recordSet, i, ref entry, IntPtr.Zero) != 1)
                {
                    continue;
                }
                uint entryType, valueType;
                libpff_record_entry_get_entry_type(entry, out entryType, IntPtr.Zero);
                libpff_record_entry_get_value_type(entry, out valueType, IntPtr.Zero);
                IntPtr namedEntry = IntPtr.Zero;
                byte kind;
                uint number;
                if (entryType >= 0x8000
                    && libpff_record_entry_get_name_to_id_map_entry(entry, ref namedEntry, IntPtr.Zero) == 1
                    && libpff_name_to_id_map_entry_get_type(namedEntry, out kind, IntPtr.Zero) == 1 && kind == 'n'
                    && libpff_name_to_id_map_entry_get_number(namedEntry, out number, IntPtr.Zero) == 1)
                {
                    entryType = number;
                }
                if (!properties.ContainsKey(entryType))
                {
                    properties.Add(entryType, new MapiProperty((entryType << 16) | valueType, ReadValue(entry, valueType)));
                }
                libpff_record_entry_free(ref entry, IntPtr.Zero);
            }
            libpff_record_set_free(ref recordSet, IntPtr.Zero);
            return properties;
        }

        private static object ReadValue(IntPtr entry, uint valueType)
        {
            UIntPtr size;
            if (valueType == 0x001E || valueType == 0x001F)
            {
                if (libpff_record_entry_get_data_as_utf8_string_size(entry, out size, IntPtr.Zero) != 1)
                {
                    return string.Empty;
                }
                byte[] text = new byte[(int)size];
                libpff_record_entry_get_data_as_utf8_string(entry, text, size, IntPtr.Zero);
                return Encoding.UTF8.GetString(text).TrimEnd('\0');
            }
            if (libpff_record_entry_get_data_size(entry, out size, IntPtr.Zero) != 1)
            {
                return new byte[0];
            }
            byte[] data = new byte[(int)size];
            if (data.Length > 0)
            {
                libpff_record_entry_get_data(entry, data, size, IntPtr.Zero);
            }
            switch (valueType)
            {
                case 0x0002:
                    return data.Length >= 2 ? (object)BitConverter.ToInt16(data, 0) : data;
                case 0x0003:
                    return data.Length >= 4 ? (object)BitConverter.ToInt32(data, 0) : data;
                case 0x0005:
                    return data.Length >= 8 ? (object)BitConverter.ToDouble(data, 0) : data;
                case 0x000B:
                    return data.Length >= 1 ? (object)(data[0] != 0) : data;
                case 0x0014:
                    return data.Length >= 8 ? (object)BitConverter.ToInt64(data, 0) : data;
                case 0x0040:
                    long fileTime = data.Length >= 8 ? BitConverter.ToInt64(data, 0) : -1;
                    return fileTime >= 0 && fileTime <= DateTime.MaxValue.ToFileTimeUtc() ? (object)DateTime.FromFileTimeUtc(fileTime).ToLocalTime() : data;
                default:
                    return data;
            }
        }
    }
}
