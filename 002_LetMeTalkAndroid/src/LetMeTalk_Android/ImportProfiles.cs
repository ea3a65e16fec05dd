/*
 * Activity opened when another app views a .lmtbackup file over file, content, http or https; it
 * copies the backup into the app's backup folder and offers to restore it. OnCreate reads the
 * backup configuration. OnStart stores the intent uri in _uri and, if the name is a backup file
 * name, shows a confirm dialog. Confirming runs ImportProfileShowPopup, which picks a copy method
 * by uri scheme; a successful copy shows a second dialog whose action, UseNewProfile, rebuilds the
 * file name from _uri and hands it to the restore code. Cancel in either dialog finishes the
 * Activity.
 */
using Android.OS;
using System;
using Android.App;
using Android.Content;
using Core.Droid;
using Android.Database;
using Android.Widget;
using Core.Shared;
using System.Net.Http;
using Android.Net;
using Android.Provider;
using Core.Shared.Backup;
using System.Threading.Tasks;
using System.IO;

namespace LetMeTalk_Android
{
    // With SingleTask, a new view intent reuses an existing instance of this Activity instead of
    // stacking another. Each filter pairs a scheme with a mime type and a .lmtbackup path pattern.
    [Activity(Label = "LetMeTalk", Theme = "@android:style/Theme.Holo.Light", LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    [IntentFilter(new[] { Intent.ActionView }
        , Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }
        , DataScheme = "file"
        , DataHost = "*"
        , DataMimeType = "*/*"
        , DataPathPattern = @".*\\.lmtbackup")]
    [IntentFilter(new[] { Intent.ActionView }
        , Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }
        , DataScheme = "file"
        , DataMimeType = "application/zip"
        , DataPathPattern = @".*\\.lmtbackup")]
    [IntentFilter(new[] { Intent.ActionView }
        , Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }
        , DataScheme = "content"
        , DataMimeType = "application/octet-stream"
        , DataPathPattern = @".*\\.lmtbackup")]
    [IntentFilter(new[] { Intent.ActionView }
        , Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }
        , DataScheme = "content"
        , DataMimeType = "application/zip"
        , DataPathPattern = @".*\\.lmtbackup")]
    [IntentFilter(new[] { Intent.ActionView }
        , Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }
        , DataScheme = "http"
        , DataHost = "*"
        , DataMimeType = "*/*"
        , DataPathPattern = @".*\\.lmtbackup")]
    [IntentFilter(new[] { Intent.ActionView }
        , Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable }
        , DataScheme = "https"
        , DataHost = "*"
        , DataMimeType = "*/*"
        , DataPathPattern = @".*\\.lmtbackup")]
    public class ImportProfiles : DalviraActivity
    {
        private const string TAG = "ImportProfiles";

        // Set in OnStart from the launching intent and read again by the dialog handlers, so it
        // has to stay valid until the import finishes.
        private Android.Net.Uri _uri;
        // Filled in OnCreate. Its BackupFolder is joined to every destination name by plain string
        // concatenation, so it has to end with a path separator.
        private BackupConfiguration _configuration;

        protected override void OnCreate(Bundle bundle)
        {
            OnCreate(TAG, bundle);

            Logger.Debug(TAG, "OnCreate: import file");

            Title = UiTranslations.GetText(157);

            AndroidConstants.Initialize();
            _configuration = AndroidBackupHelper.GetBackupConfiguration(string.Empty);
        }

        protected override void OnStart()
        {
            Logger.Debug(TAG, "OnStart");

            base.OnStart();

            // Intent.Data is read here rather than in OnCreate, so the uri is checked every time
            // the Activity starts.
            _uri = Intent.Data;

            if (_uri != null)
            {
                string filename = Uri2Filename(_uri);
                Logger.Debug(TAG, "Uri != null, uri = " + _uri + ", filename = " + filename);

                // Only names that BackupHelper accepts go on to the dialog. Other names get a
                // translated message with the file name filled in, and the Activity finishes
                // without the LeaveImporter toast.
                if (BackupHelper.IsBackupFile(filename))
                {
                    ShowImportFileDialog(filename);
                }
                else
                {
                    string messageTemplate = UiTranslations.GetText(40);
                    string message = messageTemplate.Replace(LmtConstants.TRANSLATION_VALUE, filename);

                    ShowToast.Show(message, ToastLength.Long);
                    Finish();
                }
            }
            else
            {
                Logger.Debug(TAG, "uri is NULL");
                ShowToast.Show(UiTranslations.GetText(41), ToastLength.Long);
                // With no uri there is nothing to import, so the Activity closes after the
                // message.
                LeaveImporter();
            }
        }

        // Runs as the first dialog's action handler. The scheme decides how the bytes are read,
        // and each import method catches its own errors and shows them as a toast.
        private async void ImportProfileShowPopup(object sender, DialogClickEventArgs args)
        {
            Logger.Debug(TAG, "ImportProfileShowPopup: scheme = " + _uri.Scheme);

            switch (_uri.Scheme)
            {
                case "file":
                    await ImportFile(_uri);
                    break;
                case "http":
                case "https":
                    await ImportHttpHttps(_uri);
                    break;
                case "content":
                    await ImportContent(_uri);
                    break;
                default:
                    // Any other scheme ends the import at once.
                    ShowToast.Show("Scheme '" + _uri.Scheme + "' is unknown, I give up!");
                    LeaveImporter();
                    break;
            }
        }
        
        /// <summary>
        /// Scheme=FILE
        ///     e.g. file:///sdcard/Backups/2015-01-25_14-12.lmtbackup
        /// </summary>
        /// <param name="uri"></param>
        private async Task ImportFile(Android.Net.Uri uri)
        {
            // The uri path is the source on disk, and the destination joins the backup folder with
            // the file name, e.g. /sdcard/Backups/Profile.lmtbackup is copied to BackupFolder +
            // Profile.lmtbackup.
            var sourceFile = uri.Path;
            string destinationName = Uri2Filename(uri);
            string destinationFile = _configuration.BackupFolder + destinationName;

            try
            {
                // When the file already lies at the destination it is not copied onto itself, and
                // the dialog is shown straight away.
                if (sourceFile.Equals(destinationFile) == false)
                {
                    Logger.Debug(TAG, "sourceFilename: filePath = " + sourceFile);
                    Logger.Debug(TAG, "destinationFilename: filePath = " + destinationFile);
                    var stream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read);
                    await FileHelper.CopyStream2FileAsync(stream, destinationFile);
                }

                ShowUseNewProfile(destinationName, destinationFile);
            }
            catch (Exception ex)
            {
                // A missing or unreadable file only shows a toast, as in ImportContent.
                ShowToast.Show("problem to import profile: " + ex.Message, ToastLength.Short);
            }
        }

        private async Task ImportContent(Android.Net.Uri uri)
        {
            Logger.Debug(TAG, "ImportContent: uri = " + uri.Path);

            // The provider's display name becomes the destination name, e.g. a download shown as
            // Profile.lmtbackup is saved as BackupFolder + Profile.lmtbackup.
            string backupFileToImport = GetContentShortFilename(uri);

            try
            {
                var destinationFile = _configuration.BackupFolder + backupFileToImport;

                // Stream uses a Java URI instead of a System URI.
                // A content uri has no file path to open, so the data is read through the resolver
                // with the Android uri.
                var stream = ContentResolver.OpenInputStream(uri);
                await FileHelper.CopyStream2FileAsync(stream, destinationFile);

                ShowUseNewProfile(backupFileToImport, destinationFile);
            }
            catch (Exception ex)
            {
                ShowToast.Show("problem to import profile: " + ex.Message, ToastLength.Short);
            }
        }

        // Gives the file name for file, http and https uris
        // (.../Backup/LetMeTalk_LastWeek.lmtbackup gives LetMeTalk_LastWeek.lmtbackup), the
        // provider's display name for content uris, and a marker text for other schemes.
        private string Uri2Filename(Android.Net.Uri uri)
        {
            string filename;

            // Any exception while reading the name, such as a failing content query, yields an
            // empty name instead of reaching the caller.
            try
            {
                switch (uri.Scheme)
                {
                    // e.g. file://sdcard/AppData/LetMeTalk/Backup/LetMeTalk_LastWeek.lmtbackup
                    case "file":
                        // GetFileName drops anything before a path separator that is still left in
                        // the last segment.
                        filename = System.IO.Path.GetFileName(uri.LastPathSegment);
                        break;

                    // e.g. content://com.android.providers.downloads.documents/document/490
                    case "content":
                        filename = GetContentShortFilename(uri);
                        break;

                    // e.g. https://.../backups/LetMeTalk_LastWeek.lmtbackup
                    case "http":
                    case "https":
                        filename = System.IO.Path.GetFileName(uri.LastPathSegment);
                        break;

                    default:
                        // Returned as the name, so callers get text naming the scheme rather than
                        // null.
                        filename = "UNKNOWN URI SCHEME: " + uri.Scheme;
                        break;
                }
            }
            catch (Exception)
            {
                filename = string.Empty;
            }

            Logger.Debug(TAG, "Uri2Filename: filename = " + filename);

            return filename;
        }

        private string GetContentShortFilename(Android.Net.Uri uri)
        {
            // Asks only for the display name, since the provider's first column may be a
            // document id such as a number; a null or empty cursor throws here.
            ICursor cursor = ContentResolver.Query(uri, new[] { OpenableColumns.DisplayName }, null, null, null);
            cursor.MoveToFirst();
            // GetFileName keeps only the last part, in case the display name holds a path.
            string displayName = System.IO.Path.GetFileName(cursor.GetString(0));
            cursor.Close();

            Logger.Debug(TAG, "GetContentShortFilename: displayName = " + displayName);
            return displayName;
        }

        private async Task ImportHttpHttps(Android.Net.Uri importUri)
        {
            try
            {
                // i.e. /sdcard/AppData/LetMeTalk/Backup/YYYY.lmtbackup
                var destinationFile = _configuration.BackupFolder + Uri2Filename(importUri);

                // The full uri text, query included, is used as the download address.
                var sourcePath = importUri.ToString();

                Logger.Debug(TAG, "ImportHttpHttps: sourcePath = " + sourcePath + ", destinationFile = " + destinationFile);

                // The whole file is held in memory as one byte array before writing, and
                // WriteAllBytes replaces any existing file of the same name.
                using var client = new HttpClient();
                var contents = await client.GetByteArrayAsync(sourcePath);

                System.IO.File.WriteAllBytes(destinationFile, contents);

                // The dialog shows the raw last path segment, while the saved file name came from
                // Uri2Filename's GetFileName result.
                ShowUseNewProfile(importUri.LastPathSegment, destinationFile);
            }
            catch (Exception ex)
            {
                ShowToast.Show("ImportHttpHttps: exception = " + ex.Message);
                Logger.Debug(TAG, "ImportHttpHttps: exception = " + ex.Message);
            }
        }

        // Dialog-handler form of LeaveImporter, wired as the cancel button of both dialogs.
        private void LeaveImporter(object sender, DialogClickEventArgs args)
        {
            LeaveImporter();
        }

        private void LeaveImporter()
        {
            Logger.Debug(TAG, "LeaveImporter");
            ShowToast.Show("ImportFile: LeaveImporter!");

            if (_uri != null)
            {
                // Releases the Java uri object before the Activity finishes; _uri itself is not
                // set back to null.
                _uri.Dispose();
            }
            Finish();
        }

        private void ShowImportFileDialog(string filename)
        {
            // Title, message and button texts come from translation ids, and the message template
            // gets the file name filled in. The dialog tag is the same one the second dialog uses.
            string title = UiTranslations.GetText(45);
            string message = UiTranslations.GetTextReplace(44, filename);

            string actionText = UiTranslations.GetText(43);
            EventHandler<DialogClickEventArgs> actionHandler = ImportProfileShowPopup;

            string cancelText = UiTranslations.GetText(18);
            EventHandler<DialogClickEventArgs> cancelHandler = LeaveImporter;

            PreparedDialogFragment dialog = PreparedDialogFragment.CreateDialogFragment(title, message, actionText, actionHandler, cancelText, cancelHandler);
            FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.IMPORT_PROFILE_BACKUP_FRAGMENT_TAG);
        }

        private void ShowUseNewProfile(string shortFilename, string profileFilepath)
        {
            // Second step, shown only after a successful copy. Its action restores the backup and
            // its cancel leaves, and either way the copied file stays in the backup folder.
            string title = UiTranslations.GetText(48);
            string message = UiTranslations.GetTextReplace(47, shortFilename);

            string actionText = UiTranslations.GetText(46);
            EventHandler<DialogClickEventArgs> actionHandler = UseNewProfile;

            string cancelText = UiTranslations.GetText(18);
            EventHandler<DialogClickEventArgs> cancelHandler = LeaveImporter;

            PreparedDialogFragment dialog = PreparedDialogFragment.CreateDialogFragment(title, message, actionText, actionHandler, cancelText, cancelHandler);
            FragmentHelper.ShowDialogFragment(dialog, AndroidConstants.IMPORT_PROFILE_BACKUP_FRAGMENT_TAG);
        }

        private void UseNewProfile(object sender, DialogClickEventArgs args)
        {
            Logger.Debug(TAG, "UseNewProfile");

            // i.e. /sdcard/AppData/LetMeTalk/Backup/LetMeTalk_LastWeek.lmtbackup
            var longFilename = _configuration.BackupFolder + Uri2Filename(_uri);

            // i.e. YYYY.lmtbackup
            string backupFileToImport = Core.Shared.Backup.BackupHelper.Long2ShortBackupFilename(longFilename, _configuration);

            BackupHelper.RestartDataAccess();

            // Let the old part in the App take over!
            // New data isn't loaded!
            LoadBackup.RestoreBackup(backupFileToImport);
        }
    }
}
