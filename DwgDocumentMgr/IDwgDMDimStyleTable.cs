/*
 * Adds no members to IDwgDMSymbolTable; its Guid attribute fixes its identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("2FFF71F9-ABF2-447D-A135-DE983EB1CACC")]
	public interface IDwgDMDimStyleTable : IDwgDMSymbolTable
	{
	}
}
