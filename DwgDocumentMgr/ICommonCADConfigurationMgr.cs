/*
 * An empty interface whose Guid attribute fixes its COM identity.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("9FBBABA6-80E8-4800-9974-A9F3365B8FDE")]
	public interface ICommonCADConfigurationMgr
	{
	}
}
