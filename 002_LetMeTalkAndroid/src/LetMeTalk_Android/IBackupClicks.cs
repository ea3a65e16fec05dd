/*
 * Callback that reports a clicked backup file name by its position in the list.
 */
using Android.Widget;
using Android.Views;
using Android.Views.Animations;

using Core.Droid;

namespace LetMeTalk_Android
{
    public interface IBackupClicks
    {
        void FileNameClicked(int position);
    }
}
