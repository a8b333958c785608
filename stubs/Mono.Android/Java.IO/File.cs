// Android stand-in: java.io.File, a path name.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
