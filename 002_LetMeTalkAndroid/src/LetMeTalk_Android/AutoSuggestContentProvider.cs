/*
 * Serves search-suggestion queries from the platform's search framework. Each Query takes the last
 * path segment of the URI as the search text and runs it against the shared full-text index that
 * SearchResultView exposes. It pushes the results straight into the registered SearchResultView
 * and returns no cursor. The search text is also stored in DataStorage.LastSearch, which the view
 * reads to decide whether to show its empty message and to restore its query. Insert, update and
 * delete are not supported.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Content.PM;
using Core.Shared;
using Core.Droid;
using System.IO;
using Android.Provider;
using Android.Net;
using Java;
using Android.Database;

namespace LetMeTalk_Android
{
    [ContentProvider(new[] { AUTHORITY })]
    class AutoSuggestContentProvider : ContentProvider
    {
        const string AUTHORITY = "de.dalvira.AutoSuggestContentProvider";
        const string BASE_PATH = "search_suggest_query";
        public static readonly Android.Net.Uri CONTENT_URI = Android.Net.Uri.Parse("content://"+AUTHORITY+"/" + BASE_PATH);

        const string TAG = "AutoSuggestContentProvider";
        static UriMatcher uriMatcher = BuildUriMatcher();
        const int GET_RESULTS = 1;
        public static readonly string ARASAAC_SUGGESTS_MIME_TYPE = "vnd.android.cursor.dir/de.dalvira.arasaacAutoSuggests";

        #region UriMatch
        private static UriMatcher BuildUriMatcher()
        {
            Logger.Debug(TAG, "BuildUriMatcher: GET_RESULTS = " + GET_RESULTS);
            UriMatcher tmpUriMatcher = new UriMatcher(UriMatcher.NoMatch);
            // The '#' wildcard matches only a numeric segment, so a URI such as
            // .../search_suggest_query/42 yields GET_RESULTS, while a text segment yields NoMatch.
            tmpUriMatcher.AddURI(AUTHORITY, BASE_PATH + "/#", GET_RESULTS);

            return tmpUriMatcher;

        }

        #endregion

        #region IContentProvider implementation 

        public override ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            Logger.Debug(TAG, "Query: last segment = " + uri.LastPathSegment + ", path = " + uri.Path);
            switch (uriMatcher.Match(uri))
            {
                // Matched and unmatched URIs are handled alike, so a suggestion query whose last
                // segment is free text still reaches the search.
                case GET_RESULTS:
                case UriMatcher.NoMatch:
                    return GetSearchedItems(uri.LastPathSegment);

                default:
                    throw new Java.Lang.IllegalArgumentException("Unknown Uri: " + uri);

            }
        }

        private ICursor GetSearchedItems(string searchString)
        {
            Logger.Debug(TAG, "GetSearchedItems: searchString = " + searchString);
            if (string.IsNullOrEmpty(searchString))
            {
                searchString = string.Empty;
            }
            searchString = RemoveCharactersFromString.StaticRemoveCharacters(searchString);
            // A URI with no query segment ends in the base path itself. After cleanup that segment
            // equals BASE_PATH, so it is treated as an empty search rather than a search for the
            // path name.
            if (searchString.Equals(BASE_PATH))
            {
                searchString = string.Empty;
            }
            DataStorage.LastSearch = searchString;
            FullTextSearching.SearchResult searchResult = SearchResultView.FullTextSearch.SearchItems(searchString, LmtConstants.SEARCH_MAX_SUGGEST_RESULTS);

            SearchResultView searchResultView = AndroidClassStorage.SearchResultView;
            if (searchResultView != null)
            {
                searchResultView.ShowAutoSuggests(searchResult);
            }

            // Callers get null and no cursor; results reach the screen only through
            // ShowAutoSuggests above.
            return null;
        }

        public override string GetType(Android.Net.Uri uri)
        {
            // Unlike Query, only numeric-segment URIs get a MIME type here, and any other URI
            // throws.
            int match = uriMatcher.Match(uri);
            switch (match)
            {
                case GET_RESULTS:
                    return ARASAAC_SUGGESTS_MIME_TYPE;
            }
            throw new Java.Lang.IllegalArgumentException("Unknown Uri: " + uri);
        }

        public override int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs)
        {
            throw new Java.Lang.UnsupportedOperationException();
        }

        public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values)
        {
            throw new Java.Lang.UnsupportedOperationException();
        }

        public override int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            throw new Java.Lang.UnsupportedOperationException();
        }

        public override bool OnCreate()
        {
            Logger.Debug(TAG, "OnCreate");
            return true;
        }

        #endregion
    }
}
