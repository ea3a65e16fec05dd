// Stands in for Android.Text and Android.Views.InputMethods (Mono.Android): input types, the text change
// event and IME actions.
using System;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		ClassText = 1, TextVariationPassword = 128
	}

	public partial class TextChangedEventArgs : EventArgs
	{
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction { Done = 6 }
}
