/*
 * Lists the additional languages that are not in the main picker. Each row position is offset into
 * the OtherLanguages lookup arrays to build an item with id, name and ISO codes. Tapping a row
 * stores that language through LanguageHelper.SetLanguage, which finishes this adapter's activity.
 * The adapter also finishes the main picker recorded in AndroidClassStorage, so both lists close.
 */
using System;

using Android.App;
using Android.Views;
using Android.Widget;

using Core.Droid;
using Core.Shared;

namespace LetMeTalk_Android
{
    public class OtherLanguageAdapter : BaseAdapter
    {
        private readonly Activity activity;
        private const string TAG = "OtherLanguageAdapter";

        public OtherLanguageAdapter(Activity activity, Settings settings)
        {
            Logger.Debug(TAG, "ChoseLanguageAdapter: enter Constructor");
            this.activity = activity;
        }


        public override long GetItemId(int position)
        {
            return position;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// The row count comes from NUMBER_OTHER_LANGUAGES, not from the array lengths.
        /// </summary>
        public override int Count
        {
            get { return OtherLanguages.NUMBER_OTHER_LANGUAGES; }
        }

        class OtherLanguageHolder : Java.Lang.Object
        {
            public TextView EnglishLanguageName;
            public int Position;
        }

        /// <summary>
        /// The id is the position plus 18, and it indexes all three OtherLanguages arrays. For
        /// example, position 0 gives id 18, so each array needs at least NUMBER_OTHER_LANGUAGES +
        /// 18 entries.
        /// </summary>
        private OtherLanguageItem GetItemAtPosition(int position)
        {
            int id = position + 18;
           return new OtherLanguageItem(id, OtherLanguages.OtherLanguageNames[id], OtherLanguages.OtherLanguageIso2Code[id],OtherLanguages.OtherLanguageIso3Code[id]);
        }

        public override View GetView(int position, View view, ViewGroup parent)
        {
            Logger.Debug(TAG, "GetView(): Position = " + position);

            OtherLanguageHolder holder;

            var item = GetItemAtPosition(position);

            if (view == null)
            {
                view = activity.LayoutInflater.Inflate(Resource.Layout.otherlanguage_row, null);

                holder = new OtherLanguageHolder();
                
                holder.EnglishLanguageName = view.FindViewById<TextView>(Resource.Id.otherLanguageEnglishName);
                // Attached only when the row is inflated, so recycled rows do not stack handlers.
                holder.EnglishLanguageName.Click += SetLanguageClick;

                ViewTags.SetTag(view, holder);
            }
            else
            {
                holder = (OtherLanguageHolder)ViewTags.GetTag(view);
            }

            // Rewritten on every bind because a recycled row may now stand for another position.
            holder.Position = position;

            holder.EnglishLanguageName.Text = item.FullName;

            LanguageHelper.SetCurrentLanguageColor(view, item.Id);

            return view;
        }

        void SetLanguageClick(object sender, System.EventArgs args)
        {
            Logger.Debug(TAG, "SetLanguageClick");
            View currentView = (View)sender;
            // The text view's parent must be the row root tagged in GetView, or the holder lookup
            // fails.
            View rowView = (View)currentView.Parent;

            var holder = (OtherLanguageHolder)ViewTags.GetTag( rowView);
            var item = GetItemAtPosition(holder.Position);

            Logger.Debug(TAG, "id = " + item.Id + ", fullname = " + item.FullName + ", iso3code = " + item.Iso3Code);

            // Passes this adapter's activity, which the queued worker finishes after the change.
            LanguageHelper.SetLanguage(activity, item.Id, item.FullName, item.Iso3Code);
            
            
            // Also closes the main picker. The null-conditional skips this when that picker has
            // already been destroyed and cleared its reference.
            AndroidClassStorage.CurrentChoseLanguageView?.Finish();
            
        }

        private class OtherLanguageItem
        {
            public OtherLanguageItem(int id, string fullName, string iso2Code, string iso3Code)
            {
                Id = id;
                FullName = fullName;
                Iso2Code = iso2Code;
                Iso3Code = iso3Code;
            }

            public int Id { get; private set; }
            public string FullName { get; private set; }
            public string Iso2Code { get; private set; }
            public string Iso3Code { get; private set; }
        }
    }
}
