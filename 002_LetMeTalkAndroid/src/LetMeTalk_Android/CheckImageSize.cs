/*
 * Picks three default grid sizes in dp from the device's screen-size class and passes them to
 * StartupHelper.CheckCreateGridSizes. Larger screens get larger cells; unrecognized classes get
 * the Normal values.
 */
using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
	public class CheckImageSize
	{
		private const string TAG = "CheckImageSize";

		public void CheckUpdateImageSize()
		{
			var size = ScreenSize.GetScreenSize();

			Logger.Debug(TAG, "CheckUpdateImageSize: size = " + size);

			switch (size)
			{
				// Normal gets 120, 120 and 110 dp. Small differs only in its second value, 110.
				// Large gets 180, 180 and 150 dp. XLarge gets 200, 180 and 150 dp.
				case ScreenSize.Sizes.Normal:
					StartupHelper.CheckCreateGridSizes(DefaultPreferences.GRIDSIZES.SIZE120DP,
						DefaultPreferences.GRIDSIZES.SIZE120DP, DefaultPreferences.GRIDSIZES.SIZE110DP);
					break;
				case ScreenSize.Sizes.Small:
					StartupHelper.CheckCreateGridSizes(DefaultPreferences.GRIDSIZES.SIZE120DP,
						DefaultPreferences.GRIDSIZES.SIZE110DP, DefaultPreferences.GRIDSIZES.SIZE110DP);
					break;
				case ScreenSize.Sizes.Large:
					StartupHelper.CheckCreateGridSizes(DefaultPreferences.GRIDSIZES.SIZE180DP,
						DefaultPreferences.GRIDSIZES.SIZE180DP, DefaultPreferences.GRIDSIZES.SIZE150DP);
					break;
				case ScreenSize.Sizes.XLarge:
					StartupHelper.CheckCreateGridSizes(DefaultPreferences.GRIDSIZES.SIZE200DP,
						DefaultPreferences.GRIDSIZES.SIZE180DP, DefaultPreferences.GRIDSIZES.SIZE150DP);
					break;
				// Any other screen class falls back to the Normal values.
				default:
					StartupHelper.CheckCreateGridSizes(DefaultPreferences.GRIDSIZES.SIZE120DP,
						DefaultPreferences.GRIDSIZES.SIZE120DP, DefaultPreferences.GRIDSIZES.SIZE110DP);
					break;
			}
		}
	}
}
