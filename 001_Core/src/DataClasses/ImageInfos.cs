/*
 * Represents one library image: its category and position, its byte offset and length in a file,
 * and one word string per language column. setValuesCsv fills the columns from a CSV record.
 * Prepare then moves the 18 language strings into languageArray by fixed index and blanks the
 * properties. GetLanguageString reads that array, so it only works after Prepare.
 */
using System;
using Database;
using Kent.Boogaart.KBCsv;
using Core.Shared;

namespace DataClasses
{
	/// <summary>
	/// Data class for Image infos.
	/// </summary>
	public class ImageInfos : DbDataPositionClass
	{
		const string TAG = "DataClasses.imageInfos";
		public bool isStoredInDb { get; set; }
		
		/// <summary>
		/// Null until Prepare runs. Afterwards it holds exactly 18 entries, indexed 0 for en
		/// through 17 for yu.
		/// </summary>
		private string[] languageArray;
		

		
		
		public ImageInfos () : base ()
		{

		}

		[SQLite.PrimaryKey]
		public int id { get; set; }
		
		[SQLite.Indexed]
		public int position { get; set; }
		
		[SQLite.Indexed]
		public int catId { get; set; }
		
		public int filePosition { get; set; }
		
		public int fileLength { get; set; }
		
		public string en { get; set; }
		
		public string de { get; set; }
		
		public string es { get; set; }
		
		public string fr { get; set; }
		
		public string cat { get; set; }
		
		public string it { get; set; }
		
		public string pt { get; set; }
		
		public string ptBR { get; set; }
		
		public string eu { get; set; }
		
		public string gl { get; set; }
		
		public string ru { get; set; }

		public string ro { get; set; }

		public string ar { get; set; }

		public string zh { get; set; }

		public string bg { get; set; }
		
		public string pl { get; set; }

		public string nl { get; set; }

		public string yu { get; set; }



		public void setValuesCsv (DataRecord record)
		{

			isStoredInDb = false;
			id = int.Parse (record ["imageId"]);

			position = int.Parse (record ["position"]);
			catId = int.Parse (record ["catId"]);
			filePosition = int.Parse (record ["filePosition"]);
			fileLength = int.Parse (record ["fileLength"]);
			en = record ["en"];
			de = record ["de"];
			es = record ["es"];
			fr = record ["fr"];
			cat = record ["cat"];
			it = record ["it"];
			pt = record ["pt"];
			// The CSV column "pt-BR" differs from the property name ptBR.
			ptBR = record ["pt-BR"];
			eu = record ["eu"];
			gl = record ["gl"];
			ru = record ["ru"];
			ro = record ["ro"];
			ar = record ["ar"];
			zh = record ["zh"];
			bg = record ["bg"];
			pl = record ["pl"];
			nl = record ["nl"];
			yu = record ["yu"];
			
			Logger.Debug (TAG, "setValues: imageId = " + id + ", position = " + position + ", catId = " + catId + ", en = " + en);
		}
		
		
		/// <summary>
		/// Prepares the translation array from the seperated language strings
		/// </summary>
		public void Prepare ()
		{
			// The index each column is stored under here is the language id that GetLanguageString
			// takes.
			languageArray = new string[18];
			// StoreDeleteLanguageString returns an empty string, so after Prepare every property
			// is empty and the text lives only in the array. A second Prepare would copy those
			// empty strings.
			en = StoreDeleteLanguageString (0, en);
			de = StoreDeleteLanguageString (1, de);
			es = StoreDeleteLanguageString (2, es);
			fr = StoreDeleteLanguageString (3, fr);
			cat = StoreDeleteLanguageString (4, cat);
			it = StoreDeleteLanguageString (5, it);
			pt = StoreDeleteLanguageString (6, pt);
			ptBR = StoreDeleteLanguageString (7, ptBR);
			eu = StoreDeleteLanguageString (8, eu);
			gl = StoreDeleteLanguageString (9, gl);
			ru = StoreDeleteLanguageString (10, ru);
			ro = StoreDeleteLanguageString (11, ro);
			ar = StoreDeleteLanguageString (12, ar);
			zh = StoreDeleteLanguageString (13, zh);
			bg = StoreDeleteLanguageString (14, bg);
			pl = StoreDeleteLanguageString (15, pl);
			nl = StoreDeleteLanguageString (16, nl);
			yu = StoreDeleteLanguageString (17, yu);
		}

		/// <summary>
		/// Store the string
		/// </summary>
		/// <param name="translation">Translation.</param>
		private string StoreDeleteLanguageString (int languageId, string translation)
		{
			try {
				// Ids outside 0 to 17 are ignored, and nothing is stored for them.
				if ((languageId < 18) && languageId >= 0) {
					languageArray [languageId] = translation;
				}	
			} catch (IndexOutOfRangeException e) {
				throw new IndexOutOfRangeException ("languageId = " + languageId + ", array count = " + languageArray.Length + ", imageId = " + id + ", message = " + e.Message);
			}
			return string.Empty;
		}

		/// <summary>
		/// Finds the language string by index.
		/// </summary>
		/// <returns>The language string.</returns>
		/// <param name="languageId">Language index.</param>
		public string GetLanguageString (int languageId)
		{
			try {
				// Any id outside 0 to 17, such as -1 or 18, falls back to index 0, the en word.
				// Before Prepare the array is null, and the error is rethrown with the id.
				if ((languageId < 18) && (languageId >= 0)) {
					return languageArray [languageId];
				} else {
					return languageArray [0];
				}
			} catch (Exception e) {
				throw new Exception ("GetLanguageString: languageId = " + languageId + ", arry=null: " + (languageArray == null) + ", message = " + e.Message);
			}
		}
	}
}
