/*
 * Represents one category row loaded from a CSV record. setValuesCsv fills both id and catId from
 * the same "catId" column. position, folder, en and de have private setters, so only setValuesCsv
 * fills them.
 */
using Database;
using Kent.Boogaart.KBCsv;
using Core.Shared;

namespace DataClasses
{
	/// <summary>
	/// Data class for Categories
	/// </summary>
	public class Categories : DbDataCatIdClass
	{
		const string TAG = "categories";


		public Categories (){
			isStoredInDb = false;
		}
		
		[SQLite.PrimaryKey]
		public int id {get; set;}
		
		[SQLite.Indexed]
		public int catId {get; set;}
		
		[SQLite.Indexed]
		public int position {get; private set;}
		
		public string folder {get; private set;}
		
		public string en {get; private set;}
		
		public string de {get; private set;}

		public bool isStoredInDb {get; set;}



		public void setValuesCsv(DataRecord record){
			
			id = int.Parse(record["catId"]);
			catId = int.Parse(record["catId"]);
			position = int.Parse(record["position"]);
			folder = record["folder"];
			en = record["en"];
			de = record["de"];
			
			Logger.Debug(TAG, "setValues(): catId = " + id +", position = "+position
				+ ", folder = " + folder);
		}


	}
}
