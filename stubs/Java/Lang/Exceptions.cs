// Stands in for the Java exceptions and errors of Java.Lang (Mono.Android) that the app throws or catches.
namespace Java.Lang
{
	public partial class Exception : System.Exception
	{
		/// <summary>
		/// Unlike Mono.Android, where Exception and Error derive from Java.Lang.Throwable, both
		/// derive straight from System.Exception here.
		/// </summary>
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, System.Exception cause) : base (message, cause) { }
	}
	// java.lang.Error (serious failures such as running out of memory), beside Exception.
	public partial class Error : System.Exception
	{
		public Error (string message) : base (message) { }
	}
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, System.Exception cause) : base (message, cause) { }
	}
	public partial class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}
	public partial class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
	}
	public partial class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException () { }
	}
	public partial class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) { }
	}
}

namespace Java.IO
{
	public partial class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}
}
