/*
 * Keeps itself across configuration changes and, when created, places two child fragments through
 * a shared FragmentHelper: the sentence bar goes into one layout region and the start category
 * image fragment into the main fragment region. SentenceBarContent is static, so the activity's
 * play, backspace and clear handlers reach the sentence bar through this class.
 */
namespace LetMeTalk_Android
{
	using Android.App;
	using Android.OS;
	using Core.Shared;
	using Core.Droid;
	using Android.Widget;

	/// <summary>
	/// Category image controller fragment.
	/// </summary>
	public class CategoryImageControllerFragment : DalviraFragment
	{
		#region private const
		/// <summary>
		/// The TAG.
		/// </summary>
		private const string TAG = "CategoryImageControllerFragment";
		private const string SENTENCE_FRAGMENT_TAG = "SentenceBar";
		/// <summary>
		/// The same value is used for both the decode size and the cache size below.
		/// </summary>
		private const int SIZE_DUMMY = 100;
		#endregion

		#region constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="LetMeTalk_Android.CategoryImageControllerFragment"/> class.
		/// </summary>
		public CategoryImageControllerFragment()
		{
			Logger.Debug(TAG, "Constructor");
			RetainInstance = true;
			HandleBitmaps handleBitmapsMain = new HandleBitmaps (SIZE_DUMMY, new DecodeImages (SIZE_DUMMY));
			handleBitmapsMain.ChangeCacheSize (SIZE_DUMMY);
		}
		#endregion
		
		public static SentenceBarContent SentenceBarContent { get; set; }

		/// <summary>
		/// Raises the create event.
		/// </summary>
		public override void OnCreate(Bundle savedInstanceState)
		{
			OnCreate(TAG, savedInstanceState);

			//---------------------------------------- SENTENCE BAR FRAGMENT ---------------
			Logger.Debug(TAG, "start sentenceFragment");
			// Both AddFragment calls need this.Activity, so creation stops here if the fragment is
			// not attached.
			if (Activity == null) {
				throw new System.NullReferenceException ("current activity is null!");
			}
			// The helper is created only once and then shared.
			if (AndroidClassStorage.FragmentHelper == null) {
				AndroidClassStorage.FragmentHelper = new FragmentHelper(StartUpActivity.GetFragmentAnimations());
			}
			SentenceFragment sentenceFragment = new SentenceFragment();
			AndroidClassStorage.FragmentHelper.AddFragment(SENTENCE_FRAGMENT_TAG, sentenceFragment, Resource.Id.layoutFragment1, false, this.Activity);

			//---------------------------------------- MAIN CATEGORY FRAGMENT --------------
			Logger.Debug(TAG, "start categoryImageFragment");
			// The activity computes the same tag and finishes on back press when this start
			// category is current.
			string startCatFragmentTag = CategoryImageFragment.CatId2FragmentTag (LmtConstants.START_CATEGORY);
			CategoryImageFragment startCategoryImageFragment = new CategoryImageFragment(LmtConstants.START_CATEGORY);
			AndroidClassStorage.FragmentHelper.AddFragment(startCatFragmentTag, startCategoryImageFragment, Resource.Id.fragmentregion, true, this.Activity);
		}
	}
}
