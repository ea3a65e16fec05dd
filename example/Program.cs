// The host's part: hands the app to the stand-in device (options: --data DIR, default ./data; --locale xx_YY).
using System;

class Program
{
	static void Main (string[] args)
	{
		string data = "data", locale = "en_US";
		for (int i = 0; i + 1 < args.Length; i++) {
			if (args[i] == "--data") data = args[++i];
			else if (args[i] == "--locale") locale = args[++i];
		}
		Android.Device.Run (typeof (LetMeTalk_Android.StartUpActivity).Assembly, data, Console.In, Console.Out, locale);
	}
}
