using DataClasses;

namespace Core.Shared
{
    //simple class that combines a new category and it's position
    //in the parent category. So the activity can change the position of the item in the GridView
    public class NewCategoryData
    {
        /// <summary>
        /// Category must not be null, because its catId is read for the log line.
        /// </summary>
        public NewCategoryData (UserCategories category, int position)
        {
            Category = category;
            ItemsPosition = position;
            Logger.Debug("NewCategoryData", "categoryId = " + category.catId + ", itemPosition = " + position);
        }

        public int ItemsPosition { get; private set; }

        public UserCategories Category { get; private set; }
    }
}
