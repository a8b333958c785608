// Android stand-in: java.io.FileOutputStream, creating or truncating the file.
namespace Java.IO
{
    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(File file) : base(Open(file))
        {
        }

        private static System.IO.Stream Open(File file)
        {
            try
            {
                return System.IO.File.Create(file.Path);
            }
            catch (System.IO.IOException e)
            {
                // Java throws FileNotFoundException here, but this stub throws a plain
                // IOException.
                throw new IOException(e.Message);
            }
        }
    }
}
