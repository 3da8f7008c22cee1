/*
 * Declares a keyed object collection that can be listed whole, counted, probed by key or by
 * object, and read by key through GetAt.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("43899C8B-1B92-4249-B775-85C11829AC05")]
	public interface IDwgDMDictionary : IDwgDMObject
	{
		[DispId(1)]
		IDwgDMObject[] Elements
		{
			get;
		}

		[DispId(2)]
		int Count
		{
			get;
		}

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ContainsKey(string key);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.U1)]
		bool ContainsObject(IDwgDMObject @object);

		[DispId(5)]
		IDwgDMObject GetAt(string key);
	}
}
