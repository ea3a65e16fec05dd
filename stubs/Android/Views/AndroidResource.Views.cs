// Stands in for the android.R ids of the view stand-in (Mono.Android's Android.Resource).
namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Id
		{
			// not public on Android; the id that SearchView gives its query field
			public const int SearchSrcText = 16909127;
		}
	}
}
