/*
 * Adds no members to IDwgDMSymbolTable; its Guid attribute fixes its identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("6582BC61-6DC9-49D4-AF0A-6DA98FDA5D79")]
	public interface IDwgDMLayerTable : IDwgDMSymbolTable
	{
	}
}
