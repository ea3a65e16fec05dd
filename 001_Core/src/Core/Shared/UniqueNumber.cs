using System.Linq;

namespace Core.Shared
{
    //This number is needed for adding items from the same category to the sentence bar. You can add the same image
    //two or more times to the sentence and all items need a unique ID, and as image ids may be the same for two items
    //we must have a unique id that has nothing to do with the image.
    public static class UniqueNumber
    {
        private static int counter = 0;
        private static object lockObject = new object();

        /// <summary>
        /// Ids start at 1 and only grow for the process lifetime.
        /// </summary>
        public static int GetUniqueNumber()
        {
            // The lock object is made with the class, so all callers lock the same one.
            if (lockObject == null)
            {
                lockObject = new object();
            }

            lock (lockObject)
            {
                return ++counter;
            }
        }
    }
}
