namespace Core.Shared
{
	/// <summary>
	/// Messenger ids of the two built-in entries and the key the chosen messenger id is stored
	/// under.
	/// </summary>
	public static class DalviRaConstants
	{
		public const string WHICH_MESSENGER = ReadWriteSettingsKeys.MESSENGER;

		public const string DISABLED = "DISABLED";
		public const string CHOOSER = "CHOOSER";
	}
}
