/*
 * Callbacks that show package download progress as raw web-client event data, as counts, or as
 * text.
 */
using System.Net;

namespace Core.Shared
{
	public interface IShowDownloadPackageStatus
	{
		void ShowDownloadProgress(DownloadProgressChangedEventArgs args);
		void ShowProgress(int currentValue, int totalValue);
		void ShowMessage(string message);			
	}
}
