/*
 * Lists target app stores; NONE stands for no store.
 */
namespace Core.Shared
{
	public enum AppStores
	{
		GooglePlayStore,
		AmazonMarketPlace,
		AppleAppStore,
		NokiaAppStore,
		NONE
	}
}
