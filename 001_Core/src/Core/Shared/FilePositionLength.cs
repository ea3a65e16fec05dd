namespace Core.Shared
{
	/// <summary>
	/// Where the bytes of one picture lie in the picture file: offset and length in bytes.
	/// </summary>
	public class FilePositionLength
	{
		public int FilePosition { get; set; }

		public int FileLength { get; set; }

		public FilePositionLength ()
		{
		}

		public FilePositionLength (int filePosition, int fileLength)
		{
			FilePosition = filePosition;
			FileLength = fileLength;
		}
	}
}
