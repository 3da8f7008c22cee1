/*
 * Declares a diametric dimension with a writable leader length, chord and far chord points, and
 * extension-arc angles, while ExtArcOn can only be read here.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("67853EEF-306B-4a28-A012-4DF9157D9260")]
	public interface IDwgDMDiametricDimension : IDwgDMDimension
	{
		[DispId(1)]
		double LeaderLength
		{
			get;
			set;
		}

		[DispId(2)]
		IDwgDMPoint ChordPoint
		{
			get;
			set;
		}

		[DispId(3)]
		IDwgDMPoint FarChordPoint
		{
			get;
			set;
		}

		[DispId(4)]
		bool ExtArcOn
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get;
		}

		[DispId(5)]
		double ExtArcStartAngle
		{
			get;
			set;
		}

		[DispId(6)]
		double ExtArcEndAngle
		{
			get;
			set;
		}
	}
}
