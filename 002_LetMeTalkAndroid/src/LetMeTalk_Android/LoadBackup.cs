/*
 * Lists backup files from the backup folder, lets the user restore, share or delete one, and runs
 * a restore in the background. LoadBackup builds a BackupConfiguration with no filename, gives the
 * folder listing to BackupAdapter, and receives name taps back through IBackupClicks.
 * BackupAdapter wires share, delete and name taps on each row, reading the row index from a holder
 * tagged on the row view. A restore hands a configuration carrying the chosen short filename to a
 * pool thread, which runs the restore, resets shared data and relaunches the app.
 * OverwriteBackupDialog is a confirmation that cannot be cancelled, whose positive action is
 * supplied by its creator.
 */
using System;
using System.Linq;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Content.PM;
using Android.Graphics;
using Android.Test;
using Java.IO;

using Core.Shared.Backup;
using Core.Droid;
using Core.Shared;
using LetMeTalk_Android;

namespace LetMeTalk_Android
{
    /// <summary>
    /// Shows the backup list; implementing IBackupClicks lets BackupAdapter call FileNameClicked on
    /// this activity.
    /// </summary>
    [Activity(Label = "LoadBackup", Theme = "@android:style/Theme.Holo.Light")]
    public class LoadBackup : DalviraActivity, IBackupClicks
    {

        private const string TAG = "LoadBackup";

        TextView headerTextView;
        Button forumButton;

        ListView fileListView;

        /// <summary>
        /// Built in OnCreate with an empty filename and used only to locate the backup folder, so
        /// it must be set before SetAdapter or FileNameClicked run.
        /// </summary>
        BackupConfiguration configuration;


        public LoadBackup()
        {

        }

        protected override void OnCreate (Bundle bundle)
	    {
            OnCreate(TAG, bundle);

            //Set view from resource
            SetContentView(Resource.Layout.LoadBackup);

            //get internal controls by ID
            headerTextView      = FindViewById<TextView>(Resource.Id.LoadBackupText2);
            forumButton         = FindViewById<Button>(Resource.Id.LoadBackupForumButton);

            fileListView        = FindViewById<ListView>(Resource.Id.LoadBackupListView);

            // Empty filename because this configuration only needs the folder paths, not a file to
            // restore.
            configuration = AndroidBackupHelper.GetBackupConfiguration(string.Empty);

            //Button: Open forum
            forumButton.Click               += OpenForum;

            //Text from Translation file
            forumButton.Text                = UiTranslations.GetText(42);

            // Runs after configuration and fileListView are assigned, since the adapter reads
            // both.
            SetAdapter();

            headerTextView.Text             = UiTranslations.GetText(161);
            Title                           = UiTranslations.GetText(157);

            // Shows the up arrow, whose tap reaches OnOptionsItemSelected as
            // Android.Resource.Id.Home.
            ActionBar.SetDisplayHomeAsUpEnabled(true);

        }

        /// <summary>
        /// Static, and expects a name already shortened by Long2ShortBackupFilename rather than a
        /// full path.
        /// </summary>
        public static void RestoreBackup (string pureFilename)
        {
            Logger.Debug(TAG, "RestoreBackup: filename = " + pureFilename);
            // Unlike the instance field, this fresh configuration carries the filename to restore.
            BackupConfiguration configuration = AndroidBackupHelper.GetBackupConfiguration(pureFilename);
            // Shown on the current activity before the work is queued, so the spinner is visible
            // while the pool thread runs; it cannot be cancelled.
            AndroidBackupHelper.CreateShowProgressBar(UiTranslations.GetText(159));

            // The restore, data reload and restart run on a pool thread, so the UI thread is free
            // to show the spinner; this method returns before they are done.
            ThreadPool.QueueUserWorkItem(RestoreBackupThreaded, configuration);
        }


        /// <summary>
        /// The object argument is the BackupConfiguration queued by RestoreBackup, cast back with
        /// as.
        /// </summary>
        private static void RestoreBackupThreaded (object configuration)
        {
            Logger.Debug(TAG, "RestoreBackupThreaded");
            LoadBackups load = new LoadBackups();
            load.Run(configuration as BackupConfiguration);

            // These steps run only after Run returns, so the sentence bar reset, data access
            // restart and relaunch all follow the completed restore.
            SentenceBarHelper.RemoveAllItems();
            BackupHelper.RestartDataAccess();
            RestartApp.Restart("RestoreBackupThreaded");

            Logger.Debug(TAG, "RestoreBackupThreaded finished");
        }

        /// <summary>
        /// Receives a row index from BackupAdapter and indexes a fresh folder listing with it, so
        /// it relies on the folder content and order still matching the list the adapter shows.
        /// </summary>
        public void FileNameClicked (int position)
        {

            string[] files      = BackupHelper.GetBackupDirectoryContent(configuration, BackupConstants.BACKUP_FILE_EXTENSION);
            string filename     = files[position];

            Logger.Debug(TAG, "FileNameClicked: position = " + position + ", filename = " + filename);

            RestoreBackup(BackupHelper.Long2ShortBackupFilename(filename, configuration));

            // The toast names the file by its last path segment.
            string message   = UiTranslations.GetTextReplace(160, GetShortFilename(filename));
            ShowToast.Show(message, ToastLength.Long);

            // Closes the list while the restore continues on the pool thread.
            Finish();
        }


        public void SetAdapter ()
        {

            string [] files     = BackupHelper.GetBackupDirectoryContent(configuration, BackupConstants.BACKUP_FILE_EXTENSION);

            // The adapter keeps this array and replaces it only after a delete; the activity is
            // passed so the adapter can inflate rows and reach IBackupClicks.
            BackupAdapter adapter           = new BackupAdapter(this, files, configuration);
            fileListView.Adapter            = adapter;
    }

        public override bool OnOptionsItemSelected (IMenuItem item)
        {
            Logger.Debug(TAG, "OnOptionsItemSelected");

            IconMenu iconMenu = new IconMenu();

            // Home is the up arrow enabled in OnCreate; any other item returns false so the
            // framework may handle it.
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    return iconMenu.DoUpNavigation(item, this);

                case Resource.Id.menu_settings:
                    iconMenu.OpenProfileHelp(this);
                    return true;

                default:
                    return false;
            }
        }

        public override bool OnCreateOptionsMenu (IMenu menu)
        {
            Logger.Debug(TAG, "OnCreateOptionsMenu");

            IconMenu iconMenu = new IconMenu();
            iconMenu.CreateProfileSettingsActionMenu(menu);

            return true;
        }

        private string GetShortFilename(string longFilename)
        {
            // Takes the text after the final slash, for example "/a/b/c" gives "c"; a name with no
            // slash comes back whole.
            string [] pathParts     = longFilename.Split('/');

            string returnString;
            if (pathParts.Length > 0)
            {
                returnString        = pathParts[pathParts.Length - 1];
            }
            else
            {
                returnString        = string.Empty;
            }
            Logger.Debug(TAG, "GetShortFilename: long = " + longFilename + ", short = " + returnString);

            return returnString;
        }

        private void OpenForum(object sender, System.EventArgs e)
        {
            Logger.Debug(TAG, "OpenForum");

            OpenUrl.OpenUrlInBrowser(this, "http://aac-forum.example/forum/share-profiles.html");
        }

    }


    /// <summary>
    /// List adapter over full backup paths; each row shows the short name and has share and delete
    /// images.
    /// </summary>
    public class BackupAdapter : BaseAdapter
    {

        private const string TAG = "BackupAdapter";

        private string[] fileList;
        private Activity activity;

        BackupConfiguration configuration;

        /// <summary>
        /// The activity cast with as, so it is null when the activity does not implement
        /// IBackupClicks.
        /// </summary>
        IBackupClicks backupClicks;

        /// <summary>
        /// Full path of the file picked for deletion; set when the delete dialog opens and read by
        /// DeleteFile once the user confirms.
        /// </summary>
        string deleteFilename;


        /// <summary>
        /// Per-row state stored as the row view's tag; Position is rewritten on every GetView so
        /// recycled rows report the index they now show.
        /// </summary>
        public class BackupFileHolder : Java.Lang.Object
        {

            public int Position;

            public TextView FileText;

        }


        public BackupAdapter(Activity activity, string [] fileList, BackupConfiguration configuration) : base()
        {
            this.activity       = activity;
            this.fileList       = fileList;
            this.configuration  = configuration;

            backupClicks        = activity as IBackupClicks;
        }


        public override long GetItemId(int position)
        {
            return position;
        }


        public override Java.Lang.Object GetItem(int position)
        {
            // The row index itself serves as the item; the int converts implicitly to a
            // Java.Lang.Object.
            return position;
        }

        public override int Count
        {
            get
            {
                // Follows the current array, which RefreshAdapter replaces after a delete.
                return fileList.Length;
            }
        }

        /*
         * return the string for index
         */
        private string GetItemAtPosition(int index)
        {
            return fileList[index];
        }


        public override View GetView(int position, View view, ViewGroup parent)
        {
            Logger.Debug(TAG, "GetView(): Position = " + position);

            BackupFileHolder holder;

            string item         = GetItemAtPosition(position);

            // Handlers are attached only when a row is first inflated and stay on recycled rows,
            // so they look up the index through the holder instead of capturing position.
            if (view == null)
            {
                view            = activity.LayoutInflater.Inflate(Resource.Layout.BackupRow, null);

                holder                      = new BackupFileHolder();
                holder.FileText             = view.FindViewById<TextView>(Resource.Id.BackupRowTextView);
                ImageView share             = view.FindViewById<ImageView>(Resource.Id.BackupImageShare);
                ImageView delete            = view.FindViewById<ImageView>(Resource.Id.BackupImageDelete);

                share.Click                 += FileShareClicked;
                delete.Click                += FileDeleteClicked;
                holder.FileText.Click       += FileNameClicked;

                // The holder goes on the row root; GetParentHolder reaches it from a tapped child
                // through that child's parent.
                ViewTags.SetTag(view, holder);
            }
            else
            {
                holder                      = ViewTags.GetTag(view) as BackupFileHolder;
            }

            //list entry has text with filename
            holder.FileText.Text            = BackupHelper.Long2ShortBackupFilename(item, configuration);
            // Updated on every call, including for recycled rows, so a later tap maps to the index
            // the row now displays.
            holder.Position                 = position;
            return view;
        }


        private void FileNameClicked (object sender, EventArgs args)
        {
            View view                   = (View)sender;
            BackupFileHolder holder     = GetParentHolder(view);

            // LoadBackup.FileNameClicked turns this index back into a file by re-reading the
            // folder.
            backupClicks.FileNameClicked(holder.Position);
        }


        private void FileShareClicked (object sender, EventArgs args)
        {
            Logger.Debug(TAG, "FileShareClicked");

            View view                   = (View)sender;
            BackupFileHolder holder     = GetParentHolder(view);
            deleteFilename              = fileList[holder.Position];

            // Shares the full path as a file URI through a chooser whose title is a translated
            // string.
            File file                   = new File(deleteFilename);
            Android.Net.Uri uri         = Android.Net.Uri.FromFile(file);

            Intent share                = new Intent(Intent.ActionSend);
            share.PutExtra(Intent.ExtraStream, uri);
            share.SetType(BackupConstants.MIME_TYPE);

            activity.StartActivity(Intent.CreateChooser(share, UiTranslations.GetText(208)));
        }


        private void FileDeleteClicked (object sender, EventArgs args)
        {
            Logger.Debug(TAG, "FileDeleteClicked");

            View view                   = (View)sender;
            BackupFileHolder holder     = GetParentHolder(view);
            deleteFilename              = fileList[holder.Position];

            string message              = UiTranslations.GetTextReplace(109, BackupHelper.Long2ShortBackupFilename(deleteFilename, configuration));

            // Confirm calls DeleteFile and cancel does nothing; deleteFilename keeps the target
            // until then.
            PreparedDialogFragment dialog        = PreparedDialogFragment.CreateDialogFragment(UiTranslations.GetText(110), message, UiTranslations.GetText(108), DeleteFile, UiTranslations.GetText(18), DalviraDialogFragment.DoNothingStatic);
            FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.WANT_BACKUP_FRAGMENT_TAG);
        }


        private BackupFileHolder GetParentHolder(View view)
        {
            // Expects the tapped view's direct parent to be the row root tagged in GetView.
            View parent                 = (View)view.Parent;
            return ViewTags.GetTag(parent) as BackupFileHolder;
        }

        private void DeleteFile(object sender, EventArgs args)
        {
            Logger.Debug(TAG, "DeleteFile: filename = " + deleteFilename);

            // Deletes by full path; the list is then re-read from disk instead of editing fileList
            // in place.
            System.IO.File.Delete(deleteFilename);

            RefreshAdapter();

            // deleteFilename is still set after the file is gone, so the toast can show its short
            // name.
            string message              = UiTranslations.GetTextReplace(111, BackupHelper.Long2ShortBackupFilename(deleteFilename, configuration));
            ShowToast.Show(message, ToastLength.Long);
        }


        private void RefreshAdapter()
        {
            // Reloads the array from the folder and tells the ListView to redraw, which calls
            // Count and GetView again.
            fileList            = BackupHelper.GetBackupDirectoryContent(configuration, BackupConstants.BACKUP_FILE_EXTENSION);
            NotifyDataSetChanged();
        }

    }


    class AndroidBackupHelper
    {

        private const string TAG = "AndroidBackupHelper";



        public AndroidBackupHelper()
        {

        }


        /// <summary>
        /// Folder paths come from constants; only PureBackupFilename varies, empty for listing and
        /// a short name for restoring.
        /// </summary>
        public static BackupConfiguration GetBackupConfiguration(string pureFilename)
        {
            Logger.Debug(TAG, "GetCreateBackupConfiguration");

            BackupConfiguration configuration   = new BackupConfiguration();

            configuration.BackupFolder          = AndroidConstants.APP_BASE_FOLDER + BackupConstants.BACKUP_SUB_FOLDER;
            configuration.TemporaryFolder       = AndroidConstants.APP_BASE_FOLDER + BackupConstants.TEMPORARY_SUB_FOLDER;
            configuration.ImageFolder           = AndroidConstants.CUSTOMER_IMAGE_FILEPATH;
            configuration.PureBackupFilename    = pureFilename;

            return configuration;
        }


        public static ProgressDialog CreateShowProgressBar(string message)
        {
            Logger.Debug(TAG, "CreateShowProgressBar");

            // Built on whichever activity is current at call time, so an activity must be showing
            // and the call must run on the UI thread.
            ProgressDialog progress     = new ProgressDialog(DalviraActivity.CurrentActivity);
            progress.SetMessage(message);
            progress.SetCancelable(false);
            progress.Indeterminate      = true;
            progress.SetProgressStyle(ProgressDialogStyle.Spinner);

            progress.Show();

            return progress;
        }

    }




    /// <summary>
    /// Confirmation dialog fragment; the caller supplies the action for the positive button.
    /// </summary>
    public class OverwriteBackupDialog : DalviraDialogFragment
    {

        private const string TAG = "OverwriteBackupDialog";

        private readonly EventHandler<DialogClickEventArgs>         positiveHandler;

        public OverwriteBackupDialog(EventHandler<DialogClickEventArgs> positiveHandler)
        {
            this.positiveHandler    = positiveHandler;
            // Back and outside taps do not dismiss it, and RetainInstance keeps the fragment and
            // its handler across configuration changes such as rotation.
            Cancelable              = false;
            RetainInstance          = true;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            Logger.Debug(TAG, "OnCreateDialog");

            AlertDialog.Builder builder = new AlertDialog.Builder(this.Activity);

            builder.SetTitle(UiTranslations.GetText(88));
            builder.SetMessage(UiTranslations.GetText(87));
            builder.SetPositiveButton(UiTranslations.GetText(104), positiveHandler);
            // The negative button runs the base class DoNothing handler.
            builder.SetNegativeButton(UiTranslations.GetText(18), DoNothing);

            return builder.Create();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            OnCreate(TAG, savedInstanceState);
        }


    }

}
