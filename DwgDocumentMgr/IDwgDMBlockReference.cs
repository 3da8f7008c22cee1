/*
 * Declares a placed block reference: its attributes and source definition are read-only, while its
 * position can be moved.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("197BBA9B-FC27-40bd-9F10-CDA16B5B944E")]
	public interface IDwgDMBlockReference : IDwgDMEntity
	{
		[DispId(1)]
		IDwgDMAttribute[] Attributes
		{
			get;
		}

		[DispId(2)]
		IDwgDMBlockDefinition BlockDefinition
		{
			get;
		}

		[DispId(3)]
		IDwgDMPoint Position
		{
			get;
			set;
		}
	}
}
