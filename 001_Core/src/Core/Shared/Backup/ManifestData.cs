/*
 * Serialized as Manifest.json; restore accepts FileVersion up to its own.
 */
using System;

namespace Core.Shared.Backup
{
	public class ManifestData
	{
		public String LmtCopyRight {
			get;
			set;
		}

		public int FileVersion {
			get;
			set;
		}
	}
}
