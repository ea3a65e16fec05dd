/*
 * Activity that saves a backup under a name the user types or picks from the existing backups. The
 * file list comes from the backup directory and is shown through BackupAdapter, which calls back
 * through IBackupClicks. On save, the name is cleaned and shortened; if a backup with that name
 * exists, a dialog asks before overwriting. CreateBackup then runs with a configuration built for
 * that name, shows a toast and finishes the activity.
 */
using System.IO;
using System.Text.RegularExpressions;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using Core.Droid;
using Core.Shared;
using Core.Shared.Backup;

namespace LetMeTalk_Android
{
    [Activity(Label = "StoreBackup", Theme = "@android:style/Theme.Holo.Light")]
    public class StoreBackup : DalviraActivity, IBackupClicks
    {
        private const string TAG = "StoreBackup";
        private TextView headerTextView;

        private ListView fileListView;

        private EditText profileNameBox;
        private Button profileNameButton;

        /// <summary>
        /// Built with an empty name in OnCreate and used for listing the directory and converting
        /// between short and full file names.
        /// </summary>
        private BackupConfiguration configuration;

        public StoreBackup() : base() { }

        protected override void OnCreate(Bundle bundle)
        {
            OnCreate(TAG, bundle);
            SetContentView(Resource.Layout.storebackup);

            this.headerTextView = FindViewById<TextView>(Resource.Id.storeBackupHeader);
            this.fileListView = FindViewById<ListView>(Resource.Id.backupList);

            this.profileNameBox = FindViewById<EditText>(Resource.Id.backupTitle);
            this.profileNameButton = FindViewById<Button>(Resource.Id.saveBackupButton);

            this.configuration = AndroidBackupHelper.GetBackupConfiguration(string.Empty);

            this.SetAdapter();

            this.headerTextView.Text = UiTranslations.GetText(198);
            this.Title = UiTranslations.GetText(194);
            this.profileNameBox.Hint = UiTranslations.GetText(197);
            this.profileNameBox.RequestFocus();
            this.profileNameButton.Text = UiTranslations.GetText(196);

            this.profileNameButton.Click += this.SaveButtonClicked;

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);
        }

        /// <summary>
        /// The backup runs directly on the calling thread; the toast and Finish happen only after
        /// Run returns.
        /// </summary>
        public void CreateBackup(string filename)
        {
            Logger.Debug(TAG, "CreateBackup");
            CreateBackup backup = new CreateBackup();
            
            var config = AndroidBackupHelper.GetBackupConfiguration(filename);
            backup.Run(config);

            Logger.Debug(TAG, "CreateBackup finished");

            // show Toast
            var toastMessage = UiTranslations.GetTextReplace(195, filename);
            ShowToast.Show(toastMessage, ToastLength.Long);

            Finish();
        }

        /// <summary>
        /// Re-reads the directory listing, so the position is correct only if the listing order
        /// matches what the adapter shows.
        /// </summary>
        public void FileNameClicked(int position)
        {
            string[] fileEntries = BackupHelper.GetBackupDirectoryContent(configuration, BackupConstants.BACKUP_FILE_EXTENSION);

            // because of padding
            string filename = fileEntries[position].Trim();

            Logger.Debug(TAG, "FileNameClicked: position = " + position + ", filename = " + filename);
            // Converts the full path to the short name and moves the cursor to the end, ready for
            // editing.
            profileNameBox.Text = BackupHelper.Long2ShortBackupFilename(filename, configuration);

            this.profileNameBox.SetSelection(this.profileNameBox.Text.Length);
        }

        private void SaveButtonClicked(object sender, System.EventArgs args)
        {
            // The cleaned name is written back into the box, so the user sees what will be saved
            // and the overwrite handler reads the same name.
            var filenameOk = PrepareFilename(profileNameBox.Text);
            profileNameBox.Text = filenameOk;

            // A name that is empty after trimming saves nothing.
            if (filenameOk.Length == 0)
            {
                return;
            }

            // The short name is expanded to a full path before the existence check.
            if (FilenameExists(filenameOk))
            {
                Logger.Debug(TAG, "name already exists, show popup");
                WantToOverwritePopup();
                return;
            }

            CreateBackup(filenameOk);
        }

        private bool FilenameExists(string filename)
        {
            string fullName = BackupHelper.Short2LongBackupFilename(filename, configuration);

            if (File.Exists(fullName))
            {
                return true;
            }

            return false;
        }

        private void WantToOverwritePopup()
        {
            var newFragment = new OverwriteBackupDialog(WantToOverwriteHandler);
            FragmentHelper.ShowDialogFragment(newFragment, AndroidConstants.WANT_OVERWRITE_FRAGMENT_TAG);

        }

        /// <summary>
        /// Uses the box text, which SaveButtonClicked has already replaced with the cleaned name.
        /// </summary>
        private void WantToOverwriteHandler(object sender, DialogClickEventArgs args)
        {
            Logger.Debug(TAG, "WantToOverwriteHandler");
            CreateBackup(profileNameBox.Text);
        }

        /// <summary>
        /// Trims the text, replaces each of : / &amp; * . and backslash with a hyphen, and cuts the
        /// result to 100 characters. For example, "My.Profile/1 " becomes "My-Profile-1".
        /// </summary>
        private string PrepareFilename(string filename)
        {
            string newFileName = profileNameBox.Text.Trim();

            // In the C# literal, four backslashes become the regex escape for a single backslash
            // inside the character class.
            newFileName = Regex.Replace(newFileName, "[:/&*.\\\\]", "-");


            if (newFileName.Length > 100)
            {
                newFileName = newFileName.Substring(0, 100);
            }

            return newFileName;
        }

        /// <summary>
        /// Home goes up, the settings item opens profile help, and any other item is reported as
        /// not handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");
            IconMenu iconMenu = new IconMenu();
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    return iconMenu.DoUpNavigation(item, this);
                case Resource.Id.menu_settings:
                    iconMenu.OpenProfileHelp(this);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The list order is whatever GetBackupDirectoryContent returns, and FileNameClicked relies
        /// on that same order.
        /// </summary>
        public void SetAdapter()
        {
            string[] fileEntries = BackupHelper.GetBackupDirectoryContent(configuration, BackupConstants.BACKUP_FILE_EXTENSION);
            fileListView.Adapter = new BackupAdapter(this, fileEntries, configuration);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            Logger.Debug(TAG, "OnCreateOptionsMenu");
            IconMenu iconMenu = new IconMenu();
            iconMenu.CreateProfileSettingsActionMenu(menu);
            return true;
        }

    }
}
