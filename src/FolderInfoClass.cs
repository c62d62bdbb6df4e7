/*
 * Pairs a folder name with its parent, both held as plain strings.
 */
namespace PstToNsfConvertor
{
    public class FolderInfoClass
    {
        public string FolderName
        {
            get;
            set;
        }

        public string Parent
        {
            get;
            set;
        }
    }
}
