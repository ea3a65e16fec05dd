/*
 * Holds the backup folder, scratch folder, image folder and extensionless backup name; backup and
 * restore concatenate these into paths.
 */
using System;

namespace Core.Shared.Backup
{
	public class BackupConfiguration
	{
		public BackupConfiguration ()
		{
		}

		public String BackupFolder {
			get;
			set;
		}
			
		public String TemporaryFolder {
			get;
			set;
		}
			
		public String ImageFolder {
			get;
			set;
		}

		public string PureBackupFilename {
			get;
			set;
		}
	}
}
