/*
 * Keeps an ordered in-memory list of the items shown for one category: its subcategories first,
 * then its custom pictures. GetItemList fills that list, and instance methods that read it need
 * that call first. Changes to the list also reach DataAccess: AddItemAtPosition writes every
 * item's new position, and RemoveItem deletes the item from storage. The static helpers each work
 * on a single item or category, for text, background color, renaming, the category's picture and
 * shadow size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using DataClasses;

using Environment = Android.OS.Environment;
using Android.Graphics;
using Android.Content;

namespace Core.Shared
{
    public class CategoryImageHelper
    {
        private const string TAG = "CategoryImageHelper";
        /// <summary>
        /// Null until GetItemList runs. The index of an item in this list is the position that
        /// AddItemAtPosition writes to storage.
        /// </summary>
        List <CategoryItem> items;
        /// <summary>
        /// The ratio of these two values, 266/250 = 1.064, scales a picture size to its shadow size
        /// in GetShadowImageSize.
        /// </summary>
        private const double SHADOW_SIZE_PX = 266d;
        private const double IMAGE_ORIGINAL_SIZE_PX = 250d;

        public CategoryImageHelper()
        {
        }

        /// <summary>
        /// Replaces the whole list with fresh data for catId, so items added earlier without
        /// storing are dropped.
        /// </summary>
        public void GetItemList(int catId)
        {
            List<UserCategories> subCategories = DataStorage.DataAccess.GetSubCategories(catId);
            List<UserImages> picsInCategory = DataStorage.DataAccess.GetCustomPicsInCategory(catId);
            items = GetItemsList(subCategories, picsInCategory);
        }

        /// <summary>
        /// Subcategories come first, then pictures, each in the order DataAccess returned them.
        /// Nothing is sorted by the stored position here.
        /// </summary>
        private List<CategoryItem> GetItemsList(List<UserCategories> subCategories, List<UserImages> picsInCategory)
        {
            List<CategoryItem> allItems = new List<CategoryItem>();
            foreach (UserCategories category in subCategories)
            {
                allItems.Add(new CategoryItem(category));
            }

            foreach (UserImages image in picsInCategory)
            {
                allItems.Add(new CategoryItem(image));
            }

            return allItems;
        }

        /// <summary>
        /// Category keys get a "cat" prefix, so a category and an image with the same id and name
        /// still differ: id 5, name "a" gives "cat5_a" versus "5_a".
        /// </summary>
        public string GetUniqueItemString(CategoryItem item)
        {
            string uniqueItemString;
            if (item.itemType == CategoryItemType.Category)
            {
                uniqueItemString = "cat" + item.subCategory.imageId + "_" + item.subCategory.imageName;
            }
            else
            {
                uniqueItemString = item.image.imageId + "_" + item.image.userFilename;
            }

            return uniqueItemString;
        }

        /// <summary>
        /// Appends the image at the end and returns its index; with 3 items the image lands at
        /// index 3. Nothing is written to storage here.
        /// </summary>
        public int AddCustomImage(UserImages image)
        {
            Logger.Debug(TAG, "AddCustomImage: filename = " + image.userFilename + ", id = " + image.id);
            items.Add(new CategoryItem(image));
            return items.Count - 1; //list position starts at 0, thats why we need to subtract by one
        }

        /// <summary>
        /// The new category gets the next position after the highest one in catId, and an id one
        /// above the highest category id overall. It is stored right away with isStoredInDb false,
        /// then appended, and the returned data carries its list index.
        /// </summary>
        public NewCategoryData AddCustomCategory(int catId)
        {
            UserCategories category = new UserCategories();
            category.parentCatId = catId;
            category.imageId = LmtConstants.NEW_CATEGORY_IMAGE;
            category.folder = string.Empty;
            category.userCategoryName = UiTranslations.GetText(38);
            category.position = DataStorage.DataAccess.GetMaxPositionInCategory(catId) + 1;
            category.catId = DataStorage.DataAccess.GetMaxCategory() + 1;
            category.isStoredInDb = false;

            DataStorage.DataAccess.StoreUserCategory(category);
            Logger.Debug(TAG, "AddCustomItem: catId = " + catId);
            items.Add(new CategoryItem(category));
            return new NewCategoryData(category, items.Count - 1); //list position starts at 0, thats why we need to subtract by one
        }

        /// <summary>
        /// Only appends the image: unlike AddCustomImage, it returns no index.
        /// </summary>
        public void AddArasaacImage(UserImages imageItem)
        {
            Logger.Debug(TAG, "AddArasaacImage: image = " + imageItem.imageId);
            items.Add(new CategoryItem(imageItem));
        }

        /// <summary>
        /// An out-of-range position is logged and ignored, and the list stays unchanged.
        /// </summary>
        public void ReplaceItemAtPosition(CategoryItem item, int position)
        {
            Logger.Debug(TAG, "ReplaceItemAtPosition: position = " + position);
            try
            {
                items[position] = item;
            }
            catch (Exception ex)
            {
                Logger.Error(TAG, "ReplaceItemAtPosition: " + ex.Message);
            }
        }

        /// <summary>
        /// Removes the item from the list only, so storage is not touched, unlike RemoveItem. An
        /// invalid position is logged and ignored.
        /// </summary>
        public void RemoveItemAtPosition(int position)
        {
            Logger.Debug(TAG, "ReplaceItemAtPosition: position = " + position);
            try
            {
                items.RemoveAt(position);
            }
            catch (Exception ex)
            {
                Logger.Error(TAG, "RemoveItemAtPosition: " + ex.Message);
            }
        }

        /// <summary>
        /// Insert throws for a position above Count, and this method does not catch it. After the
        /// insert, every item gets its list index as its position and is written back, so the
        /// stored order matches the list.
        /// </summary>
        public void AddItemAtPosition(CategoryItem item, int position)
        {
            Logger.Debug(TAG, "AddItemAtPosition: position = " + position);
            items.Insert(position, item);
            for (int i = 0; i < items.Count; i++)
            {
                CategoryItem currentItem = items[i];
                SetItemPosition(currentItem, i);
                UpdateItemInDb(currentItem);
            }
        }

        /// <summary>
        /// Moving from 4 to 1: the item is removed at 4 and inserted at 1, and the items formerly
        /// at 1..3 end up at 2..4.
        /// </summary>
        public void ChangeItemPosition(int oldPosition, int newPosition)
        {
            Logger.Debug(TAG, "ChangeItemPosition: oldPosition = " + oldPosition + ", newPosition = " + newPosition);

            if (oldPosition == newPosition)
            {
                return;
            }

            // Read before the removal, because the removal shifts later items into oldPosition.
            CategoryItem item = GetItemOnPosition(oldPosition);

            //depending on the nature and direction of the move we need to remove the item at the old position
            //before adding it to the new position cause the inserting moves everythin around
            if (oldPosition > newPosition)
            {
                Logger.Debug(TAG, "ChangeItemPosition1");
                RemoveItemAtPosition(oldPosition);
                AddItemAtPosition(item, newPosition);
            }
            else
            {
                Logger.Debug(TAG, "ChangeItemPosition2");
                // Removed first, so the renumbering in AddItemAtPosition also covers the items
                // that the removal moved up; the item lands where inserting at newPosition and
                // then removing would put it.
                RemoveItemAtPosition(oldPosition);
                // With A B C D E and a move from 1 to 4: removing B gives A C D E, and inserting
                // at 3 gives A C D B E.
                AddItemAtPosition(item, newPosition - 1);
            }
        }

        /// <summary>
        /// Any item type other than Category is treated as an image here.
        /// </summary>
        private void SetItemPosition(CategoryItem item, int newPosition)
        {
            if (item.itemType == CategoryItemType.Category)
            {
                item.subCategory.position = newPosition;
            }
            else
            {
                item.image.position = newPosition;
            }
        }

        private void UpdateItemInDb(CategoryItem item)
        {
            if (item.itemType == CategoryItemType.Category)
            {
                DataStorage.DataAccess.UpdateUserCategory(item.subCategory);
            }
            else
            {
                DataStorage.DataAccess.UpdateUserImage(item.image);
            }
        }

        public int Count()
        {
            return items.Count;
        }

        /// <summary>
        /// An invalid index is logged and returns a new CategoryItem from the parameterless
        /// constructor instead of throwing, so the caller gets an object that is not in the list.
        /// </summary>
        public CategoryItem GetItemOnPosition(int position)
        {
            try
            {
                return items[position];
            }
            catch (Exception ex)
            {
                Logger.Error(TAG, "RemoveItemAtPosition: " + ex.Message);
                return new CategoryItem();
            }
        }

        /// <summary>
        /// Category items get their translation and Image items their stored word. Any other type,
        /// or a null lookup, gives an empty string, so the result is never null.
        /// </summary>
        public static string GetItemText(CategoryItem item)
        {
            string textOnImage = string.Empty;
            if (item.itemType == CategoryItemType.Category)
            {
                textOnImage = DataStorage.DataAccess.GetCategoryTranslation(item.subCategory);
            }
            else if(item.itemType == CategoryItemType.Image)
            {
                textOnImage = DataAccess.GetUserImageWord(item.image);
            }

            if (textOnImage == null)
            {
                textOnImage = string.Empty;
            }
            return textOnImage;
        }

        public static string GetItemText (UserImages image)
        {
            return GetItemText(new CategoryItem(image));
        }

        /// <summary>
        /// Uses a positive imageId when there is one; otherwise the category's imageName identifies
        /// the picture.
        /// </summary>
        public static UserImages GetCategoryImage(UserCategories category, int catId)
        {
            UserImages categoryImage;

            if (category != null)
            {
                if (category.imageId > 0)
                {
                    categoryImage = new UserImages(category.imageId, catId);
                }
                else
                {
                    categoryImage = new UserImages(category.imageName, catId);
                }
            }
            else
            {
                //Doesn't come from DB, so we have to use a plain picture for the user category
                categoryImage = new UserImages(LmtConstants.UNKNOWN_IMAGE_ID, catId);
            }
            return categoryImage;
        }

        /// <summary>
        /// The positions logged are list indexes counted here, not the stored position fields.
        /// </summary>
        public void DebugWriteItemsInfo()
        {
            Logger.Debug(TAG, "DebugWriteItems");
            int position = 0;
            foreach(CategoryItem item in items)
            {
                DebugWriteItemInfo(item, position);
                position++;
            }
        }

        public void DebugWriteItemInfo(CategoryItem item, int position)
        {
            Logger.Debug(TAG, "DebugWriteItemInfo: position = " + position + ", itemType = " + item.itemType + ", text = " + GetItemText(item));
        }

        /// <summary>
        /// A category counts as existing only when its parentCatId is non-zero, so a lookup that
        /// returns a category with parent 0 reports false.
        /// </summary>
        public static bool CategoryExists (int catId)
        {
            UserCategories category = DataStorage.DataAccess.GetUserCategoryById(catId);
            bool doesExist = false;
            if (category.parentCatId != 0)
            {
                doesExist = true;
            }

            Logger.Debug(TAG, "CategoryExists: catId = " + catId + ", doesExist = " + doesExist);
            return doesExist;
        }

        /// <summary>
        /// Deletes the item from storage whether or not List.Remove found it. The remaining items
        /// are not renumbered.
        /// </summary>
        public void RemoveItem (CategoryItem item)
        {
            Logger.Debug (TAG, "RemoveItem");
            items.Remove(item);

            if (item.itemType == CategoryItemType.Category)
            {
                DataStorage.DataAccess.RemoveUserCategory(item.subCategory);
            }
            else if (item.itemType == CategoryItemType.Image)
            {
                DataStorage.DataAccess.RemoveUserImage(item.image);
            }
            else
            {
                Logger.Error(TAG, "RemoveItem: tried to remove unknown itemType! this must not happen!");
            }

        }

        //gets and item and its new name and stores it
        public static void RenameItem(CategoryItem item, string name)
        {


            // Sets isStoredInDb to true before storing, and trims the name, so "  Dog " is saved
            // as "Dog". Any other item type is left untouched.
            if (item.itemType == CategoryItemType.Category)
            {
                Logger.Debug(TAG, "ShowFilenameDialogClicked: CATEGORY_ITEM");
                item.subCategory.isStoredInDb = true;
                item.subCategory.userCategoryName = name.Trim();
                DataStorage.DataAccess.StoreUserCategory(item.subCategory);
            }
            else if (item.itemType == CategoryItemType.Image)
            {
                Logger.Debug(TAG, "ShowFilenameDialogClicked: IMAGE_ITEM");
                item.image.isStoredInDb = true;
                item.image.userImageText = name.Trim();
                DataStorage.DataAccess.StoreUserImage(item.image);
            }
        }

        /// <summary>
        /// Wraps imageId in a UserImages bound to the category's own catId and passes it to the
        /// (UserCategories, UserImages) overload.
        /// </summary>
        public static void SetImageAsCategoryImage(UserCategories category, int imageId)
        {

            Logger.Debug(TAG, "SetImageAsCategoryImage (int, int): imageId = " + imageId + ", category = " + category.catId);
            SetImageAsCategoryImage(category, new UserImages(imageId, category.catId));
        }

        /// <summary>
        /// Loads the category by id; the shared overload then changes and updates it.
        /// </summary>
        public static void SetImageAsCategoryImage(int categoryId, UserImages image)
        {

            Logger.Debug(TAG, "SetImageIdAsCategoryTitle (int, UserImages)");
            UserCategories category = DataStorage.DataAccess.GetUserCategoryById(categoryId);
            SetImageAsCategoryImage(category, image);
        }

        /// <summary>
        /// Afterwards only one field identifies the picture. A positive id clears the name;
        /// otherwise the filename is kept and the id is set to 0. This matches the choice made in
        /// GetCategoryImage.
        /// </summary>
        public static void SetImageAsCategoryImage(UserCategories category, UserImages image)
        {
            Logger.Debug(TAG, "SetImageIdAsCategoryTitle (UserCategories, UserImages)");
            if (image.imageId > 0)
            {
                category.imageId = image.imageId;
                category.imageName = string.Empty;
            }
            else
            {
                category.imageName = image.userFilename;
                category.imageId = 0;
            }

            DataStorage.DataAccess.UpdateUserCategory(category);
            Logger.Debug(TAG, "SetImageIdAsCategoryTitle: use image " + category.imageId + ", imagename = " + category.imageName + " for category " + category.catId);
        }

        public static void SetItemColor(CategoryItem item, int colorCode)
        {
            SetRemoveItemColor(true, item, colorCode);
        }

        public static void RemoveItemColor(CategoryItem item)
        {
            SetRemoveItemColor(false, item, 0);
        }

        /// <summary>
        /// A removed color is stored as flag false with code 0, and ItemToIntColor then falls back
        /// to the default color. StoreItem saves the change at once.
        /// </summary>
        private static void SetRemoveItemColor(bool hasBackgroundColor, CategoryItem item, int colorCode)
        {
            if (item.itemType == CategoryItemType.Category)
            {
                item.subCategory.hasBackgroundColor = hasBackgroundColor;
                item.subCategory.backgroundColor = colorCode;
            }
            else
            {
                item.image.hasBackgroundColor = hasBackgroundColor;
                item.image.backgroundColor = colorCode;
            }
            StoreItem(item);
        }

        public static void StoreItem(CategoryItem item)
        {

            if (item.itemType == CategoryItemType.Category)
            {
                DataStorage.DataAccess.StoreUserCategory(item.subCategory);
            }
            else
            {
                DataStorage.DataAccess.StoreUserImage(item.image);
            }
        }

        /// <summary>
        /// A pictureSize of 100 gives 1.064 * 100 = 106.4, which the int cast truncates to 106.
        /// </summary>
        public static int GetShadowImageSize(int pictureSize)
        {
            int shadowPixelSize;

            shadowPixelSize = (int)((SHADOW_SIZE_PX / IMAGE_ORIGINAL_SIZE_PX) * pictureSize);

            Logger.Debug(TAG, "GetShadowImageSize: shadowPixelSize = " + shadowPixelSize);
            return shadowPixelSize;
        }

        /// <summary>
        /// Returns the default color when the flag is off or when reading the item throws, for
        /// example when the wrapped object is null. Otherwise it returns the stored color.
        /// </summary>
        public static int ItemToIntColor(CategoryItem item)
        {
            bool hasBackgroundColor;
            int itemBackgroundColor = LmtConstants.DEFAULT_CATITEM_COLOR;
            try
            {
                if(item.itemType == CategoryItemType.Category)
                {
                    hasBackgroundColor = item.subCategory.hasBackgroundColor;
                    itemBackgroundColor = item.subCategory.backgroundColor;
                }
                else
                {
                    hasBackgroundColor = item.image.hasBackgroundColor;
                    itemBackgroundColor = item.image.backgroundColor;
                }

                if(!hasBackgroundColor)
                {
                    itemBackgroundColor = LmtConstants.DEFAULT_CATITEM_COLOR;
                }
            }
            catch (Exception)
            {
                itemBackgroundColor = LmtConstants.DEFAULT_CATITEM_COLOR;
            }

            return itemBackgroundColor;
        }

        public static string GetCategoryName (UserCategories category)
        {
            string categoryName = category.userCategoryName;
            //if text is empty, get category name from database by id!
            if (string.IsNullOrEmpty(categoryName))
            {
                categoryName = DataStorage.DataAccess.GetCategoryTranslation(category.catId);
            }

            return categoryName;
        }

        /// <summary>
        /// Takes the filename without folder and extension, so /sdcard/pics/dog.jpg gives dog. A
        /// null path, or a path ending in a separator, gives an empty result and falls back to
        /// translated text 39.
        /// </summary>
        public static string GetNewImageName (string filePath)
        {
            string defaultName = System.IO.Path.GetFileNameWithoutExtension(filePath);
            Logger.Debug(TAG, "GetNewImageName: defaultName1 = " + defaultName);
            if (string.IsNullOrEmpty(defaultName))
            {
                defaultName = UiTranslations.GetText(39);
            }
            Logger.Debug(TAG, "GetNewImageName: defaultName2 = " + defaultName);
            return defaultName;
        }
    }
}
