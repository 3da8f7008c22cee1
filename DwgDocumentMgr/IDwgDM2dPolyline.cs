/*
 * Declares a 2D polyline curve whose vertices are separate vertex entities, appended directly,
 * created from points, or inserted relative to an existing vertex.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("1582B32A-0118-4971-AA4E-78844EC2C253")]
	public interface IDwgDM2dPolyline : IDwgDMCurve
	{
		[DispId(1)]
		DwgDM2dPolylineType Type
		{
			get;
		}

		[DispId(2)]
		bool IsClosed
		{
			// Setter only: this hides the inherited IsClosed getter, so reading the flag needs a
			// cast to IDwgDMCurve.
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		[DispId(3)]
		double DefaultStartWidth
		{
			get;
			set;
		}

		[DispId(4)]
		double DefaultEndWidth
		{
			get;
			set;
		}

		[DispId(5)]
		bool LinetypeGeneration
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		[DispId(6)]
		void AppendVertex(IDwgDM2dVertex vertex);

		[DispId(7)]
		IDwgDM2dVertex AppendPointAsVertex(IDwgDMPoint point);

		[DispId(8)]
		void InsertVertextAt(IDwgDM2dVertex location, IDwgDM2dVertex vertex);

		[DispId(9)]
		IDwgDM2dVertex[] Vertices
		{
			get;
		}
	}
}
