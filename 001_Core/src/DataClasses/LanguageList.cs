/*
 * Represents one language row. setValuesCsv reads iso3Code from the CSV column "3letterId". The
 * five-argument constructor stores the two-letter code in langCode and leaves position,
 * langArasaacName and speechLangId unset. Iso3ToImageLanguageId matches against iso3Code after
 * lowercasing its input.
 */
using Database;
using Kent.Boogaart.KBCsv;
using Core.Shared;

namespace DataClasses
{
	/// <summary>
	/// Class representing the ArasaAcc language list.
	/// </summary>
	public class LanguageList : DbDataClass
	{
		
		const string TAG = "DataClasses.languageList";

		public LanguageList() : base() {
		}

		public LanguageList(int id, string fullName, string originalName, string iso3Code, string iso2Code) {
			this.id = id;
			this.langFullName = fullName;
			this.originalName = originalName;
			this.iso3Code = iso3Code;
			this.langCode = iso2Code;
			this.isStoredInDb = false; 
		}
		
		[SQLite.PrimaryKey]
		public int id {get; set;}

		[SQLite.Indexed]
		public int position {get; set;}

		[SQLite.Indexed]
		public string langCode {get; set;}

		public string langFullName {get; set;}

		public string langArasaacName {get; set;}

		public string speechLangId {get; set;}

		public string originalName { get; set; }

		public string iso3Code {get; set;}

		public bool isStoredInDb {get; set;}

		public void setValuesCsv (DataRecord record)
		{
			isStoredInDb = false;
			id = int.Parse(record["id"]);
			position = int.Parse(record["position"]);
			langCode = record["langCode"];
			langFullName = record["langFullName"];
			langArasaacName = record["langArasaacName"];
			speechLangId = record["speechLangId"];
			originalName = record["originalName"];
			// The CSV header name differs from the property it fills.
			iso3Code = record["3letterId"];
		}
	}
}
