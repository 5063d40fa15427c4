/*
 * Reads a whole file into a byte array sized from the stream's length at open time.
 */
using System.IO;

namespace Generic.Utiles
{
    public static class UtilesFichero
    {
        /// <summary>Whole content of the file, opened with the given access.</summary>
        public static byte[] FileToByte(string path, FileAccess access)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, access))
            {
                byte[] content = new byte[stream.Length];
                int read = 0;
                // Read may return fewer bytes than asked, so it loops; if Read returns 0 early,
                // the rest of the array stays zero.
                while (read < content.Length)
                {
                    int n = stream.Read(content, read, content.Length - read);
                    if (n == 0)
                        break;
                    read += n;
                }
                return content;
            }
        }
    }
}
