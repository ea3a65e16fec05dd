/*
 * Declares the two item kinds and the contracts for database-backed records. Each record has an
 * id, a stored flag and CSV loading, with catId and position layered on by inheritance. It also
 * declares a messenger contract.
 */
using System.Collections.Generic;
using Core.Shared;
using Kent.Boogaart.KBCsv;

namespace DataClasses
{
	public enum CategoryItemType
	{
		Category,
		Image
	}

	public interface DbDataClass
	{
		int id { get; set; }
		
		void setValuesCsv (DataRecord dataRecord);

		bool isStoredInDb { get; set; }
	}

	public interface DbDataCatIdClass : DbDataClass
	{
		int catId { get; set; }
	}

	public interface DbDataPositionClass : DbDataCatIdClass
	{
		int position { get; set; }
	}

	public interface IMessenger
	{
		MessengerData Data { get; }

		bool ShowIcon { get; }

		void SendMessage (List<ContentItem> sentenceList);
	}

}
