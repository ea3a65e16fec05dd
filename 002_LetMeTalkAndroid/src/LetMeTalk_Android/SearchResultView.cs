/*
 * Shows full-text search results for images and applies the one the user taps, according to a
 * global search type. The tap adds the image to a category, puts it in the sentence bar, or uses
 * it as a category title. An instance opened by the app registers itself in AndroidClassStorage.
 * An instance started by a submitted search intent shows the results and, on a pick, finishes
 * both. Suggestions typed into the search view arrive through AutoSuggestContentProvider, which
 * calls ShowAutoSuggests on the registered instance. The search index is a static shared with that
 * provider; it is opened fresh in OnResume and closed in OnPause.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Util;
using Android.Content;
using Android.Views;
using Core.Shared;
using Core.Droid;
using Android.Content.PM;
using Android.Provider;
using Android.Gestures;
using Android.Net;
using Java.IO;
using System.Collections.Generic;
using FullTextSearching;
using Android.Content.Res;
using Android.Speech;
using DataClasses;

namespace LetMeTalk_Android
{
    [Activity(Label = "SearchResultView", Theme = "@style/Theme.LetMeTalk", LaunchMode = LaunchMode.SingleTop)]
    [IntentFilter(new []{ "android.intent.action.SEARCH"})]
    [MetaData("android.app.searchable", Resource = "@xml/searchable")]
    public class SearchResultView : DalviraActivity
    {
        const string TAG = "SearchResultView";
        private ListView resultView;
        private TextView emptyTextView;
        private SearchResultAdapter resultAdapter;
        const int SEARCH_ICON_IMAGE_ID = 9927;
        // Image picked from the list, kept while the word-choice dialog is open so its click
        // handler can use it.
        int chosenImageId = 0;
        const int LOWEST_POSSIBLE_CHOSEN_WORD = 0;
        // Counter of the last shown result set; only results with a higher Counter replace the
        // list.
        int lastResultCounter = 0;
        int catId;
        private static IFullTextSearch _fullTextSearch = null;
        // Created on first access if none exists yet, which lets the provider search before any
        // OnResume has run.
        public static IFullTextSearch FullTextSearch
        {
            get
            {
                if (_fullTextSearch == null)
                {
                    _fullTextSearch = GetFullTextSearch();
                }
                return _fullTextSearch;
            }
            private set
            {
                _fullTextSearch = value;
            }
        }

        #region Lifetime

        protected override void OnCreate(Bundle bundle)
        {
            OnCreate(TAG, bundle);
            var intent = this.Intent;
            // Yields -1 when the extra is missing. Only positive values overwrite the global type,
            // so an intent without the extra keeps the type set by an earlier instance.
            int tmpSearchType = intent.GetIntExtra("SearchType", -1);
            Logger.Debug(TAG, "tmpSearchType = " + tmpSearchType);
            if (tmpSearchType > 0)
            {
                AndroidClassStorage.SearchType = tmpSearchType;
            }
            // Category the picked image goes to, or UNKNOWN_CATEGORY when the intent doesn't name
            // one.
            catId = intent.GetIntExtra(LmtConstants.BUNDLE_CATID, LmtConstants.UNKNOWN_CATEGORY);
            Logger.Debug(TAG, "OnCreate(): intentAction = " + intent.Action + ", searchType = " + AndroidClassStorage.SearchType);
            Title = UiTranslations.GetText(62);
            SetContentViewHelper.SetContentView(this, Resource.Layout.search_result);
            resultView = FindViewById<ListView>(Android.Resource.Id.List);
            resultView.ItemClick += ResultViewItemClick;
            emptyTextView = FindViewById<TextView>(Android.Resource.Id.Empty);
            var layout = FindViewById<LinearLayout>(Resource.Id.llEmpty);
            layout.SetBackgroundColor(AndroidConstants.BACKGROUND_COLOR);
            PrepareEmptyView(emptyTextView);

            // A search-intent instance only shows results for the submitted query and doesn't
            // register itself, so the registration stays with the instance below. Otherwise this
            // instance becomes the target of suggestion results and gets an Up button.
            if (Intent.ActionSearch.Equals(intent.Action))
            {
                Logger.Debug(TAG, "ACTION_SEARCH");

                ShowSearchResults(intent);
            }
            else
            {
                AndroidClassStorage.SearchResultView = this;
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                ActionBar.SetIcon(Resource.Drawable.logo_mini);
            }

        }

        public void ResultViewItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            int imageId = resultAdapter.GetItemOnPosition(args.Position);
            Logger.Debug(TAG, "ResultViewItemClick: user clicked on imageId = " + imageId + ", searchType = " + AndroidClassStorage.SearchType);
            // OUT_OF_RANGE marks a position with no image, and the click is ignored.
            if (imageId == SearchResultAdapter.OUT_OF_RANGE)
            {
                return;
            }
            // Type 1 adds the image to a category, with a possible word choice. Type 2 adds it to
            // the sentence bar. Any other value sets the category title.
            if (AndroidClassStorage.SearchType == 1)
            {
                AddSearchResultToCategoryConfirm(imageId, catId);
            }
            else if (AndroidClassStorage.SearchType == 2)
            {
                AddSearchResultToSentenceBar(imageId, catId);
            }
            else
            {
                SetImageIdAsCategoryTitle(imageId);
            }
        }

        void AddSearchResultToCategoryConfirm(int imageId, int catId)
        {
            chosenImageId = imageId;
            // An image may carry several translations. With two or more the user picks one;
            // otherwise index 0 is used.
            string[] allWords = SearchHelper.SplitArasaacTranslations(imageId);
            if (allWords.Length > 1)
            { // at least two choices, display ChooseWord dialog
                ShowChoseWordDialog(allWords);
            }
            else
            {
                AddSearchResultToCategory(imageId, LOWEST_POSSIBLE_CHOSEN_WORD, catId);
            }
        }

        void ShowChoseWordDialog(string[] allWords)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle(UiTranslations.GetText(75));
            // The list items and the negative button share one handler: items report their index,
            // and the negative button reports a negative value.
            alert.SetItems(allWords, ChoseWordClickHandler);
            alert.SetNegativeButton(UiTranslations.GetText(18), ChoseWordClickHandler);
            AlertDialog dlg = alert.Create();
            dlg.Show();
        }

        void ChoseWordClickHandler(object sender, DialogClickEventArgs args)
        {
            // Cancel reports a negative Which, so nothing is added and the view stays open.
            int which = args.Which;
            Logger.Debug(TAG, "ChoseWordClickHandler which = " + which);
            if (which >= 0)
            { // user picked one of the words..
                AddSearchResultToCategory(chosenImageId, which, catId);

            }
        }


        private void ShowSearchResults(Intent intent)
        {
            Logger.Debug(TAG, "ShowSearchResults: Intent");
            string query = intent.GetStringExtra(SearchManager.Query);
            ShowSearchResults(query);
        }

        private void ShowSearchResults(string searchString)
        {
            Logger.Debug(TAG, "ShowSearchResults: query = " + searchString);
            SearchResult searchResult = new SearchResult();
            // Queries shorter than MIN_SEARCH_STRING_LENGTH are not searched. An empty
            // SearchResult goes through ShowAutoSuggests instead, where its Counter decides
            // whether it replaces the list.
            if (searchString.Length >= LmtConstants.MIN_SEARCH_STRING_LENGTH)
            {
                // Passes -1 as the limit, where the provider passes SEARCH_MAX_SUGGEST_RESULTS for
                // suggestions.
                searchResult = FullTextSearch.SearchItems(searchString, -1);
            }
            ShowAutoSuggests(searchResult);
        }
   
        
        public void ShowAutoSuggests(SearchResult results)
        {
            // Drops stale results: if the search with Counter 5 is shown and the one with Counter
            // 4 arrives later, the older one is ignored.
            if (results.Counter > lastResultCounter)
            {
                lastResultCounter = results.Counter;
                Logger.Debug(TAG, "ShowAutoSuggests");
                AndroidClassStorage.CurrentSearchResults = results.Results;
                ViewStates emptyViewVisible;
                // The empty message shows only when a non-empty last search found nothing; with no
                // search text the blank list gets no message.
                if (results.Results.Count > 0 || string.IsNullOrEmpty(DataStorage.LastSearch))
                {
                    emptyViewVisible = ViewStates.Invisible;
                }
                else
                {
                    emptyViewVisible = ViewStates.Visible;
                }
                // Built off the UI thread; assigning the adapter field, the list's adapter and the
                // visibility is posted to it, so a click always resolves against the shown list.
                SearchResultAdapter adapter = new SearchResultAdapter(results.Results);
                RunOnUiThread(() =>
                {
                    resultAdapter = adapter;
                    resultView.Adapter = resultAdapter;
                    emptyTextView.Visibility = emptyViewVisible;

                });
            }
        }


        private void PrepareEmptyView(TextView textView)
        {
            textView.Text = UiTranslations.GetText(200);
        }


        // Each of the three pick actions hands the image to a helper and then closes the result
        // views.
        public void AddSearchResultToCategory(int imageId, int index, int catId)
        {
            SearchHelper.AddSearchResultToCategory(imageId, index, catId);
            FinishResultView();
        }

        public void AddSearchResultToSentenceBar(int imageId, int catId)
        {
            CategoryImageFragment.AddSearchResultToSentenceBar(imageId, catId);
            FinishResultView();
        }

        public void SetImageIdAsCategoryTitle(int imageId)
        {
            CategoryImageFragment.SetImageIdAsCategoryTitle(imageId);
            FinishResultView();
        }

        private void FinishResultView()
        {
            Logger.Debug(TAG, "FinishResultView");
            // The registered instance is the one that started searching. Finishing it together
            // with this search-intent instance makes a pick close both screens.
            SearchResultView tmpResultView = AndroidClassStorage.SearchResultView;
            if (tmpResultView != null && tmpResultView != this)
            { // there was already another search result view open, close it!

                Logger.Debug(TAG, "FinishResultView: finish parent");
                // Cleared before Finish so suggestion results are no longer sent to a closing
                // view.
                AndroidClassStorage.SearchResultView = null;
                tmpResultView.Finish();
            }
            Logger.Debug(TAG, "finish current view");
            Finish();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            Logger.Debug(TAG, "OnCreateOptionsMenu");
            if (menu != null)
            {
                base.OnCreateOptionsMenu(menu);
                MenuInflater.Inflate(Resource.Menu.search, menu);
                IMenuItem searchItem = menu.FindItem(Resource.Id.start_search);
                SetupSearchView(searchItem);
            }
            // Returning true shows the menu; with a null menu nothing is inflated.
            return true;
        }

        private void SetupSearchView(IMenuItem searchItem)
        {
            SearchManager searchManager = (SearchManager)GetSystemService(SearchService);
            SearchView searchView = (SearchView)searchItem.ActionView;
            // Binds the view to this activity's searchable configuration, so a submitted query
            // arrives as a search intent for this activity.
            searchView.SetSearchableInfo(searchManager.GetSearchableInfo(this.ComponentName));
            searchView.SetIconifiedByDefault(false);
            searchView.SubmitButtonEnabled = true;
            // Restores the last search text, and true asks the view to submit it as well.
            searchView.SetQuery(DataStorage.LastSearch, true);
            searchView.RequestFocus();

            // select search text
            int searchTextViewId = searchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            EditText searchTextView = searchView.FindViewById<EditText>(searchTextViewId);
            // The platform's inner text field is looked up by resource name. When the lookup
            // fails, the field isn't found and nothing is selected.
            if (searchTextView != null)
            {
                searchTextView.SelectAll();
            }
        }

        public override bool OnMenuItemSelected(int featureId, IMenuItem item)
        {
            Logger.Debug(TAG, "OnMenuItemSelected: item id = " + item.ItemId);
            switch (item.ItemId)
            {
                // The voice item isn't handled and falls through to return false.
                case Resource.Id.menu_voice:
                    break;
                case Android.Resource.Id.Home:
                    // Use the Up button to navigate up the task list.
                    return new IconMenu().DoUpNavigation(item, this);
                default:
                    break;
            }
            return false;
        }

        public override void OnBackPressed()
        {
            Logger.Debug(TAG, "OnBackPressed()");
            base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            Logger.Debug(TAG, "OnDestroy");
            // Only its own registration is cleared: the instance below may already have resumed
            // and registered itself.
            if (AndroidClassStorage.SearchResultView == this)
            {
                AndroidClassStorage.SearchResultView = null;
            }
            base.OnDestroy();
        }


        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");
            // Every options item goes to Up navigation handling, and its result is returned
            // unchanged.
            return new IconMenu().DoUpNavigation(item, this);
        }

        private Android.Graphics.Drawables.Drawable GetSearchIcon()
        {
            // Builds the icon from the large image file using the fixed id SEARCH_ICON_IMAGE_ID.
            UserImages userImage = new UserImages(SEARCH_ICON_IMAGE_ID, 0);
            Android.Graphics.Bitmap bmp = (Android.Graphics.Bitmap)AndroidClassStorage.CategoryViewHandleBitmaps.GetBitmapByUserImage(AndroidConstants.LARGE_IMAGE_FILEPATH, userImage, false);
            return new Android.Graphics.Drawables.BitmapDrawable(Resources, bmp);
        }


        protected override void OnResume()
        {
            Logger.Debug(TAG, "OnResume");
            // Opens a fresh search index in the current image language each time, matching the
            // Close in OnPause; one opened lazily before this resume is closed first.
            if (_fullTextSearch != null)
            {
                _fullTextSearch.Close();
            }
            FullTextSearch = GetFullTextSearch();
            ShowSearchResults(DataStorage.LastSearch);
            // Set after showing results so suggestion queries update this instance while it is in
            // the foreground. A search-intent instance is never stored, as in OnCreate, so that
            // FinishResultView still finds the instance that started searching.
            if (!Intent.ActionSearch.Equals(Intent.Action))
            {
                AndroidClassStorage.SearchResultView = this;
            }
            base.OnResume();
        }

        protected override void OnPause()
        {
            FullTextSearch.Close();
            base.OnPause();
        }

        #endregion

        private static IFullTextSearch GetFullTextSearch()
        {
            // Opens the SQLite index in the app folder for the image language read from settings
            // at this moment, so a language change takes effect at the next resume.
            IFullTextSearch fullTextSearch = new FullTextSearchSqlite();
            fullTextSearch.Initialize(AndroidConstants.APP_BASE_FOLDER,
                ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.IMAGE_LANGUAGE));
            return fullTextSearch;
        }
    }
}
