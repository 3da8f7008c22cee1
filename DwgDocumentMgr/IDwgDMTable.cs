/*
 * IDwgDMTable adds no members to IDwgDMBlockReference; its Guid fixes its identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("DAEC9F63-54E6-41BA-8C19-1C7EAA7ECFD7")]
	public interface IDwgDMTable : IDwgDMBlockReference
	{
	}
}
