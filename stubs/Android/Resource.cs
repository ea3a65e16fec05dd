// Stands in for Android.Resource (Mono.Android's android.R): the framework ids the app names (values as on Android).
namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Id
		{
			public const int Empty = 16908292;
			public const int Home = 16908332;
			public const int List = 16908298;
		}

		public sealed partial class Style
		{
			public const int TextAppearanceLarge = 16973890;
		}
	}
}
