/*
 * Supplies the translated label arrays for three menus (add item, category, image) plus one enum
 * per menu whose values are the array indexes. A selected index can therefore be cast straight to
 * its enum, but only while each array and its enum list the same entries in the same order. The
 * labels are looked up again on every property access.
 */
using Core.Shared;

namespace LetMeTalk_Android
{
    public static class ContextMenuFunctions
    {
        /// <summary>
        /// The order must match AddNewItemValues: search, photo, device image, new category.
        /// </summary>
        public static string[] AddNewItemItems
        {
            get
            {
                return new string[]
                {
                    UiTranslations.GetText(UiTranslations.TextIds_SearchFromArasaac),
                    UiTranslations.GetText(UiTranslations.TextIds_PhotoTakePhotoToImage),
                    UiTranslations.GetText(UiTranslations.TextIds_AddImageFromSmartphone),
                    UiTranslations.GetText(UiTranslations.TextIds_CreateNewCategory)
                };
            }
        }

        /// <summary>
        /// The order must match ContextMenuCategoryItemsValues; indexes 3 and 4 hold the same two
        /// actions as in the image menu.
        /// </summary>
        public static string[] ContextMenuCategoryItems
        {
            get
            {
                return new string[]
                {
                    UiTranslations.GetText(UiTranslations.TextIds_ChangeCategoryName),
                    UiTranslations.GetText(UiTranslations.TextIds_SearchNewImageForCategory),
                    UiTranslations.GetText(UiTranslations.TextIds_RemoveCategory),
                    UiTranslations.GetText(UiTranslations.TextIds_ChangePosition),
                    UiTranslations.GetText(UiTranslations.TextIds_ChangeBackgroundColor)
                };
            }
        }

        /// <summary>
        /// The order must match ContextMenuImageItemsValues; changing the order of one without the
        /// other makes selections run the wrong action.
        /// </summary>
        public static string[] ContextMenuImageItems
        {
            get
            {
                return new string[]
                {
                    UiTranslations.GetText(UiTranslations.TextIds_ChangeText),
                    UiTranslations.GetText(UiTranslations.TextIds_UseImageAsCategory),
                    UiTranslations.GetText(UiTranslations.TextIds_RemoveImage),
                    UiTranslations.GetText(UiTranslations.TextIds_ChangePosition),
                    UiTranslations.GetText(UiTranslations.TextIds_ChangeBackgroundColor)
                };
            }
        }

        /// <summary>
        /// These are the context menu items that are in the same order like these in the arrays
        /// </summary>
        public enum AddNewItemValues
        {
            /// <summary>
            /// Starting at 0 makes each value equal to the index of its label in AddNewItemItems.
            /// </summary>
            SearchArasaacImage = 0,
            AddNewPhoto,
            AddImageFromGallery,
            AddNewCategory
        }

        /// <summary>
        /// Values 0 to 4 match the five entries of ContextMenuCategoryItems.
        /// </summary>
        public enum ContextMenuCategoryItemsValues
        {
            ChangeCategoryName = 0,
            SearchCategoryImage,
            RemoveCategory,
            ChangePosition,
            ChangeBackgroundColor

        }

        /// <summary>
        /// Values 0 to 4 match the five entries of ContextMenuImageItems.
        /// </summary>
        public enum ContextMenuImageItemsValues
        {
            ChangeWord = 0,
            UseImageForCategory,
            RemoveImage,
            ChangePosition,
            ChangeBackgroundColor
        }
    }
}
