/*
 * Records one pending image load: the view, the task loading into it, and the requested image's id
 * and filename.
 */
using Android.Content;
using Core.Shared;
using Android.Widget;
using Debug = Android.Util.Log;
using DataClasses;

namespace Core.Droid
{
    public class QueueEntry
    {
        public QueueEntry( ImageView imageView, LoadImageAsync task, UserImages image )
        {
            ImageView = imageView;
            ImageTask = task;

            // The id and filename are copied at construction, so the entry keeps the values from
            // that moment.
            ImageId = image.imageId;
            UserFilename = image.userFilename;
        }

        //---------------------------------------------------------------------

        private const string TAG = "QueueEntry";

        //---------------------------------------------------------------------

        public ImageView ImageView { get; private set; }
        public LoadImageAsync ImageTask { get; private set; } 

        public int ImageId { get; private set;  }
        public string UserFilename { get; private set; }
    }
}
