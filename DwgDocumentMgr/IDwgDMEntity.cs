/*
 * Declares the drawable entity base that curves, vertices, block references and dimensions here
 * build on: appearance properties, visibility, extents, transforms, rendering output, grips and
 * object-snap points.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("ADB78BA3-C953-4452-9720-E69E1B242448")]
	public interface IDwgDMEntity : IDwgDMObject
	{
		[DispId(1)]
		IDwgDMColor Color
		{
			get;
			set;
		}

		[DispId(2)]
		IDwgDMLayer Layer
		{
			get;
			set;
		}

		[DispId(3)]
		IDwgDMLinetype Linetype
		{
			get;
			set;
		}

		[DispId(4)]
		double LinetypeScale
		{
			get;
			set;
		}

		[DispId(5)]
		DwgDMLineWeight LineWeight
		{
			get;
			set;
		}

		[DispId(7)]
		bool Visible
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
			[param: MarshalAs(UnmanagedType.U1)]
			set;
		}

		[DispId(8)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool GetGeomExtents(ref IDwgDMPoint minPoint, ref IDwgDMPoint maxPoint);

		/// <summary>
		/// TransformBy reports through a one-byte bool, while GetTransformedCopy returns an entity
		/// instead.
		/// </summary>
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool TransformBy(IDwgDMTransform transform);

		[DispId(10)]
		IDwgDMEntity GetTransformedCopy(IDwgDMTransform xf);

		/// <summary>
		/// The XAML result is typed as object, so callers must cast it.
		/// </summary>
		[DispId(11)]
		object RenderToXaml();

		[DispId(12)]
		IDwgDMGrip[] GetGrips();

		[DispId(13)]
		IDwgDMPoint[] GetOsnapPoints(DwgDMOsnapMode osmode, IDwgDMPoint pickpoint, IDwgDMPoint lastpoint);
	}
}
