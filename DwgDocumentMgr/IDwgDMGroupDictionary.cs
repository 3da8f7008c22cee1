/*
 * Adds no members to IDwgDMDictionary; its Guid attribute fixes its identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("318F4F1A-8176-461B-92B2-68400F312716")]
	public interface IDwgDMGroupDictionary : IDwgDMDictionary
	{
	}
}
