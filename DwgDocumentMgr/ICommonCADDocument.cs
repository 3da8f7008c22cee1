/*
 * Imports a native COM interface for reading a CAD document's keyword, tag, custom-property and
 * reference data and for writing keyword data back.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("7189FDF2-3BD5-44a6-A5F0-005F4E6FEBB7")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICommonCadDocument
	{
		[DispId(1)]
		stdole.IUnknown GetKeyWordStream();

		[DispId(2)]
		stdole.IUnknown GetDissectionListStream();

		[DispId(3)]
		string GetTags();

		[DispId(4)]
		object GetCustomPropertyNames();

		[DispId(5)]
		string GetCustomProperty(string FieldName);

		[DispId(6)]
		ICommonCADConfigurationMgr ConfigurationManager
		{
			get;
		}

		[DispId(7)]
		object GetAllExternalReferences(ICommonCADSearchOption pSrcOption, ref object brokenRefVar);

		[DispId(8)]
		void SaveKeyWordStream(stdole.IUnknown XmlStream, string DocumentTags);

		[DispId(9)]
		void DoDissectionToStore(stdole.IUnknown DissectionStoreIn);
	}
}
