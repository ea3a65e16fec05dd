/*
 * Holds fixed values for backup archives: folder and in-archive path prefixes, the manifest name,
 * the format version, file extensions, the zip comment and the MIME type.
 */
namespace Core.Shared.Backup
{
	public class BackupConstants
	{
		/// <summary>
		/// Folder values end in a slash, so a file name can be appended directly.
		/// </summary>
		public const string BACKUP_SUB_FOLDER = "backup/";
		public const string TEMPORARY_SUB_FOLDER = "tmp/";

		public const string MANIFEST_FILE = "Manifest";

		public const int BACKUP_VERSION = 1;

		public const string BACKUP_FILE_EXTENSION = "lmtbackup";
		public const string JSON_FILE_EXTENSION = "json";
		public const string ZIP_COMMENT = "LetMeTalk, visit symbols.example";
		public const string MIME_TYPE = "application/zip";

		public const string ARCHIVE_PATH_IMAGE = "images/";
		public const string ARCHIVE_PATH_DATABASE = "database/";
		
		public const string FILENAME_USER_IMAGES = "UserImages";
		public const string FILENAME_USER_CATEGORIES = "UserCategories";
	}
}
