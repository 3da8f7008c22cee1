using System;
using System.Drawing;
using System.IO;
using mgds;
using stdole;

namespace DwgDocumentMgr
{
    /// <summary>
    /// Makes new documents and opens drawing files through the DWG engine, which reads the file's
    /// version tag. A file without a known tag does not open: the result is null.
    /// </summary>
    internal class DwgDMApplication : IDwgDMApplication
    {
        public virtual IDwgDMDocument NewDocument()
        {
            return new DwgDMDocument(this, new DwgDatabase(), null, DwgDMDocument.NewFileVersion);
        }

        public virtual IDwgDMDocument OpenDocument(string FileName)
        {
            using (FileStream inFile = File.OpenRead(FileName))
                return this.Open(inFile, Path.GetFullPath(FileName));
        }

        public virtual IDwgDMDocument OpenDocument(Stream inFile)
        {
            return this.Open(inFile, null);
        }

        public virtual IDwgDMDocument OpenDocument2(IStream inFile)
        {
            return this.Open(ReadAll(inFile), null);
        }

        /// <summary>
        /// The thumbnail of the drawing's model layout; null when the file does not open.
        /// </summary>
        public virtual IPicture GetFileThumbnail(string FileName)
        {
            return this.OpenDocument(FileName)?.GetFileThumbnail();
        }

        public virtual IPicture GetFileThumbnail2(IStream inFile)
        {
            return this.OpenDocument2(inFile)?.GetFileThumbnail();
        }

        public virtual Image GetFileThumbnailFromStream(Stream inFile)
        {
            IPicture picture = this.OpenDocument(inFile)?.GetFileThumbnail();
            return picture == null ? null : DwgRenderer.Renderer.ToImage(picture);
        }

        public virtual void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        private IDwgDMDocument Open(Stream inFile, string fileName)
        {
            int version = Array.IndexOf(DwgDMDocument.VersionTags, DwgFile.ReadVersionTag(inFile));
            if (version < 0)
                return null;
            return new DwgDMDocument(this, new DwgDatabase(), fileName, (DwgDMFileVersion)version);
        }

        private static Stream ReadAll(IStream inFile)
        {
            MemoryStream stream = new MemoryStream();
            byte[] buffer = new byte[4096];
            uint read = 0;
            do
            {
                inFile.Read(buffer, (uint)buffer.Length, ref read);
                stream.Write(buffer, 0, (int)read);
            }
            while (read > 0);
            stream.Position = 0;
            return stream;
        }
    }
}
