// Android stand-in: java.io.ByteArrayOutputStream, collecting the bytes in memory.
namespace Java.IO
{
    public class ByteArrayOutputStream : OutputStream
    {
        public ByteArrayOutputStream() : base(new System.IO.MemoryStream())
        {
        }

        public byte[] ToByteArray() => ((System.IO.MemoryStream)Stream).ToArray();
    }
}
