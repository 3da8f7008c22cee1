/*
 * IDwgDMPolyline adds no members to IDwgDMCurve; its Guid attribute fixes identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("033896C2-9BF1-4D20-9782-AAA162E71F1D")]
	public interface IDwgDMPolyline : IDwgDMCurve
	{
	}
}
