/*
 * Declares one polyline vertex as an entity carrying its type, position, start and end widths and
 * bulge, all readable and writable.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("A5A4C439-6FD9-446f-BC1D-FB751AA2C4AC")]
	public interface IDwgDM2dVertex : IDwgDMEntity
	{
		[DispId(1)]
		DwgDM2dVertexType Type
		{
			get;
			set;
		}

		[DispId(2)]
		IDwgDMPoint Position
		{
			get;
			set;
		}

		[DispId(3)]
		double StartWidth
		{
			get;
			set;
		}

		[DispId(4)]
		double EndWidth
		{
			get;
			set;
		}

		[DispId(5)]
		double Bulge
		{
			get;
			set;
		}
	}
}
