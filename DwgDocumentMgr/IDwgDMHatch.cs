/*
 * IDwgDMHatch adds no members to IDwgDMEntity; its Guid attribute fixes identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("E2FB9054-EF83-4679-BC60-9AEA2D248D32")]
	public interface IDwgDMHatch : IDwgDMEntity
	{
	}
}
