/*
 * Declares three argument-less calls; Pulse returns a 64-bit long, the other two return nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace DwgDocumentMgr
{
	[Guid("2219B493-E6FD-49ba-88D2-8B2EF4407402")]
	public interface IDwgDMDebug
	{
		[DispId(1)]
		long Pulse();

		[DispId(2)]
		void NullDereferenceUnmanaged();

		[DispId(3)]
		void NullDereferenceManaged();
	}
}
