// Stands in for Xamarin.InAppBilling's generated resource ids (Xamarin.InAppBilling.Resource); the app's
// Resource.Designer.cs sets them in UpdateIdValues.
namespace Xamarin.InAppBilling
{
	public partial class Resource
	{
		public partial class String
		{
			public static int library_name;
		}
	}
}
