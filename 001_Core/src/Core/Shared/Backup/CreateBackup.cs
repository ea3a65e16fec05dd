/*
 * Writes a profile backup as a zip archive in BackupFolder. The archive holds the custom images
 * the user tables point to, a JSON dump of the UserImages and UserCategories tables, and a
 * manifest carrying the backup format version. Table and manifest JSON is first written to
 * TemporaryFolder and then added to the archive. The folder is created before the archive is
 * opened and removed once it is closed. LoadBackups reads the same entry names back: images under
 * ARCHIVE_PATH_IMAGE, tables under ARCHIVE_PATH_DATABASE, and "Manifest.json" at the root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Newtonsoft.Json;

using DataClasses;
using Database;

namespace Core.Shared.Backup
{
    public class CreateBackup
    {
        private const string TAG = "CreateBackup";

        /// <summary>
        /// Every entry, images and JSON alike, is stored with Deflate.
        /// </summary>
        public const ZipStorer.Compression COMPRESSION = ZipStorer.Compression.Deflate;

	    public CreateBackup()
	    {
	    }

		public void Run(BackupConfiguration configuration)
		{
			// PureBackupFilename has no extension; the ".lmtbackup" suffix is added here, and
			// BackupHelper's name helpers strip it back off.
			string zipFilename = configuration.BackupFolder + configuration.PureBackupFilename + ".lmtbackup";

			Logger.Debug(TAG, "Run for " + zipFilename);

			DatabaseCore db = DataStorage.DataAccess.UserDatabase;
            FileHelper.CheckCreateFolder(configuration.TemporaryFolder);
            // The using block disposes the archive before the temporary folder is deleted. The
            // entries are added in a fixed order: images, then tables, then the manifest.
            using (ZipStorer zip = ZipStorer.Create(zipFilename, "LetMeTalk, visit app.example"))
            {
                zip.EncodeUTF8 = true;
                // Image names come from the user database rows. Only files that still exist in
                // ImageFolder are kept, so a row pointing at a deleted image just gets no archive
                // entry.
                List<string> customImages = this.CollectCustomImages(configuration, db);
                this.ZipAddImages(zip, customImages, configuration);
                this.ZipFileAddDatabases(zip, configuration);
                this.ZipAddManifest(zip, configuration);
            }
            FileHelper.RemoveFolder(configuration.TemporaryFolder);
		}

        private List<string> CollectCustomImages(BackupConfiguration configuration, DatabaseCore database)
        {
            Logger.Debug(TAG, "CollectCustomImages");
            // A single dictionary is shared by both sources, so an image used by a user image and
            // by a category is archived once. Example: "dog.png" in both lists is added only the
            // first time.
            Dictionary<string, bool> duplicates = new Dictionary<string, bool>();
            List<string> customImages = new List<string>();
            AddCustomImages(GetCustomUserImages(database), customImages, duplicates, configuration);
            AddCustomImages(GetImagesUserCategories(database), customImages, duplicates, configuration);
            return customImages;
        }

        private List<string> GetCustomUserImages(DatabaseCore database)
        {
            Logger.Debug(TAG, "GetCustomUserImages");
            List<UserImages> userImages = database.GetAllItems<UserImages>();
            // Rows with a null, empty or whitespace file name are skipped. Duplicates within the
            // table are removed later, in AddCustomImages.
            return (new List<string>(from item in userImages
                where !string.IsNullOrWhiteSpace(item.userFilename)
                select item.userFilename)).ToList<string>();
        }

        private List<string> GetImagesUserCategories(DatabaseCore database)
        {
            Logger.Debug(TAG, "GetImagesUserCategories");
            List<UserCategories> userCategories = database.GetAllItems<UserCategories>();
            // Same filtering as GetCustomUserImages, applied to category image names.
            return (new List<string>(from item in userCategories
                where !string.IsNullOrWhiteSpace(item.imageName)
                select item.imageName)).ToList<string>();
        }

        private void AddCustomImages(List<string> newImages, List<string> resultList, Dictionary<string, bool> duplicates, BackupConfiguration configuration)
        {
            Logger.Debug(TAG, "AddCustomImages");
            foreach (string image in newImages)
            {
                if (duplicates.ContainsKey(image))
                {
                    continue;
                }
                // Only existing files are recorded in duplicates, so a missing name is checked
                // again each time it appears, and it is never added.
                if (FileHelper.DoesFileExists(configuration.ImageFolder + image))
                {
                    duplicates.Add(image, true);
                    resultList.Add(image);
                }
            }
        }

        private void ZipAddImages(ZipStorer zip, List<string> customImages, BackupConfiguration configuration)
        {
            Logger.Debug(TAG, "ZipAddImages");
			foreach (string filename in customImages)
			{
				// add image to zip
				string fileSystemPath = configuration.ImageFolder + filename;
                // The archive path keeps the bare image name under the image prefix. On restore,
                // UnzipImages swaps that prefix for ImageFolder.
                string zipFilePath = BackupConstants.ARCHIVE_PATH_IMAGE + filename;

                Logger.Debug(TAG, "ZipAddImages: image = " + zipFilePath);
                
                zip.AddFile(CreateBackup.COMPRESSION, fileSystemPath, zipFilePath, string.Empty);
			}
		}

		private void ZipFileAddDatabases(ZipStorer zip, BackupConfiguration configuration)
		{
            Logger.Debug(TAG,  "ZipFileAddDatabases:");

            // The file names given here become the entry names that StoreDatabase and CheckEntries
            // look for on restore, so both sides must use the same constants.
            this.ZipAddDatabase<UserImages>(BackupConstants.FILENAME_USER_IMAGES, zip, configuration);
            this.ZipAddDatabase<UserCategories>(BackupConstants.FILENAME_USER_CATEGORIES, zip, configuration);
		}

        private void ZipAddDatabase<T>(String fileName, ZipStorer zip, BackupConfiguration configuration) where T : DbDataClass, new()
        {
            // The JSON goes to disk first because ZipStorer.AddFile takes a file path. This is why
            // TemporaryFolder must exist before this call.
            string fileSystemPath = configuration.TemporaryFolder + fileName + ".json";
            string zipFilePath = BackupConstants.ARCHIVE_PATH_DATABASE + fileName + ".json";

            DatabaseCore db = DataStorage.DataAccess.UserDatabase;

            Logger.Debug(TAG, "ZipAddDatabase: fileName = " + fileSystemPath);

            // Every row of table T is serialized as one JSON array. On restore it is read back as
            // List of T.
            AddJsonFile(zip, fileSystemPath, zipFilePath, db.GetAllItems<T>());
        }

		private void ZipAddManifest(ZipStorer zip, BackupConfiguration configuration)
		{
            Logger.Debug(TAG, "ZipAddManifest");
            String fileSystemPath = configuration.TemporaryFolder + "Manifest.json";
            // Kept at the archive root, where CheckManifestVersion looks for exactly this name.
            String zipFilePath = "Manifest.json";
            ManifestData manifest = new ManifestData();
            manifest.LmtCopyRight = "(c) 2013-2014, DalviRa UG, Berlin/Germany";
            // This is the version restore compares against its own BACKUP_VERSION: an archive with
            // a higher number is refused.
            manifest.FileVersion = BackupConstants.BACKUP_VERSION;
            AddJsonFile (zip, fileSystemPath, zipFilePath, manifest);
		}

		private void AddJsonFile(ZipStorer zip, String fileSystemPath, String zipFilePath, Object object2Store)
		{
			// Newtonsoft default settings are used, so public properties are written by name, and
			// restore deserializes with the same defaults.
			string json = JsonConvert.SerializeObject(object2Store);
            File.WriteAllText(fileSystemPath, json);
            // An empty entry comment is passed; the archive-level comment is set in Run.
            zip.AddFile(COMPRESSION, fileSystemPath, zipFilePath, string.Empty);
		}
    }
}
