/*
 * Animates the cells of a GridView while an item is dragged over it. Cells between the drag's
 * start cell and the cell under the pointer slide one slot toward the start, and every other cell
 * returns to its recorded spot. The constructor snapshots the grid's children and their X/Y
 * coordinates once. Each drag event is then mapped to a child index and compared with the start
 * view's index in that snapshot. All moves target the recorded coordinates, so results are only
 * right while the grid's children stay as they were at construction.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Animation;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Core.Shared;
using DataClasses;

namespace LetMeTalk_Android
{
    public class DragDropAnimator
    {
        private const string TAG = "DragDropAnimator";
        /// <summary>
        /// The grid whose children are snapshotted. The methods also take a grid parameter, but
        /// indices and positions always come from this grid's snapshot.
        /// </summary>
        GridView TargetGrid;
        /// <summary>
        /// The view the drag started from. Its snapshot index is the fixed anchor for every shift.
        /// </summary>
        View OldView;
        /// <summary>
        /// The cell under the pointer at the last handled event, used to ignore repeated events
        /// over the same cell.
        /// </summary>
        View LastCurrentView;
        private const long AnimationDurationMs = 300;
        private const string TranslationX = "X";
        private const string TranslationY = "Y";
        private const bool DEBUGGING = false;

        /// <summary>
        /// Cached children in child-index order. It is filled on first access and never rebuilt.
        /// </summary>
        private List<View> _allViewsInGrid;
        public DragDropAnimator(GridView targetGridview, View oldView)
        {
            TargetGrid = targetGridview;
            OldView = oldView;
            // PreparePositions reads AllViewsInGrid, which builds the snapshot here, so both lists
            // are taken together and share indices.
            OriginalPositions = PreparePositions(AllViewsInGrid);
        }

        private List<View> AllViewsInGrid
        {
            get
            {
                if (_allViewsInGrid == null)
                {
                    _allViewsInGrid = GetAllViews(TargetGrid);
                }
                return _allViewsInGrid;
            }
        }

        /// <summary>
        /// Starting X/Y of each child, indexed like AllViewsInGrid. These are the target slots for
        /// both shifts and resets.
        /// </summary>
        private List<Positions> OriginalPositions { get; set; }
        enum Direction { Left,Right };

        /// <summary>
        /// Maps the event to a cell and returns early if that cell has not changed. Otherwise it
        /// recomputes the whole layout relative to OldView: each view starts its own property
        /// animation toward a recorded slot.
        /// </summary>
        internal void HandleMovementAnimation(View dragView, GridView targetGrid, DragEvent dragEvent)
        {
            View currentView = GetCurrentView(dragEvent, targetGrid);
            // LastCurrentView is null before the first event, so the first event always proceeds.
            if (currentView.Equals(LastCurrentView))
            {
                Logger.Debug(TAG, "HandleMovementAnimation2: currentView == oldView, do nothing!");
                return;
            }
            else
            {
                LastCurrentView = currentView;
                Direction direction = GetDirection(OldView, currentView, targetGrid);

                var allAnimators = new List<Animator>();

                if (direction == Direction.Left) //item moves to right
                {
                    AnimateLeft(OldView, currentView, targetGrid, allAnimators);
                }
                else
                {
                    AnimateRight(OldView, currentView, targetGrid, allAnimators);
                }
            }
        }

        /// <summary>
        /// Used when the pointer cell has a higher index than the start cell. Example with old 2
        /// and current 5: cells 0–1 and 6 onward return to their own slots, and cells 3, 4 and 5
        /// move into slots 2, 3 and 4. The dragged view at index 2 is not moved, leaving slot 5
        /// visually free for it.
        /// </summary>
        private void AnimateLeft(View oldView, View currentView, GridView targetGrid, List<Animator> allAnimators)
        {
            Logger.Debug(TAG, "AnimateLeft");

            int oldPosition = GetPositionView(targetGrid, oldView);
            int currentPosition = GetPositionView(targetGrid, currentView);

            ResetOtherPositions(oldPosition, currentPosition + 1, allAnimators);

            for (int position = oldPosition; position < currentPosition; position++)
            {
                MoveViewOverView(position + 1, position, allAnimators);
            }
        }

        /// <summary>
        /// Used when the pointer cell is at or before the start cell. Example with old 5 and
        /// current 2: cells 0–1 and 6 onward reset, and cells 2, 3 and 4 move into slots 3, 4 and
        /// 5. When current equals old, the loop is empty and every other cell simply resets.
        /// </summary>
        private void AnimateRight(View oldView, View currentView, GridView targetGrid, List<Animator> allAnimators)
        {
            Logger.Debug(TAG, "AnimateRight");

            int oldPosition = GetPositionView(targetGrid, oldView);
            int currentPosition = GetPositionView(targetGrid, currentView);

            ResetOtherPositions(currentPosition, oldPosition + 1, allAnimators);

            for (int position = currentPosition; position < oldPosition; position++)
            {
                MoveViewOverView(position, position + 1, allAnimators);
            }
        }

        /// <summary>
        /// Equal positions yield Right, which for identical indices only resets the other cells.
        /// </summary>
        private Direction GetDirection(View oldView, View currentView, GridView targetGrid)
        {
            int positionOld = GetPositionView(targetGrid, oldView);
            int positionCurrent = GetPositionView(targetGrid, currentView);

            Direction direction;
            if (positionOld < positionCurrent)
            {
                direction = Direction.Left; //item moves requires left animation
            }
            else
            {
                direction = Direction.Right;
            }

            Logger.Debug(TAG, "GetDirection: positionOld = " + positionOld + "; positionCurrent = " + positionCurrent + ", direction = " + direction);
            return direction;
        }

        /// <summary>
        /// Linear search by Equals over the snapshot. It returns -1 when the view is null or not
        /// among the snapshotted children. The index is into the snapshot, not the adapter.
        /// </summary>
        private int GetPositionView(GridView targetGrid, View view)
        {
            int position = 0;
            int foundPosition = -1;

            if (view != null)
            {
                foreach (View currentView in AllViewsInGrid)
                {
                    if (view.Equals(currentView))
                    {
                        foundPosition = position;
                        break;
                    }
                    position++;
                }
            }

            return foundPosition;
        }

        /// <summary>
        /// Collects only the children the GridView currently holds, which are its laid-out cells
        /// rather than every adapter item.
        /// </summary>
        private List<View> GetAllViews(GridView targetGrid)
        {
            var allViews = new List<View>();
            for (int childIndex = 0; childIndex < targetGrid.ChildCount; childIndex++)
            {
                View view = targetGrid.GetChildAt(childIndex);
                allViews.Add(view);
            }
            return allViews;
        }

        /// <summary>
        /// Moves the view at snapshot index oldPosition to the recorded starting coordinates of
        /// slot newPosition.
        /// </summary>
        private void MoveViewOverView(int oldPosition, int newPosition, List<Animator> allAnimators)
        {
            Logger.Debug(TAG, "MoveViewOverView: oldPosition = " + oldPosition + ", newPosition = " + newPosition);

            View oldView = AllViewsInGrid[oldPosition];
            Positions newPositions = OriginalPositions[newPosition];

            Logger.Debug(TAG, "MoveViewOverView: oldX = " + oldView.GetX() + ", newX = " + newPositions.X + ", oldY = " + oldView.GetY() + ", newY = " + newPositions.Y);

            MoveViewAnimated(oldView, newPositions);
        }

        /// <summary>
        /// Gets the correct position view is over, regardless it it's an item of this
        /// AllViewsInGrid or not. If the position is out of grid the position is set to the last positon or first with
        /// respect to the view direction.
        /// </summary>
        /// <returns>The current view.</returns>
        /// <param name="dragEvent">Drag event.</param>
        /// <param name="targetGrid">Target grid.</param>
        private View GetCurrentView(DragEvent dragEvent, GridView targetGrid)
        {
            // PointToPosition already caps the high end. The clamp here also turns a negative
            // result, such as a pointer above the first child, into 0, so the indexer below stays
            // in range.
            int finalPosition = PointToPosition(dragEvent, targetGrid);

            if (finalPosition >= AllViewsInGrid.Count)
            {
                finalPosition = AllViewsInGrid.Count - 1;
            }
            if (finalPosition < 0)
            {
                finalPosition = 0;
            }

            View currentView = AllViewsInGrid[finalPosition];
            Logger.Debug(TAG, "GetCurrentView: finalPosition = " + finalPosition + ", view = " + currentView);

            return currentView;
        }

        /// <summary>
        /// Gets current position, if the position is beyond the grid it gets the last position.
        /// </summary>
        /// <returns>The to position.</returns>
        /// <param name="dragEvent">Drag event.</param>
        /// <param name="targetGrid">Target grid.</param>

        internal int PointToPosition(DragEvent dragEvent, GridView targetGrid)
        {
            // LocalState has to be the dragged View given when the drag started, or the cast
            // throws. Its size plus the grid spacing gives the cell pitch.
            View dragView = (View)dragEvent.LocalState;
            int cellWidth = dragView.Width + targetGrid.HorizontalSpacing;
            int cellHeight = dragView.Height + targetGrid.VerticalSpacing;

            int column = (int)(dragEvent.GetX() / cellWidth);
            // Subtracts the first child's offset, so a scrolled grid (first child above the top)
            // and top padding (first child below it) are both corrected. Example: 3 columns,
            // pitch 100, point (250, 120), first child at y -40 gives row 1, column 2, position 5.
            int row = (int)((dragEvent.GetY() - targetGrid.GetChildAt(0).GetY()) / cellHeight);
            int finalPosition = row * targetGrid.NumColumns + column;

            // Only the upper end is capped here. Negative values are clamped later by
            // GetCurrentView.
            if (finalPosition >= targetGrid.ChildCount)
            {
                finalPosition = targetGrid.ChildCount - 1;
                Logger.Debug(TAG, "finalPosition out of range, set it to last position = " + finalPosition);
            }

            Logger.Debug(TAG, "PointToPosition: finalPosition = " + finalPosition);
            return finalPosition;
        }

        /// <summary>
        /// Records GetX/GetY of each child in snapshot order. These values include any translation
        /// already applied.
        /// </summary>
        private List<Positions> PreparePositions(List<View> allViews)
        {
            List<Positions> positions = new List<Positions>();
            foreach (View view in allViews)
            {
                positions.Add(new Positions(view.GetX(), view.GetY()));
            }
            return positions;
        }

        /// <summary>
        /// Returns every view outside the half-open range from untilPosition up to fromPosition to
        /// its own starting slot, leaving that range to the shift loops. Example: until 2 and from
        /// 6 with 8 views resets views 0, 1, 6 and 7.
        /// </summary>
        private void ResetOtherPositions(int untilPosition, int fromPosition, List<Animator> allAnimators)
        {
            Logger.Debug(TAG, "ResetOtherPositions: until = " + untilPosition + ", from = " + fromPosition);

            for (int position = 0; position < untilPosition; position++)
            {
                Logger.Debug(TAG, "ResetOtherPositions: Loop1: index = " + position);
                ResetPosition(AllViewsInGrid[position], OriginalPositions[position], allAnimators, position);

            }
            for (int position = fromPosition; position < AllViewsInGrid.Count; position++)
            {
                Logger.Debug(TAG, "ResetOtherPositions: Loop2: index = " + position);
                ResetPosition(AllViewsInGrid[position], OriginalPositions[position], allAnimators, position);
            }
        }

        void ResetPosition(View view, Positions position, List<Animator> allAnimators, int index)
        {
            MoveViewAnimated(view, position);
        }

        private void MoveViewAnimated(View plainView, Positions newPosition)
        {
            DalviraRelativeLayout view = plainView as DalviraRelativeLayout;
            // Only attached DalviraRelativeLayout cells are animated. Other view types are skipped
            // without effect.
            if ((view != null) && view.IsAttached)
            {
                // Coordinates are truncated to whole pixels before comparing, so 120.4 against
                // 120.9 counts as equal and starts no new animation.
                bool positionsAreActuallyDifferent = (int)view.GetX() != (int)newPosition.X || (int)view.GetY() != (int)newPosition.Y;
                if (positionsAreActuallyDifferent)
                {
                    view.Animate().X(newPosition.X).Y(newPosition.Y).SetDuration(AnimationDurationMs).SetInterpolator(new Android.Views.Animations.AccelerateDecelerateInterpolator());
                }
            }
        }

        /// <summary>
        /// Immutable X/Y pair in the grid's coordinate space.
        /// </summary>
        private class Positions
        {
            public Positions(float x, float y)
            {
                X = x;
                Y = y;
            }

            public float X { get; private set; }
            public float Y { get; private set; }
        }
    }
}
