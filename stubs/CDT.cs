// Stand-in for the maker's CDT storage library, which is not published: the declarations that
// Model.cs compiles against, and nothing more.
namespace CDT.FileSystemItems
{
    public class SysFile
    {
        public string FilePath { get; set; }
    }

    public class SysFolder
    {
        public string FolderID { get; set; }
    }
}

namespace CDT.Storage
{
    using CDT.FileSystemItems;

    public delegate void FileFoundHandler(SysFile p_objFile);

    public delegate void FolderFoundHandler(SysFolder p_objFolder);

    public interface IStorageReader
    {
        event FileFoundHandler eFileFound;

        event FolderFoundHandler eFolderFound;

        void GetFolderFiles(string p_strFolderID);
    }
}
