/*
 * Declares the disposable entry object that opens or creates documents and returns file thumbnails
 * from a path or a stream.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("FF05BC61-56B8-4f9c-A3C5-D65A26FD920D")]
	public interface IDwgDMApplication : IDisposable
	{
		/// <summary>
		/// COM has no overloads, so this form is hidden; COM callers use OpenDocument2 for streams.
		/// </summary>
		[ComVisible(false)]
		IDwgDMDocument OpenDocument(Stream inFile);

		[DispId(1)]
		IDwgDMDocument OpenDocument(string FileName);

		[DispId(2)]
		stdole.IPicture GetFileThumbnail(string FileName);

		[DispId(3)]
		IDwgDMDocument OpenDocument2(IStream inFile);

		[DispId(4)]
		stdole.IPicture GetFileThumbnail2(IStream inFile);

		[DispId(5)]
		IDwgDMDocument NewDocument();

		[ComVisible(false)]
		Image GetFileThumbnailFromStream(Stream inFile);
	}
}
