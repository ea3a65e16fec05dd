// Stands in for the manifest attributes of Mono.Android ([Activity], [IntentFilter], [MetaData],
// [BroadcastReceiver], [ContentProvider]): the device reads them by reflection.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ActivityAttribute : Attribute
	{
		/// <summary>
		/// Only these six manifest properties exist in this stub. Mono.Android's ActivityAttribute
		/// has more, such as Name, Icon and Exported.
		/// </summary>
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Theme { get; set; }
		public bool NoHistory { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions) { Actions = actions; }
		public string[] Actions { get; private set; }
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
		public string DataPathPattern { get; set; }
		public string DataMimeType { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; private set; }
		public string Resource { get; set; }
	}
}

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class BroadcastReceiverAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ContentProviderAttribute : Attribute
	{
		public ContentProviderAttribute (string[] authorities) { Authorities = authorities; }
		public string[] Authorities { get; private set; }
	}
}
