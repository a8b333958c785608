// Android stand-in: java.io.FileInputStream, reading the file; Read gives -1 at its end.
namespace Java.IO
{
    public class FileInputStream : Java.Lang.Object, ICloseable
    {
        private readonly System.IO.Stream _stream;

        public FileInputStream(File file)
        {
            try
            {
                _stream = System.IO.File.OpenRead(file.Path);
            }
            catch (System.IO.IOException e)
            {
                // Java throws FileNotFoundException here, but this stub throws a plain
                // IOException.
                throw new IOException(e.Message);
            }
        }

        public int Read(byte[] buffer)
        {
            var read = _stream.Read(buffer, 0, buffer.Length);
            return read == 0 && buffer.Length > 0 ? -1 : read;
        }

        public void Close() => _stream.Dispose();
    }
}
