/*
 * Fills the language-picker list with one row per entry of the default image-language list, plus
 * one extra row at the end for "other languages". Each row shows a voice-availability icon, the
 * native and English names, and a highlighted background if that language is the one currently
 * stored. Rows are recycled through a holder kept in a view tag. Tapping the text area either
 * passes the row position back to the owning ChoseLanguageView or, on the extra row, opens
 * OtherLanguageView. Tapping the icon starts a voice download. The activity passed in must be a
 * ChoseLanguageView.
 */
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;


using Core.Droid;
using Core.Shared;

using DataClasses;

namespace LetMeTalk_Android
{
    /// <summary>
    /// Row positions 0 to entries.Count - 1 map directly to list entries, and position
    /// entries.Count is the extra row.
    /// </summary>
    internal class ChoseLanguageAdapter : BaseAdapter
    {
        private Activity activity;
        private const string TAG = "ChoseLanguageAdapter";

        /// <summary>
        /// List index equals row position, so this list's order decides both the row order and the
        /// order in which the availability array is read.
        /// </summary>
        private List<LanguageList> entries;
        /// <summary>
        /// Backing field for LanguageIsAvailable; stays null until that property is first read.
        /// </summary>
        private VoiceAvailable[] _languageIsAvailable;
        private readonly ChoseLanguageView choseLanguageView;

        /// <summary>
        /// Caches the row's child views so a recycled row skips FindViewById. Position is rewritten
        /// on every bind, so the click handlers read the row's current position.
        /// </summary>
        class ChoseLanguageHolder : Java.Lang.Object
        {
            public ImageView StatusIcon;
            public TextView EnglishLanguageName;
            public TextView OriginalLanguageName;
            public LinearLayout TextViewLayout;
            public int Position;
        }

        /// <summary>
        /// The cast throws InvalidCastException for any activity that is not a ChoseLanguageView,
        /// so this adapter can only be hosted there.
        /// </summary>
        public ChoseLanguageAdapter(Activity activity, Settings settings)
        {
            Logger.Debug(TAG, "ChoseLanguageAdapter: enter Constructor");
            this.activity = activity;
            this.choseLanguageView = (ChoseLanguageView)activity;

            this.entries = new DefaultPreferences().IMAGE_LANGUAGE_ENTRIES;
        }

        /// <summary>
        /// Filled on first read and reused for the adapter's lifetime. If the speech engine is null
        /// at that moment, every slot is marked VoiceNotAvailable and that answer stays cached. A
        /// new adapter, built on each resume of ChoseLanguageView, starts over.
        /// </summary>
        private VoiceAvailable[] LanguageIsAvailable
        {
            get
            {
                if (_languageIsAvailable == null)
                {
                    if (CategoryImageMainActivity.TextToSpeechEngine != null)
                    {
                        _languageIsAvailable = CategoryImageMainActivity.TextToSpeechEngine.CheckLanguagesAvailable(
                            new DefaultPreferences().IMAGE_LANGUAGE_ENTRIES);
                    }
                    else
                    {
                        _languageIsAvailable = new VoiceAvailable[279];

                        for (int i = 0; i < 279; i++)
                        {
                            _languageIsAvailable[i] = VoiceAvailable.VoiceNotAvailable;
                        }
                    }
                }

                return _languageIsAvailable;
            }
        }

        public override long GetItemId(int position)
        {
            Logger.Debug(TAG, "GetItemId: position = " + position);
            return position;
        }

        /// <summary>
        /// Returns the position boxed as a Java object, not the language; callers that need the
        /// entry use GetItemOnPosition.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            Logger.Debug(TAG, "GetItem: position = " + position);
            return position;
        }

        /// <summary>
        /// The +1 is the extra "other languages" row: with 5 entries, Count is 6 and position 5 is
        /// that row.
        /// </summary>
        public override int Count
        {
            get { return (entries.Count + 1); }
        }

        /// <summary>
        /// For position entries.Count a new LanguageList is built on each call. Any larger position
        /// throws from the list indexer.
        /// </summary>
        public LanguageList GetItemOnPosition(int position)
        {
            if (position == entries.Count)
            {
                Logger.Debug(TAG, "GetItemOnPosition: other language");
                return GetOtherLanguageEntry();
            }
            return entries[position];
        }

        public override View GetView(int position, View view, ViewGroup parent)
        {
            Logger.Debug(TAG, "GetView(): Position = " + position);

            ChoseLanguageHolder holder;
            // Breadcrumb that grows at each step, so a failure rethrown below reports how far
            // binding got.
            var stepsReached = "DEBUG1 ";

            try
            {

                // Click handlers are attached only when a row is inflated, so a recycled row never
                // collects a second handler.
                if (view == null)
                {
                    stepsReached += "DEBUG2 ";
                    view = activity.LayoutInflater.Inflate(Resource.Layout.choselanguage_item_row, null);

                    stepsReached += "DEBUG3 ";
                    holder = new ChoseLanguageHolder();

                    stepsReached += "DEBUG4 ";
                    holder.StatusIcon = view.FindViewById<ImageView>(Resource.Id.choseLanguageStatusIcon);

                    stepsReached += "DEBUG5 ";
                    holder.EnglishLanguageName = view.FindViewById<TextView>(Resource.Id.choseLanguageEnglishName);

                    stepsReached += "DEBUG6 ";
                    holder.OriginalLanguageName = view.FindViewById<TextView>(Resource.Id.choseLanguageOriginalName);

                    stepsReached += "DEBUG7 ";
                    holder.TextViewLayout = view.FindViewById<LinearLayout>(Resource.Id.choseLanguageTextLayout);

                    stepsReached += "DEBUG8 ";
                    holder.StatusIcon.Click += DownloadVoiceFilesOnClick;

                    stepsReached += "DEBUG9 ";
                    holder.TextViewLayout.Click += SetLanguageClick;

                    stepsReached += "DEBUG10 ";
                    // The tag is keyed by the layout resource id. The else branch and
                    // SetLanguageClick must read it back with the same key.
                    view.SetTag(Resource.Layout.choselanguage_item_row, holder);
                }
                else
                {
                    stepsReached += "DEBUG11 ";
                    holder = (ChoseLanguageHolder)view.GetTag(Resource.Layout.choselanguage_item_row);
                }

                stepsReached += "DEBUG12 ";
                LanguageList language = GetItemOnPosition(position);

                stepsReached += "DEBUG13 ";
                holder.OriginalLanguageName.Text = language.originalName;

                stepsReached += "DEBUG14 ";
                holder.EnglishLanguageName.Text = language.langFullName;

                stepsReached += "DEBUG15 ";
                // Must be set on every bind, because a recycled row may now stand for a different
                // position.
                holder.Position = position;

                stepsReached += "DEBUG16 ";


                // The last row has no voice state, so a transparent image is shown instead of a
                // status icon.
                if (position == (Count - 1))
                {
                    stepsReached += "DEBUG17 ";
                    LanguageHelper.SetImageResourceTransparance(holder.StatusIcon);
                }
                else
                {
                    stepsReached += "DEBUG18 ";
                    // Row position indexes the availability array directly, which relies on that
                    // array being ordered like entries.
                    LanguageHelper.SetImageResource(holder.StatusIcon, LanguageIsAvailable[position]);
                }

                stepsReached += "DEBUG19 ";

                // Compared against the stored image language. The extra row's id is entries.Count.
                LanguageHelper.SetCurrentLanguageColor(view, language.id);


                stepsReached += "DEBUG20 ";
            }
            catch (System.Exception ex)
            {
                // Only the original message is kept, joined to the breadcrumb; the original
                // exception is not attached as an inner exception.
                throw new System.Exception("catched exception: debug = " + stepsReached + ", message = " + ex.Message);
            }

            return view;
        }


        /// <summary>
        /// The sender is the text layout, and its parent is the row view that carries the holder
        /// tag.
        /// </summary>
        void SetLanguageClick(object sender, System.EventArgs args)
        {
            Logger.Debug(TAG, "SetLanguageClick");
            View currentView = (View)sender;
            View rowView = (View)currentView.Parent;
            var holder = (ChoseLanguageHolder)rowView.GetTag(Resource.Layout.choselanguage_item_row);

            var itemPosition = holder.Position;

            // Position entries.Count is the extra row, which opens the second list instead of
            // setting a language.
            if (itemPosition == entries.Count)
            {
                StartOtherLanguages();
                return;
            }

            choseLanguageView.SetLanguageByPosition(itemPosition);
        }

        void StartOtherLanguages()
        {
            Logger.Debug(TAG, "StartOtherLanguages");

            // Stored globally so OtherLanguageAdapter can close this picker once a language is
            // chosen there.
            AndroidClassStorage.CurrentChoseLanguageView = (ChoseLanguageView)activity;
            var intent = new Android.Content.Intent(activity, typeof(OtherLanguageView));
            activity.StartActivity(intent);
        }

        private LanguageList GetOtherLanguageEntry()
        {
            // The id equals entries.Count, the same as the row position. The translated name uses
            // the same text as OtherLanguageView's title.
            return new LanguageList(entries.Count, "Other languages", UiTranslations.GetText(171), "oth", "ot");
        }


        public void DownloadVoiceFilesOnClick(object sender, System.EventArgs args)
        {
            // Uses the app-wide current activity rather than this adapter's activity.
            Text2Speech.DownloadVoiceFiles(DalviraActivity.CurrentActivity);
        }
    }
}
