/*
 * Runs prefix full-text searches over a read-only SQLite search index and returns matching integer
 * ids. Initialize stores the folder, opens a pooled connection, builds the iso2-code table and
 * selects a language; it must run before the string overload of SetLanguage, which reads that
 * table. SearchItems rejects short input. GetSearchResults trims the input, GetSearchQuery builds
 * a MATCH query on the column named by the current iso2 code, and ExecuteSearchQuery reopens the
 * connection if needed and reads the first column of each row. When the age-filter setting is on,
 * ids that are keys of the age-filter table are then removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Core.Shared;
using Mono.Data.Sqlite;

namespace FullTextSearching
{
    public class FullTextSearchSqlite : IFullTextSearch
    {
        const string TAG = "FullTextSearchSqlite";
        /// <summary>
        /// Numeric id paired with CurrentLanguageIso2Code; only the SetLanguage overloads set it.
        /// </summary>
        private int currentLanguageId;
        private Dictionary<string, int> iso2CodeTolanguageId;

        private SqliteConnection sqlConnection;
        /// <summary>
        /// Static, so the folder from the latest Initialize on any instance is the one
        /// ExecuteSearchQuery uses to reconnect.
        /// </summary>
        static string DatabaseFolder;
        private Dictionary<int, bool> _ageFilterValues;
        /// <summary>
        /// Passing this as maxResults leaves the LIMIT clause off the query.
        /// </summary>
        public const int UNLIMITED_RESULTS = -1;
        const int PoolSize = 10;

        public string CurrentLanguageIso2Code { get; set; }

        public FullTextSearchSqlite()
        { 
        }

        /// <summary>
        /// Loaded from DataStorage.DataAccess on first use and then cached for this instance;
        /// UseAdultFilter checks only its keys.
        /// </summary>
        Dictionary<int, bool> AgeFilterValues
        {
            get
            {
                if (_ageFilterValues == null)
                {
                    _ageFilterValues = DataStorage.DataAccess.GetAgeFilterValues();
                }
                return _ageFilterValues;
            }
        }

        public void Initialize(string databaseFolder, int languageId)
        {
            Logger.Debug(TAG, "Initialize: databaseFolder = " + databaseFolder);

            DatabaseFolder = databaseFolder;
            sqlConnection = CreateSqlConnection(databaseFolder);
            // A failure to open here reaches the caller, whereas ExecuteSearchQuery catches and
            // logs one.
            sqlConnection.Open();

            iso2CodeTolanguageId = GetLanguageCodes();

            Logger.Debug(TAG, "Initialize: iso2 = " + iso2CodeTolanguageId);
           
            SetLanguage(languageId);
        }

        public void Close()
        {
            sqlConnection.Close();
        }

        SqliteConnection CreateSqlConnection(string databaseFolder)
        {
            // Read-only SQLite 3 with pooling capped at PoolSize (10) connections.
            string connectionOptions = string.Format("Version=3;Read Only=True;Pooling=True;Max Pool Size={0};", PoolSize);
            string connectionString = "URI=file:" + databaseFolder + "/" + LmtConstants.SQLITE_SEARCHINDEX_DEST_FILENAME + ";" + connectionOptions;
            // Returned unopened; callers open it.
            SqliteConnection connection = new SqliteConnection(connectionString);
            Logger.Debug(TAG, "CreateSqlConnection: connection = " + connectionString + ", state = " + connection.State);
            return connection;
        }

        public void SetLanguage(int languageId)
        {
            // Ids below 18 are kept as given; any id of 18 or more falls back to id 0 and its
            // code.
            if (languageId < 18)
            {
                currentLanguageId = languageId;
                CurrentLanguageIso2Code = ArasaacLanguageIds.GetLanguageIso2Code(languageId);
            }
            else
            {
                currentLanguageId = 0;
                CurrentLanguageIso2Code = ArasaacLanguageIds.GetLanguageIso2Code(currentLanguageId);
            }
            Logger.Debug(TAG, "SetLanguage successful, languageId = " + languageId + ", code = " + CurrentLanguageIso2Code);
        }

        public void SetLanguage(string iso2code)
        {
            // The table is built in Initialize, so this needs Initialize first; an unknown code
            // throws and leaves the current language unchanged.
            if (iso2CodeTolanguageId.ContainsKey(iso2code))
            {
                CurrentLanguageIso2Code = iso2code;
                iso2CodeTolanguageId.TryGetValue(iso2code, out currentLanguageId);
            }
            else
            {
                throw new ArgumentException("FullTextSearchSqliteSetLanguage: iso2code = " + iso2code);
            }
            Logger.Debug(TAG, "SetLanguage successful, iso2code = " + iso2code);
        }

        public SearchResult SearchItems(string searchString, int maxResults)
        {
            var result = new SearchResult();

            Logger.Debug(TAG, "SearchItems: searchString = " + searchString + ", maxResult = " + maxResults);
            // Length is checked before trimming, so surrounding spaces count toward the minimum; a
            // rejected string returns an empty result without a query.
            if (string.IsNullOrEmpty(searchString) || searchString.Length < LmtConstants.MIN_SEARCH_STRING_LENGTH)
            {
                Logger.Debug(TAG, "string too short to start search");
                return result;
            }
            result.Results = GetSearchResults(searchString, maxResults);
            // Filtering runs in place after the LIMIT was applied, so the result can hold fewer
            // than maxResults ids.
            UseAdultFilter(result.Results);
            return result;
        }

        List<int> GetSearchResults(string searchString, int maxResults)
        {
            searchString = searchString.Trim();
            var query = GetSearchQuery(searchString, maxResults);
            var result = ExecuteSearchQuery(query);
            Logger.Debug(TAG, "GetSearchResults: anzahl ergebnisse: " + result.Count);
            return result ;
        }

        List<int> ExecuteSearchQuery(string query)
        {
            var results = new List<int>();

            Logger.Debug(TAG, "ExecuteSearchQuery: query = "+query);
            
            // If the connection is missing or not open, it is rebuilt and reopened; an open
            // failure is only logged, and the state check below then gives an empty list.
            if (sqlConnection == null || sqlConnection.State != ConnectionState.Open)
            {
                sqlConnection = CreateSqlConnection(DatabaseFolder);
                try
                {
                    sqlConnection.Open();
                }
                catch (Exception e)
                {
                    Logger.Error(TAG, "ExecuteSearchQuery: could not open connection: exception = " + e.Message);
                }
            }
            if (sqlConnection.State == ConnectionState.Open)
            {
                using var cmd = sqlConnection.CreateCommand();
                cmd.CommandText = query;

                IDataReader reader;
                try
                {
                    // Any exception while executing the query returns an empty list without
                    // logging.
                    reader = cmd.ExecuteReader();
                }
                catch (Exception)
                {
                    return results;
                }

                try
                {
                    while (!reader.IsClosed && reader.Read())
                    {
                        // Column 0 is read as a 64-bit value and cast to int.
                        results.Add((int)reader.GetInt64(0));
                    }
                }
                catch (Exception e)
                {
                    Logger.Error(TAG, "ExecuteSearchQuery: crash inm reader.Read loop: exception = " + e.Message);
                    // A read error keeps the ids gathered so far.
                    return results;
                }
                finally
                {
                    // Runs on every path once the reader exists, including the early return above.
                    reader.Close();
                }
            }
            return results;
        }

        string GetSearchQuery(string searchString, int maxResults)
        {
            var matchString = GetMatchString(searchString);
            // Example: code de and input "Haus Tür" with maxResults 20 give SELECT id FROM
            // SearchIndex WHERE de MATCH '"Haus* Tür*"' LIMIT 20.
            var query = "SELECT id FROM SearchIndex WHERE " + CurrentLanguageIso2Code + " MATCH " + matchString;
            if (maxResults != UNLIMITED_RESULTS)
            {
                query += " LIMIT " + maxResults;
            }
            Logger.Debug(TAG, "GetSearchQuery: query = " + query);
            return query;
        }

        string GetMatchString(string searchString)
        {
            Logger.Debug(TAG, "GetSearchQuery");
            // Double quotes, periods and commas are dropped, and single quotes are doubled, so the
            // text fits inside the quoted literal built below.
            searchString = searchString.Replace("\"", string.Empty);
            searchString = searchString.Replace(".", string.Empty);
            searchString = searchString.Replace(",", string.Empty);
            searchString = searchString.Replace("'", "''");
            List<string> words = new List<string>();

            // Repeated spaces leave empty parts, which are skipped; each kept word gets a trailing
            // asterisk for prefix matching.
            var searchParts = searchString.Split(' ');
            foreach (var searchPart in searchParts)
            {
                if (!string.IsNullOrEmpty(searchPart))
                {
                    Logger.Debug(TAG, "add word = " + searchPart);
                    words.Add(searchPart + "*");
                }
            }

            // All words go into one double-quoted phrase inside a single-quoted SQL literal; if
            // stripping removed every word, the phrase is empty.
            var matchString = "'\"" + string.Join(" ", words.ToArray()) + "\"'";
            Logger.Debug(TAG, "query = " + matchString);
            return matchString;
        }

        Dictionary<string, int> GetLanguageCodes()
        {
            // Maps iso2 codes, which also serve as index column names, to ids 0 to 16; a new
            // dictionary is built on each call.
            var result = new Dictionary<string, int>();
            result.Add("en", 0);
            result.Add("de", 1);
            result.Add("es", 2);
            result.Add("fr", 3);
            result.Add("cat", 4);
            result.Add("it", 5);
            result.Add("pt", 6);
            result.Add("ptBR", 7);
            result.Add("eu", 8);
            result.Add("gl", 9);
            result.Add("ru", 10);
            result.Add("ro", 11);
            result.Add("ar", 12);
            result.Add("zh", 13);
            result.Add("bg", 14);
            result.Add("pl", 15);
            result.Add("nl", 16);
            return result;
        }

        void UseAdultFilter(List<int> results)
        {
            Logger.Debug(TAG, "UseAdultFilter: start");

            // Matching ids are collected first and removed afterwards, because the list cannot be
            // changed while it is enumerated; each collected occurrence removes one entry, so
            // duplicates are all removed.
            if (ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.ENABLE_AGE_FILTER))
            {
                var toRemove = new List<int>();

                foreach (var result in results)
                {
                    if (AgeFilterValues.ContainsKey(result))
                    {
                        toRemove.Add(result);
                    }
                }
                foreach (var resultToRemove in toRemove)
                {
                    results.Remove(resultToRemove);
                }
            }
            Logger.Debug(TAG, "UseAdultFilter: finished");
        }
    }
}
