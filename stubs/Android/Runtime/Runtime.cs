// Stands in for Android.Runtime (Mono.Android): IJavaObject, handle ownership, [GeneratedEnum], resource id update.
using System;

namespace Android.Runtime
{
	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }

	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}
