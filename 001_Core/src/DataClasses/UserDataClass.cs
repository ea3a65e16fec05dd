/*
 * Defines the SQLite row types for user categories, their translations and user images, along with
 * a wrapper that lists category contents. Each row type fills itself from one CSV row through
 * setValuesCsv, which reads columns by header name. userCategoriesTranslations keeps one text
 * column per language. PrepareTranslation moves those texts into an array indexed by language id
 * and blanks the columns, so GetLanguageString needs PrepareTranslation to have run first.
 * CategoryItem holds either an image or a subcategory, and its itemType says which.
 */
using System;
using SQLite;
using Kent.Boogaart.KBCsv;

using static Core.Shared.DataStorage;

namespace DataClasses
{
    /// <summary>
    /// A category row. The indexed parentCatId and position columns support lookups of a parent's
    /// children and their order. isStoredInDb starts false in the constructor.
    /// </summary>
    public class UserCategories:DbDataPositionClass, DbDataCatIdClass
    {
        const string TAG = "userCategories";

        [PrimaryKey, AutoIncrement]
        public int id { get; set; }  
        public int catId { get; set; }
        [Indexed]
        public int parentCatId { get; set; } 
        [Indexed]
        public int position { get; set; } 
        public int imageId { get; set; } 
        public string userCategoryName{ get; set; }
        public string imageName { get; set; } 
        public string folder { get; set; }
        public bool hasBackgroundColor { get; set; }
        public int backgroundColor { get; set; }

		public bool isStoredInDb { get; set; }

		public UserCategories ()
		{
            isStoredInDb = false;
            parentCatId = 0;

		}

        /// <summary>
        /// Int32.Parse throws FormatException when a numeric column is not an integer. Background
        /// colour is not read from the CSV and is always reset to false and 0.
        /// </summary>
        public void setValuesCsv(DataRecord record)
        {
            catId = Int32.Parse(record["catId"]);
            parentCatId = Int32.Parse(record["parentCatId"]);
            position = Int32.Parse(record["position"]);
            imageId = Int32.Parse(record["imageId"]);
            userCategoryName = record["userCategoryName"];
            imageName = record["imageName"];
            folder = record["folder"];
            hasBackgroundColor = false;
            backgroundColor = 0;
        }
		

	}

    public class userCategoriesTranslations : DbDataClass
    {
        const string TAG = "categories";

        /// <summary>
        /// Stays null until PrepareTranslation allocates it, and numberLanguages stays 0 until
        /// then.
        /// </summary>
        string[] languageArray;
        int numberLanguages; 

        public bool isStoredInDb { get; set; }


        [PrimaryKey]
        public int id { get; set; }  
        public string en { get; set; }   
        public string de { get; set; }  
        public string es { get; set; }   
        public string ru { get; set; }  
        public string fr { get; set; }  
        public string zh { get; set; }
        public string cat { get; set; }
        public string ita { get; set; }
        public string por { get; set; }
        public string eus { get; set; }
        public string glg { get; set; }
        public string ron { get; set; }
        public string ara { get; set; }
        public string bul { get; set; }
        public string pol { get; set; }
        public string nld { get; set; }
        public string yue { get; set; }

        public userCategoriesTranslations()
        {
            isStoredInDb = false;
        }

        public void setValuesCsv(DataRecord record)
        {
            id = Int32.Parse(record["catId"]);
            en = record["eng"];
            de = record["deu"];
            es = record["spa"];
            ru = record["rus"];
            fr = record["fra"];
            zh = record["zho"];
            cat = record["cat"];
            ita = record["ita"];
            por = record["por"];
            eus = record["eus"];
            glg = record["glg"];
            ron = record["ron"];
            ara = record["ara"];
            bul = record["bul"];
            pol = record["pol"];
            nld = record["nld"];
            yue = record["yue"];
        }

        /// <summary>
        /// Sizes the array from LanguageIdsList.Length, then copies each language column into its
        /// id's slot and clears the column. For example, ru goes to slot 10 and zh to slot 13. The
        /// highest slot written is 17, so LanguageIdsList must have at least 18 entries, or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public void PrepareTranslation()
        {
            numberLanguages = Core.Shared.LanguageIds.LanguageIdsList.Length;
            languageArray = new string[numberLanguages];

            en = StoreDeleteLanguageString(0, en);
            de = StoreDeleteLanguageString(1, de);
            es = StoreDeleteLanguageString(2, es);
            ru = StoreDeleteLanguageString(10, ru);
            fr = StoreDeleteLanguageString(3, fr);
            zh = StoreDeleteLanguageString(13, zh);
            cat = StoreDeleteLanguageString(4, cat);
            ita = StoreDeleteLanguageString(5, ita);
            StoreDeleteLanguageString(7, por);
            por = StoreDeleteLanguageString(6, por);
            eus = StoreDeleteLanguageString(8, eus);
            glg = StoreDeleteLanguageString(9, glg);
            ron = StoreDeleteLanguageString(11, ron);
            ara = StoreDeleteLanguageString(12, ara);
            bul = StoreDeleteLanguageString(14, bul);
            pol = StoreDeleteLanguageString(15, pol);
            nld = StoreDeleteLanguageString(16, nld);
            yue = StoreDeleteLanguageString(17, yue);
              
        }

        /// <summary>
        /// Returns an empty string so the caller can overwrite the property with it, which clears
        /// the column once its text is in the array.
        /// </summary>
        String StoreDeleteLanguageString(int languageId, String translation)
        {
            languageArray[languageId] = translation;
            return string.Empty;
        }

        /// <summary>
        /// Precondition: PrepareTranslation has run. Otherwise languageArray is null and reading
        /// slot 0 throws.
        /// </summary>
        public string GetLanguageString(int languageId)
        {
            string languageString = string.Empty;
            // An id outside 0 to numberLanguages minus 1 skips the lookup. The string then stays
            // empty and falls through to slot 0.
            if ((languageId<numberLanguages)&&(languageId>=0))
            {
                languageString = languageArray[languageId];
            }
            // A null or empty translation also falls back to slot 0, the en column. For example,
            // with 18 languages, id 20 or an id whose column was blank both return the en text.
            if (string.IsNullOrEmpty(languageString))
            {
                languageString = languageArray[0];
            }
            return languageString;
        }


    }

    /// <summary>
    /// An image row inside category catId. The indexed position column orders images within that
    /// category.
    /// </summary>
    public class UserImages:DbDataPositionClass, DbDataCatIdClass
    {
        const string TAG = "userImages";
        [AutoIncrement, PrimaryKey]
        public int id { get; set; }
        [Indexed]
        public int catId { get; set; }
        [Indexed]
        public int position { get; set; }
        public int imageId { get; set; }
        public int wordIndex { get; set; }
        public string userFilename { get; set; }
        public string userImageText { get; set; }

        public bool isStoredInDb { get; set; }

        public bool hasBackgroundColor { get; set; }
        public int backgroundColor { get; set; }

        public UserImages()
        {
            isStoredInDb = false;
        }

        /// <summary>
        /// The new image's position comes from DataAccess.GetMaxPositionInCategory for its
        /// category, which means a database query at construction time.
        /// </summary>
        public UserImages(string filename, int catId)
        {
            this.catId = catId;
            userFilename = filename;
            isStoredInDb = false;
            // This constructor sets userFilename and zeroes imageId. The next constructor sets
            // imageId and leaves userFilename null.
            imageId = 0;
            position = DataAccess.GetMaxPositionInCategory(catId);
        }

        public UserImages(int imageId, int catId)
        {
            this.catId = catId;
            this.imageId = imageId;
            isStoredInDb = false;
            position = DataAccess.GetMaxPositionInCategory(catId);
        }

        public void setValuesCsv(DataRecord record)
        {
            id = Int32.Parse(record["catId"]);
            catId = Int32.Parse(record["catId"]);
            position = Int32.Parse(record["position"]);
            imageId = Int32.Parse(record["imageId"]);
            wordIndex = Int32.Parse(record["wordIndex"]);
            userFilename = record["userFilename"];
            userImageText = record["userImageText"];
        }


    }

    /// <summary>
    /// Not a table row. It lets a category's images and subcategories be handled in one list. Only
    /// the field matching itemType is set, and the other stays null.
    /// </summary>
    public class CategoryItem 
    {
        public CategoryItemType itemType;
        public UserImages image;
        public UserCategories subCategory;

        const string TAG= "CategoryItem";

        /// <summary>
        /// Leaves itemType at the enum's default value and both image and subCategory null.
        /// </summary>
        public CategoryItem()
        {
        }

        public CategoryItem(UserImages image)
        {
            itemType = CategoryItemType.Image;
            this.image = image;
        }

        public CategoryItem(UserCategories category)
        {
            itemType = CategoryItemType.Category;
            subCategory = category;
        }

    }
}
