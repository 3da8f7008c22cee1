// Stand-in for the DWG engine (namespaces mgds and mgds.mgTf_extensionsEnum) that the drawing
// library imports. The engine is not available. Of a drawing file it reads and writes only the
// six-byte version tag that begins the file (AC1015 ... AC1032); it keeps no entities, previews or
// other data of the file.
using System.IO;
using System.Text;

namespace mgds
{
    internal static class DwgFile
    {
        private const int TagLength = 6;

        /// <summary>The version tag at the start of the stream, or null when it has none.</summary>
        internal static string ReadVersionTag(Stream stream)
        {
            byte[] tag = new byte[TagLength];
            int read = 0;
            int count;
            while (read < TagLength && (count = stream.Read(tag, read, TagLength - read)) > 0)
                read += count;
            return read == TagLength ? Encoding.ASCII.GetString(tag) : null;
        }

        internal static void WriteVersionTag(Stream stream, string tag)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(tag);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}

namespace mgds.mgTf_extensionsEnum
{
}
