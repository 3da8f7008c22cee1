/*
 * Declares a grip as a read-only pair of grip type and point.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("C9E53000-D26C-4061-AE40-57C56C74ADCE")]
	public interface IDwgDMGrip
	{
		[DispId(1)]
		GripType Type
		{
			get;
		}

		[DispId(2)]
		IDwgDMPoint Point
		{
			get;
		}
	}
}
