// Stands in for Android.App.SearchManager and SearchableInfo (Mono.Android): the searchable configuration of
// an activity ([MetaData("android.app.searchable", Resource = "@xml/...")]).
namespace Android.App
{
	public partial class SearchManager : Java.Lang.Object
	{
		public const string Query = "query";

		public SearchableInfo GetSearchableInfo (Android.Content.ComponentName componentName)
		{
			var type = Device.Activities.FindType (componentName.ClassName);
			if (type == null) return null;
			// Only the presence of the metadata counts here; unlike Android, the searchable XML it
			// names is never read.
			foreach (MetaDataAttribute m in type.GetCustomAttributes (typeof (MetaDataAttribute), false))
				if (m.Name == "android.app.searchable") return new SearchableInfo (componentName);
			return null;
		}
	}

	public partial class SearchableInfo : Java.Lang.Object
	{
		internal SearchableInfo (Android.Content.ComponentName component) { SearchActivity = component; }
		public Android.Content.ComponentName SearchActivity { get; private set; }
	}
}
