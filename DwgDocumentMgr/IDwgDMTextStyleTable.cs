/*
 * Adds no members to IDwgDMSymbolTable; its Guid attribute fixes its identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("32333A74-B040-4386-87B1-DD8E33C6D878")]
	public interface IDwgDMTextStyleTable : IDwgDMSymbolTable
	{
	}
}
