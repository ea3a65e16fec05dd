/*
 * Holds the sentence bar's pictures in one process-wide static list. Each entry is tagged with an
 * id from UniqueNumber, so the same picture can appear twice and still be removed on its own.
 * AddItem appends an entry and returns its id. Entries can be removed by id, by position, or as
 * the first or last entry. GetSentenceString turns the list into words for speech output.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DataClasses;

namespace Core.Shared
{
	//contains info that needs to be added to every sentenceLineItem: stuff like
	//dbImage (or imagepath) to delete it from db when deleting the line
	public class ContentItem
	{
		public ContentItem(int id, UserImages userImage)
		{
			Id = id;
			UserImage = userImage;
		}
		
		public int Id { get; private set; }
		
		public UserImages UserImage { get; private set; }
	}
	
	public static class SentenceBarHelper
	{
        private static List<ContentItem> _items = null;
        private const string TAG = "SentenceBarHelper";
        private const int FIRST_ITEM = 0;

        //for not having to create a new list everytime you check on the items, and also do not have to set
        //this class to a singleton
        private static List<ContentItem> Items
        {
            get
            {
                // The list is created on first access.
                if (_items == null)
                {
                    _items = new List<ContentItem>();
                }
                return _items;
            }
            set { _items = value; }
        }
		
		//DAs creates ContentItems from Uimages and gives add them here for TTS output
		public static int AddItem(UserImages image)
		{
			int id = UniqueNumber.GetUniqueNumber();
			Items.Add(new ContentItem(id, image));
			Logger.Debug (TAG, "AddItem: id = " + id);
            return id;
		}

		/// <summary>
		/// Returns the live list, not a copy. After RemoveAllItems, a reference taken earlier still
		/// points to the old list.
		/// </summary>
		public static List<ContentItem> GetItems()
		{
			return Items;
		}

		public static void RemoveLastItem()
		{
			// On an empty list nothing is removed. Otherwise the entry at Count - 1 is taken and
			// removed by value.
			int last = Items.Count;
			if (last > 0)
			{
				ContentItem itemToRemove = Items[last - 1];
				Items.Remove(itemToRemove);
			}
		}

		public static void RemoveAllItems()
		{
            Items = new List<ContentItem>();
		}

		public static void RemoveFirstItem()
		{
            Logger.Debug(TAG, "RemoveLastItem: enter, number items = " + Items.Count);
            if (Items.Count > 0)
            {
                Items.RemoveAt(FIRST_ITEM);
            }
            Logger.Debug(TAG, "RemoveLastItem: finish, number items = " + Items.Count);
		}

		public static void RemoveContentItemById(int id)
		{
			Logger.Debug(TAG, "RemoveContentItemById ()");

            // The break right after Remove ends the loop before the enumerator sees the changed
            // list, so only the first match is removed.
            foreach (ContentItem item in Items)
			{
                if (item.Id == id)
                {
                    Logger.Debug(TAG, "RemoveContentItemById: remove item with id = " + id);
                    Items.Remove(item);
                    break;
                }
			}
		}

        public static void RemoveContentItemAtPosition(int position)
        {
            Logger.Debug(TAG, "RemoveContentItemAtPosition (): position = " + position);
            // The valid range is 0..Count-1, so an empty list rejects every position.
            if (position < 0 || position > (Items.Count - 1))
            {
                throw new ArgumentOutOfRangeException("position", "The given position is out of range.");
            }
            Items.RemoveAt(position);
        }

		public static List<string> GetSentenceString()
		{
			Logger.Debug(TAG, "GetSentenceString");

			List<string> wordList = new List<string>();

			if (Items.Count == 0) {
				Logger.Debug(TAG, "SpeakSentence: sentence empty! do nothing");
				return wordList;
			}
			
			// Null or empty words are skipped, so the result can be shorter than the item count.
			Items.ForEach(item => {

                String imageWord = GetUserImageTranslation(item.UserImage);
				if (!string.IsNullOrEmpty(imageWord)) {
					wordList.Add(imageWord);
				}
			});
			
			return wordList;
		}

        public static string GetUserImageTranslation(UserImages image)
		{
            return DataAccess.GetUserImageWord(image);
		}

		public static int Count()
		{
			return Items.Count;
		}

        public static ContentItem GetItemOnPosition(int position)
        {
            // There is no range check here; an invalid index throws from the List indexer.
            return Items [position];
        }
	}
}
