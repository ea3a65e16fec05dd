// Stands in for Android.Text and Android.Views.InputMethods (Mono.Android): input types, the text change
// event and IME actions.
using System;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
		TextVariationEmailAddress = 32, TextVariationUri = 16, TextVariationPassword = 128, TextVariationVisiblePassword = 144, TextVariationPersonName = 96,
		TextFlagCapSentences = 16384, TextFlagCapWords = 8192, TextFlagMultiLine = 131072, TextFlagNoSuggestions = 524288, NumberFlagDecimal = 8192, NumberVariationPassword = 16
	}

	public partial class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (Java.Lang.ICharSequence text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
		public Java.Lang.ICharSequence Text { get; private set; }
		public int Start { get; private set; }
		public int BeforeCount { get; private set; }
		public int AfterCount { get; private set; }
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7, ImeNull = 0 }
}
