// Android stand-in: java.io.OutputStream, writing to a .NET stream.
namespace Java.IO
{
    public abstract class OutputStream : Java.Lang.Object, ICloseable
    {
        private protected readonly System.IO.Stream Stream;

        private protected OutputStream(System.IO.Stream stream)
        {
            Stream = stream;
        }

        public void Write(byte[] buffer) => Write(buffer, 0, buffer.Length);

        public void Write(byte[] buffer, int offset, int count)
        {
            try
            {
                Stream.Write(buffer, offset, count);
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message);
            }
        }

        /// <summary>
        /// Java's ByteArrayOutputStream ignores close, but here a later Write throws
        /// ObjectDisposedException.
        /// </summary>
        public void Close() => Stream.Dispose();
    }
}
