using SQLite;
using Kent.Boogaart.KBCsv;

namespace DataClasses
{
    /// <summary>
    /// One setting of the user database: a value string stored under a key string.
    /// </summary>
    public class Preference : DbDataClass
    {
        const string TAG = "Preference";

        [PrimaryKey]
        public int id { get; set; }
        public string key { get; set; }
        public string value { get; set; }

        public bool isStoredInDb { get; set; }

        public Preference()
        {
            isStoredInDb = false;
        }

        public Preference(string key, string value)
        {
            this.key = key;
            this.value = value;
            isStoredInDb = false;
        }

        public void setValuesCsv(DataRecord record)
        {
            key = record["key"];
            value = record["value"];
        }
    }
}
