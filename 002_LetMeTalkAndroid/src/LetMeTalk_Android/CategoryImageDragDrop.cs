/*
 * Handles one drag-and-drop move of an item inside a grid. The constructor starts a looping wiggle
 * rotation on the item; a touch-down on the view starts a platform drag, with the touched view as
 * local state, and OnDrag then receives the grid's drag events. The item is hidden when the drag
 * starts, a movement animation follows the pointer, and a drop works out the target adapter
 * position, moves the item in the adapter and detaches both listeners. When the drag ends, the
 * item is made visible again and the grid is refreshed.
 */
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Core.Droid;
using Core.Shared;
using Xamarin.Media;
using static Android.Views.View;

namespace LetMeTalk_Android
{
    public class CategoryImageDragDrop : Java.Lang.Object, IOnTouchListener, IOnDragListener
    {
        private const string TAG = "CategoryImageDragDrop";
        private GridView TargetGrid;
        private CategoryImageAdapter Adapter;
        /// <summary>
        /// Adapter position of the dragged item, used as the source index when the item is moved on
        /// drop.
        /// </summary>
        private int OldPosition;
        private ObjectAnimator RotationAnimator;
        private DragDropAnimator DragDropAnimator;
        private View ItemView;

        public CategoryImageDragDrop(GridView targetGridview, CategoryImageAdapter adapter, int oldPosition, View itemView)
        {
            TargetGrid = targetGridview;
            Adapter = adapter;
            OldPosition = oldPosition;
            // The animator receives the grid child at the old position and the grid; it is used
            // for pointer-to-position mapping and movement animation.
            DragDropAnimator = new DragDropAnimator(targetGridview, targetGridview.GetChildAt(oldPosition));
            ItemView = itemView;
            RotationAnimator = GetRotationAnimator(itemView);
            // The wiggle keeps running until a drop ends it in OnDragDrop.
            if (RotationAnimator != null) { RotationAnimator.Start(); }
            Logger.Debug(TAG, "CategoryImageDragDrop: oldPosition = " + oldPosition);
        }

        /// <summary>
        /// Only a touch-down starts the drag and consumes the event; every other action returns
        /// false.
        /// </summary>
        public bool OnTouch (View view, MotionEvent motionEvent)
        {
            Logger.Debug(TAG, "OnTouch");

            if (motionEvent.Action == MotionEventActions.Down)
            {
                Logger.Debug(TAG, "OnTouch DOWN");

                ClipData clipData = ClipData.NewPlainText("TestLabel", "TestText");
                View.DragShadowBuilder shadowBuilder = new View.DragShadowBuilder(view);
                // The touched view is passed as local state, so OnDragDrop can get it back from
                // the drop event.
                view.StartDrag(clipData, shadowBuilder, view, 0);
                return true;
            }
            return false;
        }

        public bool OnDrag(View view, DragEvent dragEvent)
        {
            bool result = false;
            switch (dragEvent.Action)
            {
                // Returning true here is what lets this listener receive the rest of this drag's
                // events; the dragged item stays hidden until Ended.
                case DragAction.Started:
                    Logger.Debug(TAG, "OnDragStarted");
                    result = true;
                    ItemView.Visibility = ViewStates.Invisible;
                    break;
                // Entered and Location return false; Exited, Drop and Ended return true.
                case DragAction.Entered:
                    Logger.Debug(TAG, "OnDragEntered");
                    break;
                case DragAction.Exited:
                    Logger.Debug(TAG, "OnDragExited");
                    result = true;
                    break;
                case DragAction.Drop:
                    OnDragDrop(dragEvent);
                    result = true;
                    break;
                case DragAction.Ended:
                    Logger.Debug(TAG, "OnDragEnded");
                    // The grid is refreshed when every drag ends, whether or not there was a drop,
                    // and the item hidden at the start is shown again.
                    ItemView.Visibility = ViewStates.Visible;
                    Adapter.NotifyDataSetChanged();
                    result = true;
                    break;
                case DragAction.Location:
                    DragDropAnimator.HandleMovementAnimation(view, TargetGrid, dragEvent);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Detaching the touch and drag listeners ends this instance's role, so later touches and
        /// drags do not reach it.
        /// </summary>
        private void OnDragDrop(DragEvent dragEvent)
        {
            Logger.Debug(TAG, "OnDrop X = " + dragEvent.GetX() + ", Y = " + dragEvent.GetY());

            View dragView = (View)dragEvent.LocalState;
            dragView.SetOnTouchListener(null);
            TargetGrid.SetOnDragListener(null);
            if (RotationAnimator != null) { RotationAnimator.End(); }
            // Clears the transient state on both views so the grid may recycle them again.
            ViewCompat.SetHasTransientState(ItemView, false);
            ViewCompat.SetHasTransientState(dragView, false);

            int position = PointToPosition(TargetGrid, dragEvent);
            Logger.Debug(TAG, "OnDrop: position = " + position);
            // The item is moved from its original index to the index under the drop point, and the
            // adapter is then reassigned so the grid rebuilds its child views.
            Adapter.ChangeItemPosition(OldPosition, position, TargetGrid);
            TargetGrid.Adapter = Adapter;
        }

        private void StopAnimation(View oldView, ObjectAnimator animator)
        {
            animator.End();
        }

        /// <summary>
        /// The animator's index counts only visible children, so the first visible adapter position
        /// is added to turn it into an adapter index. For example, visible index 2 with first
        /// visible position 6 gives 8.
        /// </summary>
        private int PointToPosition(GridView grid, DragEvent dragEvent)
        {
            Logger.Debug(TAG, "PointToPosition: X = " + dragEvent.GetX() + ", Y = " + dragEvent.GetY());

            var finalPosition = this.DragDropAnimator.PointToPosition(dragEvent, grid) + grid.FirstVisiblePosition;

            Logger.Debug(TAG, "PointToPosition: finalPosition = " + finalPosition);
            return finalPosition;
        }

        /// <summary>
        /// Builds a wiggle that rotates 0 to -10 to 0 to 10 to 0 degrees over 400 ms, repeating
        /// forever at constant speed. A null view gives a null animator, which is why callers check
        /// for null.
        /// </summary>
        private ObjectAnimator GetRotationAnimator(View itemView)
        {
            ObjectAnimator returnValue = null;
            if (itemView != null)
            {
                float[] values = { 0f, -10f, 0f, 10f, 0f };
                returnValue = ObjectAnimator.OfFloat(itemView, "rotation", values);
                returnValue.SetDuration(400);
                returnValue.RepeatMode = ValueAnimatorRepeatMode.Restart;
                returnValue.RepeatCount = ValueAnimator.Infinite;
                returnValue.SetInterpolator(new LinearInterpolator());
            }
            return returnValue;
        }
    }
}
