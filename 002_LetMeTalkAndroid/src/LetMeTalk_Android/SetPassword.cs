/*
 * An activity for setting the app password and turning the password check on or off. On start, it
 * shows the checkbox when the stored setting is on and the password entry when it is off, so only
 * one of them is visible. Saving a password of five or more characters stores it, turns the
 * setting on and switches the view to the checkbox. Unchecking the box turns the setting off and
 * shows the entry again. Each outcome shows an information dialog under the same fragment tag.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Core.Droid;
using Core.Shared;


namespace LetMeTalk_Android
{
    [Activity(Label = "SetPassword", Theme = "@android:style/Theme.Holo.Light")]
    public class SetPassword : DalviraActivity
    {
        private const string TAG = "SetPassword";

        private TextView headerTextView;

        private EditText passwordEditText;
        private Button okButton;
        private CheckBox checkbox;
        private LinearLayout passwordEditLayout;


        protected override void OnCreate(Bundle bundle)
        {
            // This calls the base class overload with the activity tag rather than base.OnCreate.
            OnCreate(TAG, bundle);

            SetContentView(Resource.Layout.activity_set_password);

            // Create your application here
            headerTextView = FindViewById<TextView>(Resource.Id.set_password_header);

            passwordEditText = (EditText)FindViewById(Resource.Id.passwordEdit);
            okButton = (Button)FindViewById(Resource.Id.okButton);
            checkbox = (CheckBox)FindViewById(Resource.Id.checkBox1);
            passwordEditLayout = (LinearLayout)FindViewById(Resource.Id.set_password_layout);


            headerTextView.Text = UiTranslations.GetText(UiTranslations.SET_PASSWORD_HEADER);

            passwordEditText.RequestFocus();
            passwordEditText.Hint = UiTranslations.GetText(UiTranslations.PICKER_INFO);

            okButton.Text = UiTranslations.GetText(276);

            okButton.Click += SaveButtonClicked;

            checkbox.Text = UiTranslations.GetText(UiTranslations.ENABLE_PASSWORD_DIALOG);
            checkbox.Checked = ReadWriteSettings.ReadValueBool(ReadWriteSettings.ENABLE_PASSWORD_SETTING);
            checkbox.Click += CheckboxClicked;

            // The visible control follows the stored setting: when off, only the password entry
            // shows; when on, only the checkbox shows.
            if (!checkbox.Checked)
            {
                checkbox.Visibility = ViewStates.Invisible;
            }
            else
            {
                passwordEditLayout.Visibility = ViewStates.Invisible;
            }

            ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// Checks the password length before storing anything. For example, "abcd" (4 characters)
        /// shows only the warning dialog and leaves the settings unchanged. "abcde" (5 characters)
        /// is stored, and the view switches to the checked, visible checkbox.
        /// </summary>
        private void SaveButtonClicked(object sender, System.EventArgs args)
        {
            Logger.Debug(TAG, "OK Clicked!");
            Logger.Debug(TAG, "Password length: " + passwordEditText.Text.Length);

            if (passwordEditText.Text.Length < 5)
            {
                Logger.Debug(TAG, "Password is too short, calling Error Dialog");

                PreparedDialogFragment fragment = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(UiTranslations.WARNING), UiTranslations.GetText(UiTranslations.ERROR_PASSWORD_TOO_SHORT), UiTranslations.GetText(UiTranslations.PICKER_OK_BUTTON), null);
                FragmentHelper.ShowDialogFragment(fragment, AndroidConstants.PASSWORD_FRAGMENT_TAG);
            }
            else
            {
                Logger.Debug(TAG, "Password length is ok");
                PreparedDialogFragment fragment = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(UiTranslations.INFORMATION), UiTranslations.GetText(UiTranslations.PASSWORD_CHANGED), UiTranslations.GetText(UiTranslations.PICKER_OK_BUTTON), null);
                FragmentHelper.ShowDialogFragment(fragment, AndroidConstants.PASSWORD_FRAGMENT_TAG);

                // The password is written before the enable flag.
                ReadWriteSettings.WriteValueString(ReadWriteSettings.PASSWORD_SETTING, passwordEditText.Text);
                ReadWriteSettings.WriteValueBool(ReadWriteSettings.ENABLE_PASSWORD_SETTING, true);

                checkbox.Checked = true;
                checkbox.Visibility = ViewStates.Visible;
                passwordEditLayout.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        /// Acts only when the box has just been unchecked. Checking it again does nothing here;
        /// once unchecked it is hidden anyway, and the only way to turn the setting back on is to
        /// save a new password.
        /// </summary>
        private void CheckboxClicked(object sender, System.EventArgs args)
        {
            if (!checkbox.Checked)
            {
                ReadWriteSettings.WriteValueBool(ReadWriteSettings.ENABLE_PASSWORD_SETTING, checkbox.Checked);

                checkbox.Visibility = ViewStates.Invisible;
                passwordEditLayout.Visibility = ViewStates.Visible;

                PreparedDialogFragment fragment = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(UiTranslations.INFORMATION), UiTranslations.GetText(UiTranslations.PASSWORD_DIALOG_INFO), UiTranslations.GetText(UiTranslations.PICKER_OK_BUTTON), null);
                FragmentHelper.ShowDialogFragment(fragment, AndroidConstants.PASSWORD_FRAGMENT_TAG);
            }
        }
        

        /// <summary>
        /// Up navigation in the action bar is handed to IconMenu, and its result is returned.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item) 
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");

            IconMenu iconMenu = new IconMenu();
            return iconMenu.DoUpNavigation(item, this);
        }
    }
}
