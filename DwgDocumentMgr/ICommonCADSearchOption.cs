/*
 * Declares no members; its Guid attribute fixes its COM identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("F3F59A47-F6E6-41FD-86A3-85DBE86A3C79")]
	public interface ICommonCADSearchOption
	{
	}
}
