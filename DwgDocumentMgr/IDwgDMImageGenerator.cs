/*
 * Declares an image builder: objects are added one at a time, and pictures are generated at a
 * width and height, optionally with view position, target, up vector, field size and projection.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("EADB74D5-232D-4479-A76C-2A1E8505B9AE")]
	public interface IDwgDMImageGenerator
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool AddObject(IDwgDMObject @object);

		[DispId(2)]
		stdole.IPicture GenerateImage(int Width, int Height);

		[DispId(3)]
		stdole.IPicture GenerateImage2(int Width, int Height, IDwgDMPoint Position, IDwgDMPoint Target, IDwgDMVector UpVector, double FieldWidth, double FieldHeight, DwgDMProjection Projection);
	}
}
