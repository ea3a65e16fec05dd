using System.IO;
using Xunit;

namespace LetMeTalk.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsCategoryOneWithItsWordsAndImages ()
		{
			string screen = Device.After (Device.Run ("screen"), "screen");
			Assert.Contains ("screen: CategoryImageMainActivity \"Start\"", screen);
			Assert.Contains ("menu_settings \"Settings\"", screen);
			foreach (string word in new[] { "People", "Food", "Actions", "I", "want", "yes", "no" })
				Assert.Contains ("\"" + word + "\"", screen);
			Assert.Contains ("imageViewImg ManagedImageView image", screen);
			Assert.Contains ("sentenceLayout LinearLayout\n", screen);
		}
	}
}
