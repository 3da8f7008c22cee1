/*
 * Declares a circle whose center, radius and normal are read-only and change only together through
 * Set.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("E42B9BAB-9981-4740-967D-4491C773EC93")]
	public interface IDwgDMCircle : IDwgDMCurve
	{
		[DispId(1)]
		IDwgDMPoint Center
		{
			get;
		}

		[DispId(2)]
		double Radius
		{
			get;
		}

		[DispId(3)]
		IDwgDMVector Normal
		{
			get;
		}

		[DispId(4)]
		void Set(IDwgDMPoint inCenter, double inRadius, IDwgDMVector inNormal);
	}
}
