namespace LetMeTalk_Android
{
	using Android.App;
	using Android.Widget;
	using Android.OS;
	using Android.Views;
	using Android.Content;
	using Core.Shared;
	using Core.Droid;
	using Core;

	/// <summary>
	/// Category image main activity.
	/// </summary>
	[Activity(Label = "Please wait!", Theme = "@style/Theme.LetMeTalk")]
	public class CategoryImageMainActivity : DalviraActivity, ISpeechUpdates
	{
		#region private const
		/// <summary>
		/// The TAG.
		/// </summary>
		private const string TAG = "CategoryImageMainActivity";
		private const string CATEGORY_IMAGE_CONTROLLER_TAG = "categoryimagecontroller";
		private string START_CATEGORY_TAG;
		#endregion

		#region private var
		private static bool SpeechEngineInitializingStarted = false;
		private static ISpeechEngine _textToSpeech;
		private static CategoryImageMainActivity CurrentActivity = null;
		#endregion

		#region constructor
		public CategoryImageMainActivity()
		{
		}
		#endregion

		#region public prop
		public static ISpeechEngine TextToSpeechEngine {
			get {
				// Until OnActivityResult builds the engine, callers get a fresh dummy each time
				// and a check is retried through the current activity.
				if (_textToSpeech == null) {
					if (CurrentActivity != null) {
						// something went wrong, engine was not found in onActivityResult
						CurrentActivity.PrepareSpeechEngine ();
					}
					// return a dummy text2speech provider to avoid crashes
					return new Text2SpeechDummy ();
				}
				return _textToSpeech;
			}
			set { 
				_textToSpeech = value;
			}
		}
		#endregion

		/// <summary>
		/// Raises the create event.
		/// </summary>
		protected override void OnCreate(Bundle bundle)
		{
			Logger.Debug (TAG, "OnCreate original");
			// The static reference lets the engine getter retry setup from outside this activity.
			CurrentActivity = this;

			Title = UiTranslations.GetText (52);

			OnCreate (TAG, bundle);

			// Set our view from the layout resource
			SetContentViewHelper.SetContentView (this, Resource.Layout.CategoryImageMainActivity);
			AndroidClassStorage.CategoryImageActivity = this;

			LinearLayout mainLayout = FindViewById<LinearLayout> (Resource.Id.CategoryImageMainActivty_MainLayout);
			mainLayout.SetBackgroundColor (AndroidConstants.BACKGROUND_COLOR);

			ImageView btnSpeak = FindViewById<ImageView>(Resource.Id.CategoryImageMainActivity_Play);

			ImageView btnBackspace = FindViewById<ImageView>(Resource.Id.CategoryImageMainActivty_Backspace);
			btnSpeak.Click += OnPlayButtonClick;
			// Long press also speaks, with the same handler as a tap.
			btnSpeak.LongClick += OnPlayButtonClick;
			btnBackspace.Click += OnBackspaceButtonClick;

			// The controller fragment retains its instance, so after a rotation it is found by tag
			// and must not be added twice.
			Fragment controllerFragment = FragmentManager.FindFragmentByTag(CATEGORY_IMAGE_CONTROLLER_TAG);
			if (controllerFragment == null) {
				Logger.Debug(TAG, "AddFragment: fragment == null, add new fragment. fragmentTag = " + CATEGORY_IMAGE_CONTROLLER_TAG);
				var transaction = this.FragmentManager.BeginTransaction();	
				CategoryImageControllerFragment newFragment = new CategoryImageControllerFragment();
				transaction.Add(newFragment, CATEGORY_IMAGE_CONTROLLER_TAG);
				transaction.Commit();
				Logger.Debug(TAG, "AddFragment: new fragment added! fragmentTag = " + CATEGORY_IMAGE_CONTROLLER_TAG);
			} else {
				Logger.Debug(TAG, "AddFragment: fragment already exists, use old fragment! fragmentTag = " + CATEGORY_IMAGE_CONTROLLER_TAG);
			}
			PrepareSpeechEngine ();
			// Back handling compares against this tag, and it must match the tag the controller
			// uses for category 1.
			START_CATEGORY_TAG = CategoryImageFragment.CatId2FragmentTag (LmtConstants.START_CATEGORY);
			// now set bg color
			ImageView colorBg = FindViewById<ImageView>(Resource.Id.CategoryImageMainActivty_BackgroundImageLayout);
			colorBg.SetBackgroundColor (AndroidConstants.BACKGROUND_COLOR);
		}

		/// <summary>
		/// Disables the top bar (time, battery...)
		/// </summary>
		private void DisableUiStateBar()
		{
			if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean)
			{
				LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.CategoryImageMainActivty_MainLayout);
				linearLayout.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.Fullscreen;
			}
		}

		public void PrepareSpeechEngine() {
			// get TextToSpeech up and running
			if (SpeechEngineInitializingStarted == false) {
				// The static flag is set before the launch and never cleared, so the check runs at
				// most once per process even if it throws.
				SpeechEngineInitializingStarted = true;
				Logger.Debug(TAG, "PrepareSpeechEngine");
				Intent intent = new Intent();
				intent.SetAction("android.speech.tts.engine.CHECK_TTS_DATA");
				try
				{
					// The request code here is the one OnActivityResult matches, so the two
					// must stay the same constant.
					StartActivityForResult(intent, AndroidConstants.REQUESTCODE_CHECK_TEXT2SPEECH);
				} catch (System.Exception ex) {
					Logger.Debug(TAG, "PrepareSpeechEngine: problem initiating the speech engine. Do nothing as it should not cause much problem: "+ex.Message);
				}
			}
		}

		/// <summary>
		/// Raises the activity result event.
		/// </summary>
		protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
		{
			Logger.Debug(TAG, "OnActivityResult: requestCode = "+requestCode+", resultCode = "+resultCode);
			// Only codes other than the speech check reach the base, in the else branch.
			if (requestCode == AndroidConstants.REQUESTCODE_CHECK_TEXT2SPEECH)
			{
				Logger.Debug(TAG, "OnActivityResult: TextToSpeech engine was started: resultcode = "+resultCode);
				// The engine is built whatever the result code is, and data may carry no install
				// result.
				TextToSpeechEngine = new Text2Speech(this, Application.Context, data);
			}
			else
			{
				Logger.Debug(TAG, "OnActivityResult: unknown requestCode, call OnActivityResult in fragments");
				base.OnActivityResult(requestCode, resultCode, data);
			}
		}

		/// <summary>
		/// Releases the static reference, so a destroyed activity is neither kept nor called.
		/// </summary>
		protected override void OnDestroy()
		{
			if (CurrentActivity == this)
			{
				CurrentActivity = null;
			}
			base.OnDestroy();
		}

		/// <summary>
		/// Updates the action bar.
		/// </summary>
		public void UpdateActionBar()
		{
			Logger.Debug(TAG, "OnActivityResult: UpdateActionBar");
			InvalidateOptionsMenu();
			ShowHideLargeButtons();
		}

		/// <summary>
		/// Raises the back pressed event.
		/// </summary>
		public override void OnBackPressed()
		{
			Logger.Debug(TAG, "OnBackPressed: currentCatFragmentTag = " + DataStorage.CurrentCategoryFragmentTag);
			// Check not allowed to go back from start category
			if (DataStorage.CurrentCategoryFragmentTag.Equals(START_CATEGORY_TAG))
			{
				Logger.Debug(TAG, "OnBackPressed: we are on the start category, leave this activity");
				Finish();
			}
			else
			{
				Logger.Debug(TAG, "OnBackPressed: we are not on the startcategory, do NOT call finish");
				base.OnBackPressed();
			}
		}
			
		/// <summary>
		/// Raises the resume event.
		/// </summary>
		protected override void OnResume()
		{
			Logger.Debug(TAG, "OnResume:");
			base.OnResume();

			if (AndroidClassStorage.AndroidWaitIndicator != null && DataStorage.WaitIndicator != null)
			{
				// The old wait indicator is unregistered before a new one wraps the shared
				// indicator, so only one stays registered.
				AndroidClassStorage.AndroidWaitIndicator.Unregister();
				// Re-register with the waitIndicator
				AndroidClassStorage.AndroidWaitIndicator = new AndroidWaitIndicator(DataStorage.WaitIndicator);
			}
			// Visibility is reread on each resume so changed settings apply after returning from
			// other screens.
			ShowHideLargeButtons ();
			EnableDisableSentenceBar ();
			DisableUiStateBar ();
				
		}

		private void OnPlayButtonClick(object sender, System.EventArgs e) {
			Logger.Debug(TAG, "OnPlayButtonClick");
			View view = sender as View;
			ScaleViewAnimation.Scale (view);

			CategoryImageControllerFragment.SentenceBarContent.SpeakSentence ();
		}

		private void OnBackspaceButtonClick(object sender, System.EventArgs e) {
			Logger.Debug(TAG, "OnBackspaceButtonClick");
			// clean up the sentence bar:
			CategoryImageControllerFragment.SentenceBarContent.RemoveLastItemRefresh();
		}

		private void OnDeleteAllButtonClick(object sender, System.EventArgs e) {
			Logger.Debug(TAG, "OnDeleteAllButtonClick");
			CategoryImageControllerFragment.SentenceBarContent.RemoveAllItems();
		}

		/// <summary>
		/// Shows/Hides the large buttons.
		/// </summary>
		private void ShowHideLargeButtons() {
			Logger.Debug(TAG, "ShowHideLargeButtons");
			LinearLayout largeButtonLayout = FindViewById<LinearLayout>(Resource.Id.CategoryImageMainActivty_LargeButtonLayout);
			// The large buttons need both an active speech engine and the setting, so they stay
			// hidden while only the dummy answers.
			if (ShowPlayIcon() && ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SHOW_LARGE_BUTTONS)) {
				largeButtonLayout.Visibility = ViewStates.Visible;
			} else {
				largeButtonLayout.Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Shows/Hides the sentence bar.
		/// </summary>
		private void EnableDisableSentenceBar() {
			bool show = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.ENABLE_SENTENCEBAR);
			Logger.Debug(TAG, "EnableDisableSentenceBar: show = "+show);
			LinearLayout sentenceBarLayout = FindViewById<LinearLayout>(Resource.Id.CategoryImageMainActivty_SentenceBarLayout);
			if (show == false) {
				sentenceBarLayout.Visibility = ViewStates.Gone;
			} else {
				sentenceBarLayout.Visibility = ViewStates.Visible;
			}
		}

		/// <summary>
		/// cleans up sentence bar if settings allow
		/// </summary>
		public void CleanSentenceBar() {
			Logger.Debug(TAG, "CleanSentenceBar");
			if (ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.AUTOREMOVE_SENTENCE_KEY)) {
				Logger.Debug(TAG, "CleanSentenceBar: clean it!");
				// clean up the sentence bar:
				CategoryImageControllerFragment.SentenceBarContent.RemoveAllItems();
			}
		}

		/// <summary>
		/// Shows the play icon.
		/// </summary>
		private bool ShowPlayIcon() {
			// disable play button, as there is no text2speech engine available: engine = null, isSpeechActive == false
			bool showPlayIcon = true;
			// The getter never returns null, so before the engine is ready this asks the dummy
			// whether speech is active.
			if (TextToSpeechEngine != null) {
				showPlayIcon = TextToSpeechEngine.IsSpeechActive ();
			}
			return showPlayIcon;
		}
	}
}
