// Stand-in for java.lang.Exception, java.lang.RuntimeException and java.io.IOException.
// They live here, not in stubs/Android: there, Throwable's base "Exception" (in namespace Java.Lang)
// would bind to Java.Lang.Exception and make a circular base type.
using System;
using Android.Runtime;

namespace Java.Lang {
	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable {
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr h, JniHandleOwnership t) : base (h, t) { }
	}
	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception {
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr h, JniHandleOwnership t) : base (h, t) { }
	}
}

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception {
		public IOException () { }
		public IOException (string message) : base (message) { }
		public IOException (IntPtr h, JniHandleOwnership t) : base (h, t) { }
	}
}

