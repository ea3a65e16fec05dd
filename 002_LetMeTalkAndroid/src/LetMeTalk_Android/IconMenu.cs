/*
 * Builds the action bar menus and turns their selections into screen starts or calls on
 * CategoryImageFragment. CreateIconMenu adds items according to settings and current state, and
 * MenuItemSelected and DoUpNavigation dispatch on the item id. The settings item can be guarded by
 * a password dialog. The dialog's OK handler reads currentContext and passwordEditText, which
 * MenuItemSelected and ShowPasswordDialog store on this instance, so it works on the state of the
 * instance that opened the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Droid;
using Core.Shared;
using Android.Views;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.Content.PM;

namespace LetMeTalk_Android
{
    /// <summary>
    /// This class handles the Actionbar Icons on the top right.
    /// </summary>
    public class IconMenu
    {
        private const string TAG = "IconMenu";

        /// <summary>
        /// Set on every MenuItemSelected call and used later by HandlePasswordOkClicked to start
        /// the settings screen.
        /// </summary>
        private Context currentContext;
        /// <summary>
        /// The password field of the most recent dialog, replaced each time ShowPasswordDialog
        /// runs.
        /// </summary>
        private EditText passwordEditText;


        public IconMenu()
        {

        }

        /// <summary>
        /// Creates the Icon menu. The icons are the pictures in the upper right corner.
        /// </summary>
        /// <param name="menu">Menu.</param>
        public void CreateIconMenu(IMenu menu)
        {
            // With the menu setting off, only the feedback item at the end is added.
            bool showMenu = ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SHOW_ACTIONBAR_MENU);
            // Every item gets order 1, and Android keeps insertion order among equal orders, so
            // the bar shows items in the order of the Add calls below.
            int ThisMenuItemOrderNumber = 1;
            int defaultGroupId = 0;

            //ShowAsAction:
            // Always: This item should always be shown as an action button embedded
            // directly within the Action Bar. Use with caution -- there is limited space 
            // in the Action Bar and this can very easily clutter the UI if too many items
            // are displayed this way. You should only use this for items that are very
            // frequently needed and of particular importance, usually no more than two
            // items and almost always when the item provides some indication of the
            // current state of the application (for example, the integrated Search item
            // can be expanded to show a search box).
            //IfRoom: This item should be shown as an action button if there is room for
            // it as determined by the system.Setting this flag is equivalent to setting
            // "ifRoom" as the value of the menu item's android:showAsAction XML attribute.

            ShowAsAction actionAlways = ShowAsAction.Always;
            // IfRoom items show as icons when there is space and move to the overflow otherwise.
            // actionCollapse carries neither IfRoom nor Always, so the legal item always sits in
            // the overflow.
            ShowAsAction actionIfRoomCollapse = ShowAsAction.IfRoom | ShowAsAction.CollapseActionView;
            ShowAsAction actionCollapse = ShowAsAction.CollapseActionView;

            Logger.Debug(TAG, "CreateIconMenu: ShowMenu = " + showMenu);
            if (showMenu)
            {
                // The play icon depends on ShowPlayIcon. Erase is always added, messenger only
                // when the current messenger asks for an icon, and add only when modifications are
                // allowed.
                if (this.ShowPlayIcon())
                {
                    AddMenuItem(menu, defaultGroupId, Resource.Id.iconbarmenu_PlaySentence, ThisMenuItemOrderNumber, UiTranslations.GetText(65), Resource.Drawable.play, actionAlways);
                }
                AddMenuItem(menu, defaultGroupId, Resource.Id.iconbarmenu_Erase, ThisMenuItemOrderNumber, UiTranslations.GetText(58), Resource.Drawable.undo, actionAlways);

                if (MessengerList.CurrentMessenger.ShowIcon)
                {
                    Logger.Debug(TAG, "Messenger: Show Icon");
                    AddMenuItem(menu, defaultGroupId, Resource.Id.iconbarmenu_Messenger, ThisMenuItemOrderNumber, UiTranslations.GetText(167), Resource.Drawable.messenger, actionAlways);
                }
                if (DataStorage.AllowModifications)
                {
                    AddMenuItem(menu, defaultGroupId, Resource.Id.iconbarmenu_add, ThisMenuItemOrderNumber, UiTranslations.GetText(57), Resource.Drawable.add, actionAlways);
                }
                AddMenuItem(menu, defaultGroupId, Resource.Id.menu_donations, ThisMenuItemOrderNumber, UiTranslations.GetText(59), Resource.Drawable.donate_active, actionIfRoomCollapse);
                AddMenuItem(menu, defaultGroupId, Resource.Id.menu_settings, ThisMenuItemOrderNumber, UiTranslations.GetText(63), Resource.Drawable.settings, actionIfRoomCollapse);
                AddMenuItem(menu, defaultGroupId, Resource.Id.iconbarmenu_voicehelper, ThisMenuItemOrderNumber, UiTranslations.GetText(236), Resource.Drawable.voicehelper, actionIfRoomCollapse);
                AddMenuItem(menu, defaultGroupId, Resource.Id.menu_share_app, ThisMenuItemOrderNumber, UiTranslations.GetText(64), Resource.Drawable.share, actionIfRoomCollapse);
                AddMenuItem(menu, defaultGroupId, Resource.Id.iconbarmenu_legal, ThisMenuItemOrderNumber, UiTranslations.GetText(56), Resource.Drawable.legal, actionCollapse);
            }

            // Feedback is added whatever the settings say, so the menu is never empty.
            AddMenuItem(menu, defaultGroupId, Resource.Id.menu_feedback, ThisMenuItemOrderNumber, UiTranslations.GetText(61), Resource.Drawable.feedback, actionIfRoomCollapse);
            
            Logger.Debug(TAG, "CreateIconMenu finished");
        }

        /// <summary>
        /// Adds a single always-visible item with the menu_settings id, so MenuItemSelected routes
        /// it through the settings path with its password check.
        /// </summary>
        public void CreateProfileSettingsActionMenu(IMenu menu)
        {
            int thisMenuItemOrderNumber = 1;
            int defaultGroupId = 0;
            ShowAsAction actionAlways = ShowAsAction.Always;

            AddMenuItem(menu, defaultGroupId, Resource.Id.menu_settings, thisMenuItemOrderNumber, UiTranslations.GetText(61), Resource.Drawable.settings, actionAlways);
        }

        /// <summary>
        /// Handles the user input for all icons (e.g. deleteAll, addNewItem).
        /// </summary>
        public bool MenuItemSelected(IMenuItem item, CategoryImageFragment categoryImageFragment, Activity activity)
        {
            // Returns true for the ids it fully handles. The help, share and messenger cases act
            // but leave itemSelected false, as does an unknown id, so the caller sees them as
            // unhandled.
            Logger.Debug(TAG, "MenuItemSelected: ItemId = " + item.ItemId);
            bool itemSelected = false;
            currentContext = activity;

            switch (item.ItemId)
            {
                case Resource.Id.menu_donations:
                    StartDonationScreen(activity);
                    itemSelected = true;
                    break;
                case Resource.Id.menu_feedback:
                    StartFeedbackScreen(activity);
                    itemSelected = true;
                    break;
                case Resource.Id.iconbarmenu_legal:
                    StartLegalNoticeScreen(activity);
                    itemSelected = true;
                    break;
                case Resource.Id.menu_settings:
                    // With the password setting on, the settings screen opens only from
                    // HandlePasswordOkClicked, after the dialog confirms the entry.
                    if (ReadWriteSettings.ReadValueBool(ReadWriteSettings.ENABLE_PASSWORD_SETTING))
                    {
                        ShowPasswordDialog(activity);
                    }
                    else 
                    {
						StartSettingsScreen(activity);
                    }
                    itemSelected = true;
                    break;
                case Resource.Id.iconbarmenu_search:
                    categoryImageFragment.ShowArasaacSearchBar(2);
                    itemSelected = true;
                    break;
                case Resource.Id.iconbarmenu_searchNewImage:
                    Logger.Debug(TAG, "SearchNewCategoryImage");
                    categoryImageFragment.SearchNewCategoryImage();
                    itemSelected = true;
                    break;
                case Resource.Id.iconbarmenu_add:
                    categoryImageFragment.AddNewItem();
                    itemSelected = true;
                    break;
                case Resource.Id.iconbarmenu_PlaySentence:
                    categoryImageFragment.SpeakSentence();
                    itemSelected = true;
                    break;
                case Resource.Id.iconbarmenu_Erase:
                    categoryImageFragment.DeleteLastImage();
                    itemSelected = true;
                    break;
                case Resource.Id.ProfileSettings_Help:
					OpenUrlInBrowser(activity, CurrentAppStore.SupportLink);
					break;
                case Resource.Id.menu_share_app:
                    Logger.Debug(TAG, "MenuItemSelected: ShareApp");
                    this.StartShareApp(activity);
                    break;
                case Resource.Id.iconbarmenu_voicehelper:
                    this.StartVoiceHelper(activity);
                    itemSelected = true;
                    break;
                case Resource.Id.iconbarmenu_Messenger:
                    // The message is sent only when the sentence bar holds at least one item;
                    // otherwise the click does nothing.
                    if (SentenceBarHelper.Count() > 0)
                    {
                        this.SendMessageWithMessenger();
                    }
                    break;
                case Android.Resource.Id.Home:
                    Logger.Debug(TAG, "UP navigation in action bar: catId = " + categoryImageFragment.CatId);
                    // Back is pressed only outside the start category and while the fragment is
                    // usable. Pending fragment transactions are executed first, so the back press
                    // acts on the current back stack. At the start category the click is still
                    // reported as handled.
                    if (categoryImageFragment.CatId != LmtConstants.START_CATEGORY && FragmentHelper.IsFragmentOk(categoryImageFragment))
                    {
                        activity.FragmentManager.ExecutePendingTransactions();
                        activity.OnBackPressed();
                    }
                    itemSelected = true;
                    break;
                default:
                    Logger.Debug(TAG, "unbekannte ItemId");
                    break;
            }

            return itemSelected;
        }


        /// <summary>
        /// These start helpers accept any Context and launch their target activity by type with an
        /// explicit intent.
        /// </summary>
        public void StartDonationScreen(Context context)
        {
            Logger.Debug(TAG, "StartDonationScreen");
            Intent intent = new Intent(context, typeof (Donations));
            context.StartActivity(intent);
        }

        public void StartFeedbackScreen(Context context)
        {
            Logger.Debug(TAG, "StartFeedbackScreen");
            Intent intent = new Intent(context, typeof(Feedback));
            context.StartActivity(intent);
        }

        public void StartLegalNoticeScreen(Context context)
        {
            Logger.Debug(TAG, "StartLegalNoticeScreen");
            Intent intent = new Intent(context, typeof (AboutActivity));
            context.StartActivity(intent);
        }

        public void StartSettingsScreen(Context activity)
        {
            Logger.Debug(TAG, "StartSettingsScreen");
            var intent = new Intent(activity, typeof (Settings));
            activity.StartActivity(intent);
        }
        
        /// <summary>
        /// Builds the dialog from an inflated single-field layout and stores the field in
        /// passwordEditText for the OK handler. The input type masks the entry, and RequestFocus
        /// together with the visible soft-input mode opens the keyboard with the dialog.
        /// </summary>
        private void ShowPasswordDialog(Context activity)
        {
			Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(activity);
            builder.SetTitle(UiTranslations.GetText(232));

            //get userInput EditText
            LayoutInflater inflater = (LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService);
            View layout = inflater.Inflate(Resource.Layout.input_edit_text, null);
            passwordEditText = (EditText)layout.FindViewById(Resource.Id.multiline_edittext_input_string);
            passwordEditText.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
            passwordEditText.Hint = UiTranslations.GetText(229);
            passwordEditText.RequestFocus();

            //Create Dialog
            builder.SetView(layout)
                .SetPositiveButton(UiTranslations.GetText(103), HandlePasswordOkClicked)
                .SetNegativeButton(UiTranslations.GetText(18), HandlePasswordCancelClicked);

            Android.App.AlertDialog dialog = builder.Create();
            dialog.Window.SetSoftInputMode(SoftInput.StateVisible);
            dialog.Show();
        }

        private void HandlePasswordOkClicked(object sender, EventArgs e)
        {
            // The entry is compared exactly and case-sensitively with the stored password string.
            // A match opens settings in the context saved by MenuItemSelected; a mismatch shows a
            // message dialog under PASSWORD_FRAGMENT_TAG.
            if (passwordEditText.Text.Equals(ReadWriteSettings.ReadValueString(ReadWriteSettings.PASSWORD_SETTING)))
            {
				StartSettingsScreen(currentContext);
            }
            else 
			{
				//show message dialogue
				PreparedDialogFragment fragment = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(230), UiTranslations.GetText(233), UiTranslations.GetText(103), null);
				FragmentHelper.ShowDialogFragment(fragment, AndroidConstants.PASSWORD_FRAGMENT_TAG);
            }

        }

        /// <summary>
        /// Nothing to do, because AlertDialog buttons dismiss the dialog on their own.
        /// </summary>
        private void HandlePasswordCancelClicked(object sender, EventArgs e)
        {
            
        }


        #region VoiceHelper
        private void StartVoiceHelper(Context activity)
        {
            Logger.Debug(TAG, "StartVoiceHelper");
            var intent = new Intent(activity, typeof(VoiceHelperActivity));
            activity.StartActivity(intent);
        }
        #endregion

        /// <summary>
        /// The text is wrapped as a Java string to call the Add overload that takes a char
        /// sequence. The icon and show-as-action flags are then set on the returned item.
        /// </summary>
        public void AddMenuItem(IMenu menu, int groupId, int menuItemId, int order, string text, int iconId, ShowAsAction showAsAction)
        {
            IMenuItem menuItem = menu.Add(groupId, menuItemId, order, new Java.Lang.String(text));
            menuItem.SetIcon(iconId);
            menuItem.SetShowAsAction(showAsAction);
        }

        /// <summary>
        /// Only the Home (up arrow) id is handled, by pressing back; any other id returns false.
        /// </summary>
        public bool DoUpNavigation(IMenuItem item, Activity activity)
        {
            bool itemSelected = false;

            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Logger.Debug(TAG, "UP navigation in action bar");
                    activity.OnBackPressed();
                    itemSelected = true;
                    break;
                default:
                    break;
            }

            return itemSelected;
        }

        /// <summary>
        /// Opens the fixed help page through the logging browser helper below.
        /// </summary>
        public void OpenProfileHelp(Activity activity)
        {
			OpenUrlInBrowser(activity, "http://aac-talker.example/?id=22");
        }

        private void OpenUrlInBrowser(Activity activity, string url)
		{
			Logger.Debug(TAG, "OpenUrl: url = " + url);
            OpenUrl.OpenUrlInBrowser(activity, url);
		}

        /// <summary>
        /// Starts at true and takes the speech engine's IsSpeechActive when an engine exists. It
        /// then turns false when it is still true and large buttons are on, or whenever the
        /// sentence bar is disabled. Example: no engine, large buttons off and sentence bar on give
        /// true; any case with the sentence bar off gives false.
        /// </summary>
        private bool ShowPlayIcon()
        {
            bool showPlayIcon = true;
            if (CategoryImageMainActivity.TextToSpeechEngine != null)
            {
                showPlayIcon = CategoryImageMainActivity.TextToSpeechEngine.IsSpeechActive();
            }
			if(showPlayIcon && ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.SHOW_LARGE_BUTTONS) || !ReadWriteSettings.ReadValueBool(ReadWriteSettingsKeys.ENABLE_SENTENCEBAR))
				showPlayIcon = false;
            return showPlayIcon;
        }
        private void SendMessageWithMessenger()
        {
            Logger.Debug(TAG, "SendMessageWithMessenger");
            Logger.Debug(TAG, "SendMessageWithMessenger: current messenger = " + MessengerList.CurrentMessenger.Data.MessengerName);
            // Passes all sentence bar items to the current messenger; MenuItemSelected calls this
            // only when the bar is not empty.
            MessengerList.CurrentMessenger.SendMessage(SentenceBarHelper.GetItems());
        }

        private void StartShareApp(Activity activity)
        {
            Logger.Debug(TAG, "StartShareApp");
            activity.StartActivity(new Intent(activity, typeof(ShareApp)));
        }
    }
}
