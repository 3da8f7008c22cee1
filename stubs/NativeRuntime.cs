// Stand-in for the native runtime layouts the interop module's C++/CLI glue names: the C++
// exception records of the C runtime, the marshalling buffer holder of the C++/CLI support library
// and the progress record of the native engine. None of them is available here; Module1 passes
// them by pointer, so each is a plain unmanaged struct.
internal struct __std_exception_data { }

internal struct _s__ThrowInfo { }

internal struct _EXCEPTION_POINTERS { }

namespace msclr.interop.details
{
    internal struct NativeBufferHolder { }
}

namespace ProgressReporting
{
    internal struct Progress { }
}
