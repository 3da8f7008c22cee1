/*
 * Declares a factory returning an application for a key and objects by interface type name.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("22792D30-A809-4271-92A8-475AD9272834")]
	public interface IDwgDMFactory
	{
		[DispId(1)]
		IDwgDMApplication GetApplication(string key);

		[DispId(2)]
		IDwgDMObject CreateObjectByName(string interfaceType);
	}
}
