/*
 * Keeps a horizontal bar of picture items in step with SentenceBarHelper, which holds the item
 * list, while this class owns the item views inside the LinearLayout. The constructor sizes items
 * from the sentence-grid setting, creates the shared bitmap loader, builds one inflated view per
 * stored item and registers itself in Current. Later calls add, remove, rebuild or resize items
 * and then scroll to the end. Helper order and child order are kept equal, because resizing and
 * highlighting look children up by position. Tapping an item speaks its word, a long press removes
 * it, and SpeakSentence speaks all of them.
 */
using System;
using System.Collections.Generic;

using Android.Animation;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Util;

using Core.Shared;
using Core.Droid;

namespace LetMeTalk_Android
{
    public class SentenceBarContent
    {
        const string TAG = "SentenceBarContent";

        const int VIEW_MARGIN_TOP = 10;
        const int VIEW_MARGIN_BOTTOM = 10;
        const int VIEW_MARGIN_LEFT = 5;
        const int VIEW_MARGIN_RIGHT = 5;
        /// <summary>
        /// Y position passed to SmoothScrollTo; the bar only moves horizontally.
        /// </summary>
        const int SCROLL_HEIGHT = 0;
        const int MAX_ITEMS = 30;
        /// <summary>
        /// Milliseconds used for every duration and start delay set in PrepareLayoutTransitions.
        /// </summary>
        const int TRANSITION_DURATION = 150;
        const int FIRST_ITEM = 0;

        readonly LinearLayout linearLayout;
        /// <summary>
        /// One LayoutParams instance, built by PrepareLayoutParameters, is shared by the image view
        /// of every item, so a size change only needs it rebuilt and reassigned.
        /// </summary>
        LinearLayout.LayoutParams itemViewLayoutParams;
        HorizontalScrollView scrollView;

        /// <summary>
        /// Item side length in pixels from the last PrepareLayoutParameters call; ScrollToLastView
        /// uses it to estimate the content width.
        /// </summary>
        int viewPixelSize = 0;
        /// <summary>
        /// Size last applied by SetImageDpSize; it starts at 0, so the first call with a nonzero
        /// setting always rebuilds the items.
        /// </summary>
        int oldDpSize = 0;

        /// <summary>
        /// Passed to the bitmap loader so images are fetched synchronously while views are built.
        /// </summary>
        const Boolean LOAD_IMAGE_ASYNC = false;

        /// <summary>
        /// Set to the most recently constructed bar at the end of its constructor.
        /// </summary>
        public static SentenceBarContent Current = null;

        /// <summary>
        /// Child index last passed to HighlightItem; -1 means none yet, and unhighlighting does not
        /// reset it.
        /// </summary>
        int LastHighlightedItem = -1;
        const int HighlightDurationMs = 500;
        Android.Graphics.Color SentenceBarHighlightColor = new Android.Graphics.Color(142, 236, 142);
        Android.Graphics.Color SentenceBarBackgroundColor = new Android.Graphics.Color((int)AndroidConstants.BACKGROUND_COLOR);

        /// <summary>
        /// Order matters here: the layout params and the bitmap loader must exist before
        /// FillLinearLayout builds views, and viewPixelSize must be set before ScrollToLastView.
        /// The layout must already carry a LayoutTransition, since PrepareLayoutTransitions calls
        /// into it directly.
        /// </summary>
        public SentenceBarContent(Activity activity, LinearLayout linearLayout, HorizontalScrollView scrollView)
        {
            this.linearLayout = linearLayout;
            this.scrollView = scrollView;
            scrollView.SetBackgroundColor(SentenceBarBackgroundColor);

            int dpSize = GetDpSize();
            Logger.Debug(TAG, "SentenceBarContent: constructor: dpSize = " + dpSize);

            PrepareLayoutParameters(dpSize);

            AndroidClassStorage.SentenceBarHandleBitmaps = new HandleBitmaps(dpSize, new DecodeImages(dpSize));

            FillLinearLayout(linearLayout, SentenceBarHelper.GetItems());

            scrollView.OverScrollMode = OverScrollMode.Always;
            ScrollToLastView();

            Current = this;

            PrepareLayoutTransitions(linearLayout.LayoutTransition);
        }

        /// <summary>
        /// Rebuilds the children from scratch, one view per item in list order, and tags each with
        /// its content item id and image so the click handlers can find the data; an empty list
        /// leaves the bar empty.
        /// </summary>
        private void FillLinearLayout(LinearLayout layout, List<ContentItem> itemList)
        {
            layout.RemoveAllViews();

            foreach (ContentItem item in itemList)
            {
                DataClasses.UserImages userImage = item.UserImage;
                int contentItemId = item.Id;

                var view = GetView(userImage);
                layout.AddView(view);

                ViewTags.SetTag(view, new SentenceBarHolder(contentItemId, userImage));
            }
        }

        private View GetView(DataClasses.UserImages image)
        {
            // Inflated without a parent, so no layout params come from the parent; the shared
            // itemViewLayoutParams are set on the image view below.
            var view = DalviraActivity.CurrentActivity.LayoutInflater.Inflate(Resource.Layout.sentencebar_image, null);

            var imageView = view.FindViewById<ManagedImageView>(Resource.Id.sentencebar_image);
            var textView = view.FindViewById<TextView>(Resource.Id.sentencebar_text);

            imageView.LayoutParameters = itemViewLayoutParams;
            
            SetImageToImageView(imageView, image);
            imageView.SetBackgroundColor(CategoryImageFunctions.GetItemBackgroundColor(new DataClasses.CategoryItem(image)));

            // Handlers go on the inflated root, which is the view that later carries the
            // SentenceBarHolder tag.
            view.Click += OnImageClick;
            view.LongClick += OnImageLongClick;

            ShowHideTextView(image, textView);

            return view;
        }

        ///<summary>
        ///Sets the stored image (from datastorage) to the image view
        ///Case: App startup or refill sentence bar
        ///</summary>
        private void SetImageToImageView(ImageView view, DataClasses.UserImages image)
        {
            Logger.Debug(TAG, "SetImageToImageView: imageId = " + image.imageId + ", view hash = " + view.GetHashCode());

            // get bitmap of image
            var bitmap = (ManagedBitmapDrawable)AndroidClassStorage.SentenceBarHandleBitmaps.GetBitmapByUserImage(
                AndroidConstants.LARGE_IMAGE_FILEPATH, image, LOAD_IMAGE_ASYNC);

            // Without a bitmap the view keeps whatever drawable it had, for example the old image
            // when SetImageDpSize reloads.
            if (bitmap == null)
            {
                return;
            }

            view.SetImageDrawable(bitmap);

            Logger.Debug(TAG, "SetImageToImageView: Image gesetzt, imageId = " + image.imageId);
        }

        private void ShowHideTextView(DataClasses.UserImages image, TextView textView)
        {
            string text = CategoryImageHelper.GetItemText(new DataClasses.CategoryItem(image));

            ShowHideTextView(text, textView);
        }

        /// <summary>
        /// When words are hidden the view is set to Gone, matching the layout height without
        /// text. Empty text keeps the current text.
        /// </summary>
        private void ShowHideTextView(string imageText, TextView textView)
        {
            if (ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SENTENCEBAR_SHOW_WORDS))
            {
                textView.Visibility = ViewStates.Visible;

                // The text size is recomputed from the current grid size on each call, so resized
                // items get a fitting font.
                float textSize = GetTextSize();
                textView.SetTextSize(ComplexUnitType.Dip, textSize);
                    
                if (!string.IsNullOrEmpty(imageText))
                {
                    textView.Text = imageText;
                }
            }
            else
            {
                textView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Used when resizing: the empty string reapplies visibility and size but keeps the text
        /// already shown.
        /// </summary>
        private void ShowHideTextView(TextView textView)
        {
            ShowHideTextView(string.Empty, textView);
        }

        /// <summary>
        /// Derives pixel sizes for items and the bar height. Example: if Dp2Pixel gives 200 for the
        /// item size and 20 for each vertical margin, the bar is 240 high without words; with words
        /// shown, a band of the converted text size plus both vertical margins is added.
        /// </summary>
        private void PrepareLayoutParameters(int dpSize)
        {
            int size = Dp2PixelConversion.Dp2Pixel(dpSize);
            viewPixelSize = size;

            int marginLeft = Dp2PixelConversion.Dp2Pixel(VIEW_MARGIN_LEFT);
            int marginRight = Dp2PixelConversion.Dp2Pixel(VIEW_MARGIN_RIGHT);
            int marginTop = Dp2PixelConversion.Dp2Pixel(VIEW_MARGIN_TOP);
            int marginBottom = Dp2PixelConversion.Dp2Pixel(VIEW_MARGIN_BOTTOM);

            Logger.Debug(TAG, "PrepareLayoutParameters: PixelSize = " + size);

            itemViewLayoutParams = new LinearLayout.LayoutParams(size, size);
            itemViewLayoutParams.SetMargins(marginLeft, marginTop, marginRight, marginBottom);

            int textSize = 0;
            if (ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SENTENCEBAR_SHOW_WORDS))
                textSize = Dp2PixelConversion.Dp2Pixel((int)GetTextSize()) + marginTop + marginBottom;

            // FrameLayout params because the parent is the HorizontalScrollView, which is a
            // FrameLayout; width fills it and height is fixed.
            linearLayout.LayoutParameters = new FrameLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent, // width
                size + marginTop + marginBottom + textSize); //height
        }

        /// <summary>
        /// Switches off the sibling shift when an item is added, sets 150 ms for the other changes,
        /// and delays appearing items and the closing of a gap by 150 ms so they follow the
        /// neighbouring change.
        /// </summary>
        private void PrepareLayoutTransitions(LayoutTransition transition)
        {
            transition.SetAnimator(LayoutTransitionType.ChangeAppearing, null);
            transition.SetDuration(LayoutTransitionType.ChangeDisappearing, TRANSITION_DURATION);
            transition.SetDuration(LayoutTransitionType.Disappearing, TRANSITION_DURATION);
            transition.SetDuration(LayoutTransitionType.Appearing, TRANSITION_DURATION);

            transition.SetDuration(LayoutTransitionType.ChangeAppearing, TRANSITION_DURATION);
            transition.SetStartDelay(LayoutTransitionType.Appearing, TRANSITION_DURATION);
            transition.SetStartDelay(LayoutTransitionType.ChangeDisappearing, TRANSITION_DURATION);
        }

        public int GetDpSize()
        {
            // The bar uses the sentence-grid size setting as its item size in dp.
            return ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.GRIDSIZE_SENTENCEGRID);
        }

        private float GetTextSize()
        {
            // A new DefaultPreferences is built per call; the font size is picked to fit the
            // current item size.
            DefaultPreferences preferences = new DefaultPreferences();
            return preferences.GetFittingFontSizeDp(GetDpSize());
        }

        /// <summary>
        /// Adds one item and then scrolls so the new last item is visible.
        /// </summary>
        public void AddItemRefresh(DataClasses.UserImages image)
        {
            Logger.Debug(TAG, "AddItem: imageId = " + image.imageId);

            AddItem(image);
            ScrollToLastView();
        }

        private void AddItem(DataClasses.UserImages image)
        {
            Logger.Debug(TAG, "AddItem: imageId = " + image.imageId);

            // When the bar is disabled nothing is stored and no view is created.
            bool enable = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.ENABLE_SENTENCEBAR);
            if (!enable)
                return;
            
            // The oldest item is dropped only when the helper already holds more than MAX_ITEMS
            // before the add; with 31 stored items the first one is removed before the new one
            // goes in.
            if (SentenceBarHelper.Count() > MAX_ITEMS)
            {
                RemoveFirstItem();
            }

            // The id returned by the helper goes into the view tag so a long press can later
            // remove this exact entry.
            int id = SentenceBarHelper.AddItem(image);

            var view = GetView(image);
            linearLayout.AddView(view);

            ViewTags.SetTag(view, new SentenceBarHolder(id, image));
        }

        public void RemoveLastItemRefresh()
        {
            RemoveLastItem();
            ScrollToLastView();
        }

        private void RemoveLastItem()
        {
            // The helper is updated first; the child-count guard keeps an empty bar from calling
            // RemoveViewAt(-1).
            SentenceBarHelper.RemoveLastItem();

            // remove view
            if (linearLayout.ChildCount > 0)
                linearLayout.RemoveViewAt(linearLayout.ChildCount - 1);
        }

        /// <summary>
        /// Clears the stored items at once but posts the view removal to the UI thread, so this can
        /// be called from another thread.
        /// </summary>
        public void RemoveAllItems()
        {
            Logger.Debug(TAG, "RemoveAllItems");

            SentenceBarHelper.RemoveAllItems();

            // remove view
            DalviraActivity.CurrentActivity.RunOnUiThread(() =>
            {
                linearLayout.RemoveAllViews();
            });
        }


        // löscht das erste bild wenn SentenceBar voll ist
        private void RemoveFirstItem()
        {
            Logger.Debug(TAG, "RemoveFirstItem: enter, number items = " + SentenceBarHelper.Count());

            // Helper entry and view are both removed at index 0 so positions stay aligned.
            if (SentenceBarHelper.Count() > 0)
            {
                SentenceBarHelper.RemoveFirstItem();

                linearLayout.RemoveViewAt(0);
            }

            Logger.Debug(TAG, "RemoveFirstItem: finish, number items = " + SentenceBarHelper.Count());
        }

        /// <summary>
        /// Speaks the sentence built by the helper from all stored items through the main
        /// activity's shared text-to-speech engine.
        /// </summary>
        public void SpeakSentence()
        {
            Logger.Debug(TAG, "SpeakSentence");

            var sentence = SentenceBarHelper.GetSentenceString();

            Logger.Debug(TAG, "SpeakSentence: sentence = " + sentence);
            CategoryImageMainActivity.TextToSpeechEngine.SpeakSentence(sentence);
        }

        /// <summary>
        /// Looks up the word of one image through the helper and speaks it on its own.
        /// </summary>
        private void SpeakImageWord(DataClasses.UserImages image)
        {
            string word = SentenceBarHelper.GetUserImageTranslation(image);

            Logger.Debug(TAG, "SpeakImageWord: word = " + word);

            CategoryImageMainActivity.TextToSpeechEngine.SpeakSingleWord(word);
        }

        private string GetUserImageTranslation(DataClasses.UserImages image)
        {
            return DataAccess.GetUserImageWord(image);
        }

        /// <summary>
        /// Reapplies the grid-size setting. Only when it differs from oldDpSize does it replace the
        /// bitmap loader and, for each child by position, reassign the shared layout params,
        /// refresh text visibility and size, and reload the image; child i must match helper item
        /// i. Going from 80 to 100 rebuilds, a second call with 100 only recomputes the params.
        /// </summary>
        public void SetImageDpSize()
        {
            int dpSize = GetDpSize();
            this.PrepareLayoutParameters(dpSize);

            Logger.Debug(TAG, "SetImageDpSize: dpSize = " + dpSize);

            if (dpSize != this.oldDpSize)
            {
                this.oldDpSize = dpSize;
                this.PrepareLayoutParameters(dpSize);

                AndroidClassStorage.SentenceBarHandleBitmaps = new HandleBitmaps(dpSize, new DecodeImages(dpSize));

                int itemsCount = linearLayout.ChildCount;

                for (int i = 0; i < itemsCount; i++)
                {
                    var view = linearLayout.GetChildAt(i);

                    var imageView = view.FindViewById<ImageView>(Resource.Id.sentencebar_image);
                    var textView = view.FindViewById<TextView>(Resource.Id.sentencebar_text);

                    imageView.LayoutParameters = itemViewLayoutParams;

                    ShowHideTextView(textView);

                    DataClasses.UserImages userImage = SentenceBarHelper.GetItemOnPosition(i).UserImage;
                    SetImageToImageView(imageView, userImage);
                }
            }
        }

        /// <summary>
        /// Discards all views, rebuilds them from the helper's current list and scrolls to the end.
        /// </summary>
        public void Refresh()
        {
            Logger.Debug(TAG, "Refresh()");

            FillLinearLayout(linearLayout, SentenceBarHelper.GetItems());
            ScrollToLastView();
        }

        /// <summary>
        /// Estimates the content as one item slot more than the stored items and scrolls so its
        /// right end meets the viewport. Example: viewPixelSize 200 and 5 items give a slot of 210
        /// and 1260 in total; with a scroll view 800 wide, newX is 460. If everything fits, newX
        /// stays 0.
        /// </summary>
        public void ScrollToLastView()
        {
            int viewWidth = viewPixelSize + VIEW_MARGIN_LEFT + VIEW_MARGIN_RIGHT;
            var scrollViewWidth = scrollView.Width;
            int newX = 0; // default = no scrolling
            var scrollSize = SentenceBarHelper.Count() * viewWidth + viewWidth;
            if (scrollSize > scrollViewWidth)
            {
                newX = scrollSize - scrollViewWidth;

                Logger.Debug(TAG, "ScrollToLastView: scroll to newX = " + newX);
            }
            else
            {
                Logger.Debug(TAG, "ScrollToLastView: no scrolling needed");
            }

            // smooth scroll
            scrollView.Post(new Java.Lang.Runnable(() =>
                {
                    Logger.Debug(TAG, "ScrollToLastView: smooth scroll to newX = " + newX);
                    // Runs from a runnable posted to the scroll view instead of directly, so it
                    // happens after the work already queued on the UI thread.
                    scrollView.SmoothScrollTo(newX, SCROLL_HEIGHT);
                }));
        }

        /// <summary>
        /// The sender is the item root view; its tag gives the image whose word is spoken.
        /// </summary>
        private void OnImageClick(Object sender, EventArgs args)
        {
            Logger.Debug(TAG, "OnImageClick");

            SentenceBarHolder holder = (SentenceBarHolder)ViewTags.GetTag((View)sender);
            SpeakImageWord(holder.UserImage);
        }

        private void OnImageLongClick(Object sender, EventArgs args)
        {
            Logger.Debug(TAG, "OnImageLongClick: remove image");

            var view = (View)sender;

            // remove image from sentence bar
            SentenceBarHolder holder = (SentenceBarHolder)ViewTags.GetTag(view);
            // Removal goes by the stored id rather than by position, because positions shift as
            // other items are removed.
            SentenceBarHelper.RemoveContentItemById(holder.Id);

            // remove view from layout
            linearLayout.RemoveView(view);
        }

        /// <summary>
        /// index is a child position; its background animates from the bar color to the highlight
        /// color, and the index is kept for UnhighlightLastItem.
        /// </summary>
        public void HighlightItem(int index)
        {
            Logger.Debug(TAG, "HighlightItem: index = " + index);
            this.LastHighlightedItem = index;
            MarkUnmarkItem(SentenceBarBackgroundColor, SentenceBarHighlightColor, index);
        }

        /// <summary>
        /// Reverse of HighlightItem: animates from the highlight color back to the bar color.
        /// </summary>
        public void UnhighlightItem(int index)
        {
            Logger.Debug(TAG, "UnhighlightItem: index = " + index);
            MarkUnmarkItem(SentenceBarHighlightColor, SentenceBarBackgroundColor, index);
        }

        public void UnhighlightLastItem()
        {
            Logger.Debug(TAG, "UnhighlightLastItem: index = " + LastHighlightedItem);
            if (LastHighlightedItem >= 0)
                UnhighlightItem(LastHighlightedItem);
        }

        /// <summary>
        /// The range is checked at call time, but the lookup is posted to the UI thread; GetChildAt
        /// returns null if the child is gone by then, which StartHighlightAnimation skips.
        /// </summary>
        private void MarkUnmarkItem(Android.Graphics.Color fromColor, Android.Graphics.Color toColor, int index)
        {
            Logger.Debug(TAG, "MarkUnmarkItem: fromColor = " + fromColor + ", toColor = " + toColor + ", index = " + index);

            if (index < linearLayout.ChildCount && index >= 0)
            {
                DalviraActivity.CurrentActivity.RunOnUiThread(() =>
                {
                    View image = this.linearLayout.GetChildAt(index);

                    StartHighlightAnimation(image, fromColor, toColor);
                });
            }
        }

        private void StartHighlightAnimation(View view, Android.Graphics.Color fromColor, Android.Graphics.Color toColor)
        {
            if (view != null)
            {
                // Animates the view's backgroundColor property; ArgbEvaluator blends each color
                // channel instead of the packed int. With RepeatCount 0 it runs once over 500 ms
                // and ends at toColor.
                var backgroundAnimator = ObjectAnimator.OfInt(view, "backgroundColor", (int)fromColor, (int)toColor);
                backgroundAnimator.SetDuration(HighlightDurationMs);
                backgroundAnimator.SetEvaluator(new ArgbEvaluator());
                backgroundAnimator.RepeatMode = ValueAnimatorRepeatMode.Reverse;
                backgroundAnimator.RepeatCount = 0;
                backgroundAnimator.Start();
            }
        }

        /// <summary>
        /// Tag object on each item view pairing the helper's item id with its image; it derives
        /// from Java.Lang.Object so it can be held as a Java-side tag.
        /// </summary>
        private class SentenceBarHolder : Java.Lang.Object
        {
            public SentenceBarHolder(int id, DataClasses.UserImages userImage)
            {
                this.Id = id;
                this.UserImage = userImage;
            }

            public int Id { get; private set; }
            public DataClasses.UserImages UserImage { get; private set; }
        }
    }
}
