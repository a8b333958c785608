/*
 * Static helpers for closing Java streams and descriptors, logging an IOException instead of
 * throwing it, and for reading or writing a whole Java.IO.File.
 */
using System.Diagnostics;
using Android.OS;
using Java.IO;

namespace Fines.SecurePreferences.Vault
{
    public class Utils
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated.
        /// </summary>
        private Utils()
        {
        }

        /// <summary>
        /// A null argument is a no-op; an IOException from Close is traced and swallowed.
        /// </summary>
        public static void CloseQuietly(ICloseable closable)
        {
            if (closable != null)
            {
                try
                {
                    closable.Close();
                }
                catch (IOException e)
                {
                    Trace.TraceError(e.Message);
                }
            }
        }

        public static void CloseWithErrorQuietly(ParcelFileDescriptor pfd, string msg)
        {
            if (pfd != null)
            {
                try
                {
                    pfd.CloseWithError(msg);
                }
                catch (IOException e)
                {
                    Trace.TraceError(e.Message);
                }
            }
        }

        /// <summary>
        /// The stream is closed in finally even when Write throws, and an existing file is
        /// overwritten.
        /// </summary>
        public static void WriteFully(File file, byte[] data)
        {
            var outData = new FileOutputStream(file);
            try
            {
                outData.Write(data);
            }
            finally
            {
                outData.Close();
            }
        }

        public static byte[] ReadFully(File file)
        {
            var inData = new FileInputStream(file);
            try
            {
                var outData = new ByteArrayOutputStream();
                var buf = new byte[1024];
                int bytesRead;
                while ((bytesRead = inData.Read(buf)) != -1) outData.Write(buf, 0, bytesRead);
                return outData.ToByteArray();
            }
            finally
            {
                inData.Close();
            }
        }
    }
}
