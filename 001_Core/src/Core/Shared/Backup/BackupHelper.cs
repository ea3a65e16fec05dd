/*
 * Static helpers for the backup screens map between full backup paths and bare names, list and
 * recognise backup files, and rebuild the shared data access after a restore. CleanDatabaseTable
 * empties a table by dropping and recreating it. The path helpers join strings directly, so
 * BackupFolder must end with a directory separator.
 */
using System;
using System.IO;
using System.Linq;

using Kent.Boogaart.KBCsv;
using DataClasses;
using Database;


namespace Core.Shared.Backup
{
    public class BackupHelper
    {
        private const string TAG = "BackupHelper";

        public const int MaxFileNameLength = 100;

        public const string ForumTitle = "app.example/forum/";

        public BackupHelper()
        {
        }

        /// <summary>
        /// Drop then create leaves an empty table with the current schema of T, and any rows are
        /// lost.
        /// </summary>
        public void CleanDatabaseTable<T>(DatabaseCore database, string table) where T : DbDataClass, new()
        {
            Logger.Debug(TAG, "CleanDatabaseTable");
            database.DropTable<T>();
            database.CreateTable<T>(SQLite.CreateFlags.None);
        }

        public static string[] GetBackupDirectoryContent(BackupConfiguration configuration, string extension)
        {
            Logger.Debug(TAG, "GetBackupDirectoryContent: extension = " + extension);
            // The extension is passed without its dot, and only files directly in BackupFolder are
            // listed.
            string[] rawEntries = Directory.GetFiles(configuration.BackupFolder, "*." + extension, SearchOption.TopDirectoryOnly);
            // Sorting on the upper-cased full path gives a case-insensitive order, so
            // "b.lmtbackup" lands between "A.lmtbackup" and "C.lmtbackup".
            rawEntries = (rawEntries.OrderBy<string, string>((String name) => name.ToUpper())).ToArray<string>();
            return rawEntries;
        }

        /// <summary>
        /// Example: with BackupFolder "/sd/backups/", "/sd/backups/home.lmtbackup" becomes "home".
        /// Replace removes every occurrence of either string, not only a prefix or suffix.
        /// </summary>
        public static string Long2ShortBackupFilename(string longFilename, BackupConfiguration config)
        {
            String shortFilename = longFilename.Replace(config.BackupFolder, string.Empty);
            shortFilename = shortFilename.Replace(".lmtbackup", string.Empty);
            return shortFilename;
        }

        public static string Short2LongBackupFilename(string shortFilename, BackupConfiguration config)
        {
            // Inverse of Long2ShortBackupFilename; "home" becomes "/sd/backups/home.lmtbackup"
            // with the folder above.
            return config.BackupFolder + shortFilename + ".lmtbackup";
        }

        public static bool IsBackupFile(string filename)
        {
            string[] parts = filename.Split(new char[] { '.' });
            if (parts.Length == 0)
            {
                return false;
            }

            // Only the text after the last dot is compared, so "a.b.lmtbackup" yields "lmtbackup".
            // A name with no dot compares as a whole.
            String extension = parts[parts.Length - 1];
            Logger.Debug(TAG, "IsBackupFile: extension = " + extension);
            // Equals is ordinal and case-sensitive, so an upper-case extension does not match.
            if (extension.Equals(BackupConstants.BACKUP_FILE_EXTENSION))
            {
                return true;
            }

            return false;
        }

        public static void RestartDataAccess()
        {
            Logger.Debug(TAG, "RestartDataAccess");
            if (DataStorage.DataAccess != null)
            {
                // The old instance is closed before it is replaced, so two instances are not left
                // open at once.
                DataStorage.DataAccess.Close();
            }
            DataStorage.DataAccess = new DataAccess();
            DataStorage.DataAccess.Initialize();

            // The stored image language is applied again after Initialize, because the new
            // instance does not carry over the old one's setting.
            DataStorage.DataAccess.SetImageTranslationLanguage(ReadWriteSettings.ReadValueInt(ReadWriteSettingsKeys.IMAGE_LANGUAGE));
        }
    }
}
