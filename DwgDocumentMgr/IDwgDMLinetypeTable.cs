/*
 * Adds no members to IDwgDMSymbolTable; its Guid attribute fixes its identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("35386F59-1E9B-4291-8058-32C51408A52B")]
	public interface IDwgDMLinetypeTable : IDwgDMSymbolTable
	{
	}
}
