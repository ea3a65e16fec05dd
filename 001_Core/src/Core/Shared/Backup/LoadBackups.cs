/*
 * Restores a profile from a ".lmtbackup" archive in BackupFolder. It first reads the manifest and
 * goes on only if the archive's format version is not newer than the app's. Next it test-unpacks
 * every entry, then empties both user tables and the image folder. Images whose paths resolve
 * inside ImageFolder are then extracted, and the UserImages and UserCategories tables are refilled
 * from their JSON entries. Scratch files land in TemporaryFolder along the way. Any exception ends
 * the restore and is shown in a toast with its message. An incompatible version returns quietly
 * without a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;

using DataClasses;
using Database;


namespace Core.Shared.Backup
{
    public class LoadBackups
    {
        private const string TAG = "LoadBackups";

        public LoadBackups()
        {
        }

        public void Run(BackupConfiguration configuration)
        {
			string zipFilename = configuration.BackupFolder + configuration.PureBackupFilename + ".lmtbackup";
            
			Logger.Debug(TAG, "Run for " + zipFilename);

            // The database is fetched once here and passed to StoreDatabases. CleanOldProfile uses
            // DataStorage.DataAccess.UserDatabase directly.
            DatabaseCore db = DataStorage.DataAccess.UserDatabase;

            try
            {
                using (ZipStorer zip = ZipStorer.Open(zipFilename, FileAccess.Read))
                {
                    // This first directory read only logs the entry names; each later step reads
                    // the central directory again itself.
                    List<ZipStorer.ZipFileEntry> entries = zip.ReadCentralDir();

                    foreach (ZipStorer.ZipFileEntry entry in entries)
                    {
                        Logger.Debug(TAG, "entry = " + entry.FilenameInZip);
                    }

                    if (this.CheckManifestVersion(BackupConstants.BACKUP_VERSION, zip, configuration))
                    {
                        // The current profile is erased only after the manifest passes and every
                        // entry has been unpacked and read once, so a corrupt archive leaves it as
                        // it was.
                        this.CheckEntries(zip, configuration);
                        this.CleanOldProfile(configuration);
                        this.UnzipImages(zip, configuration);
                        this.StoreDatabases(zip, configuration, db);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch also covers a missing manifest, which surfaces as a file-not-found
                // error from File.ReadAllText.
                DataStorage.ShowToast.Show("Problem loading profile " + configuration.PureBackupFilename + ". " + ex.Message);
            }
        }

        private bool CheckManifestVersion(int currentVersion, ZipStorer zip, BackupConfiguration configuration)
        {
            Logger.Debug(TAG, "CheckManifestVersion");
            // extract manifest
            string entryFilename = "Manifest.json";
            string manifestFilename = configuration.TemporaryFolder + entryFilename;
            // A manifest left by an earlier restore is removed first, so an archive without one
            // fails below instead of passing with the old file.
            if (File.Exists(manifestFilename))
            {
                File.Delete(manifestFilename);
            }
            // Only the first entry named exactly "Manifest.json" is used. The match is
            // case-sensitive and holds only at the archive root.
            List<ZipStorer.ZipFileEntry> entries = zip.ReadCentralDir();
            foreach (ZipStorer.ZipFileEntry entry in entries)
            {
                if (entry.FilenameInZip.Equals(entryFilename))
                {
                    Logger.Debug(TAG, "CheckManifestVersion: manifest file found!");
                    zip.ExtractFile(entry, manifestFilename);
                    break;
                }
            }
            // read manifest
            string json = File.ReadAllText(manifestFilename);
            ManifestData manifest = JsonConvert.DeserializeObject<ManifestData>(json);
            // Older and equal versions are accepted. Example: with currentVersion 2, a manifest
            // with FileVersion 1 or 2 passes and 3 fails.
            if (manifest.FileVersion <= currentVersion)
            {
                Logger.Debug(TAG, "CheckManifestVersion: backup file is compatible");
                return true;
            }
            Logger.Debug(TAG, "CheckManifestVersion: backup file is NOT compatible");
            return false;
        }

        /// <summary>
        /// Unpacks every file entry into TemporaryFolder and parses both tables, so that a corrupt
        /// image or table throws here, before anything of the current profile is erased.
        /// </summary>
        private void CheckEntries(ZipStorer zip, BackupConfiguration configuration)
        {
            // Every entry is unpacked to this single file in turn, each one overwriting the last,
            // so only extraction errors and JSON errors surface.
            string checkFilename = configuration.TemporaryFolder + "check";
            foreach (ZipStorer.ZipFileEntry entry in zip.ReadCentralDir())
            {
                // A name ending in "/" is a directory entry with no content to extract.
                if (entry.FilenameInZip.EndsWith("/"))
                {
                    continue;
                }
                zip.ExtractFile(entry, checkFilename);
                // These literal names have to match ARCHIVE_PATH_DATABASE plus the file-name
                // constants plus ".json" as written by CreateBackup. An entry that does not match
                // is extracted but not parsed.
                if (entry.FilenameInZip.Equals("database/UserImages.json"))
                {
                    JsonConvert.DeserializeObject<List<UserImages>>(File.ReadAllText(checkFilename));
                }
                else if (entry.FilenameInZip.Equals("database/UserCategories.json"))
                {
                    JsonConvert.DeserializeObject<List<UserCategories>>(File.ReadAllText(checkFilename));
                }
            }
        }

        private void UnzipImages(ZipStorer zip, BackupConfiguration configuration)
        {
            List<ZipStorer.ZipFileEntry> entries = zip.ReadCentralDir();
            foreach (ZipStorer.ZipFileEntry entry in entries)
            {
                // Only image entries are handled here. The manifest and table entries are left for
                // the other steps.
                if (entry.FilenameInZip.StartsWith(BackupConstants.ARCHIVE_PATH_IMAGE))
                {
                    // Example: with ImageFolder "/data/img/", the entry for "cat.png" under the
                    // image prefix becomes "/data/img/cat.png". Replace swaps every occurrence of
                    // the prefix in the name.
                    string imageFileSystemPath = entry.FilenameInZip.Replace(BackupConstants.ARCHIVE_PATH_IMAGE, configuration.ImageFolder);
                    Logger.Debug(TAG, "UnzipImages: found file " + entry.FilenameInZip +", fileSystemPath = " + imageFileSystemPath);

                    // Names such as "../x" under the image prefix would resolve outside
                    // ImageFolder; those entries are logged and not written.
                    if (!IsInsideFolder(configuration.ImageFolder, imageFileSystemPath))
                    {
                        Logger.Debug(TAG, "UnzipImages: skipped file outside image folder " + entry.FilenameInZip);
                        continue;
                    }

                    zip.ExtractFile(entry, imageFileSystemPath);
                }
            }
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // An empty or null folder is treated as the current directory.
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a sibling such as "/data/img2/a.png" from matching base
            // "/data/img".
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            // Both paths are fully resolved first, so ".." segments are collapsed before the
            // ordinal prefix test. Example: "/data/img/../x" resolves to "/data/x" and is
            // rejected.
            return full.StartsWith(baseFull, StringComparison.Ordinal);
        }

        private void StoreDatabases(ZipStorer zip, BackupConfiguration configuration, DatabaseCore database)
        {
            Logger.Debug(TAG, "StoreDatabases");
            this.StoreDatabase<UserImages>(zip, configuration, database, BackupConstants.FILENAME_USER_IMAGES);
            this.StoreDatabase<UserCategories>(zip, configuration, database,  BackupConstants.FILENAME_USER_CATEGORIES);
        }

        private void StoreDatabase<T>(ZipStorer zip, BackupConfiguration configuration, DatabaseCore database, String filename) where T : DbDataClass, new()
        {
            string entryFilename = BackupConstants.ARCHIVE_PATH_DATABASE + filename + ".json";
            // Path.Combine inserts a separator when needed, unlike the plain concatenation used in
            // CreateBackup.
            string dbFilename = Path.Combine(configuration.TemporaryFolder, filename + ".json");
            
            Logger.Debug(TAG, "StoreDatabase: " +  entryFilename);

            List<ZipStorer.ZipFileEntry> entries = zip.ReadCentralDir();
            foreach (ZipStorer.ZipFileEntry entry in entries)
            {
                // A missing table entry means nothing is stored. After CleanOldProfile has run,
                // that table then stays empty.
                if (entry.FilenameInZip.Equals(entryFilename))
                {
                    zip.ExtractFile(entry, dbFilename);
                    string json = File.ReadAllText(dbFilename);
                    List<T> items = JsonConvert.DeserializeObject<List<T>>(json);
                    // Each table is committed right after it is stored, so UserImages is already
                    // saved if UserCategories fails later.
                    database.StoreList<T>(items, filename);
                    database.Commit();
                }
            }
        }

        private void CleanOldProfile(BackupConfiguration configuration)
        {
            BackupHelper helper = new BackupHelper();
            // Both tables are dropped and recreated, so every existing row is gone before the
            // archive rows are stored.
            helper.CleanDatabaseTable<UserImages>(DataStorage.DataAccess.UserDatabase, "UserImages");
            helper.CleanDatabaseTable<UserCategories>(DataStorage.DataAccess.UserDatabase, "UserCategories");

            // Only files directly in ImageFolder are deleted; subfolders and their contents are
            // not touched.
            string[] files = Directory.GetFiles(configuration.ImageFolder);
            foreach (string file in files)
            {
                Logger.Debug(TAG, "CleanOldProfile: filename = " + file);
                // Files ending in "nomedia" are kept; every other file in the folder is deleted.
                if (!file.EndsWith("nomedia", StringComparison.InvariantCulture))
                {
                    Logger.Debug(TAG, "CleanOldProfile: delete file = " + file);
                    File.Delete(file);
                } 
            }
        }
	}
}
