// Stands in for Android.Runtime (Mono.Android): IJavaObject, [GeneratedEnum], resource id update.
using System;

namespace Android.Runtime
{
	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }

	public static partial class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}
