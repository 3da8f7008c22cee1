/*
 * Adds no members to IDwgDMSymbolTable; its Guid attribute fixes its identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("7A783AE4-1DA6-4D8B-9AAD-BF347698FD33")]
	public interface IDwgDMBlockTable : IDwgDMSymbolTable
	{
	}
}
