/*
 * Declares the catalogue of text-to-speech engines offered by the voice helper. Each class
 * overrides EngineInfoBase with a display name, a short description, a Play Store identifier and a
 * list of language and region pairs. VoiceHelperSolutions shows Name as the engine header and
 * ShortDescription beneath it. It passes PlaystorePackage to HandleInstallSpeechEngine, which
 * opens a details page when the value contains a dot and a store search otherwise. The regions of
 * the pairs that reach ShowSupportedIdioms are joined into a comma-separated country line, and
 * entries with an empty region add nothing to it.
 */
using System.Collections.Generic;

using Android.Speech.Tts;

namespace LetMeTalk_Android
{
	#region iSpeechEngineInfo
	
	/// <summary>
	/// Acapella entry. It names regions only for some languages, so only those produce a country
	/// line under its header.
	/// </summary>
	public class EngineInfoAcapella : EngineInfoBase
	{   
		/// <summary>
		/// Shown as the engine header and inserted into the install button caption, text 259.
		/// </summary>
		public override string Name { get { return "Acapella"; } }
		/// <summary>
		/// Shown as plain text directly under the engine name.
		/// </summary>
		public override string ShortDescription { get { return "Many voices per language, male and female, childs and adults"; } }
		/// <summary>
		/// Contains dots, so the install button opens the store details page for this id rather
		/// than a search.
		/// </summary>
		public override string PlaystorePackage { get { return "com.acapelagroup.android.tts"; } }

		/// <summary>
		/// Builds and returns a new list on each call, so a caller that changes the result does not
		/// affect later calls. An empty string as the second argument means no region.
		/// </summary>
		internal override List<EngineLanguages> GetLanguageList()
		{
			List<EngineLanguages> languageList = new List<EngineLanguages>();

			languageList.Add(new EngineLanguages("ar", string.Empty));
			languageList.Add(new EngineLanguages("ca", string.Empty));
			languageList.Add(new EngineLanguages("zh", string.Empty));
			languageList.Add(new EngineLanguages("cs", string.Empty));
			languageList.Add(new EngineLanguages("da", string.Empty));
			// Two regions for one language: if both entries reach ShowSupportedIdioms, the line
			// reads "BE, NL", in this order.
			languageList.Add(new EngineLanguages("nl", "BE"));
			languageList.Add(new EngineLanguages("nl", "NL"));
			// Four regional English entries; their order here is the order in which they are
			// joined into the country line.
			languageList.Add(new EngineLanguages("en", "AU"));
			languageList.Add(new EngineLanguages("en", "IN"));
			languageList.Add(new EngineLanguages("en", "UK"));
			languageList.Add(new EngineLanguages("en", "US"));
			languageList.Add(new EngineLanguages("fi", string.Empty));
			languageList.Add(new EngineLanguages("fr", "BE"));
			languageList.Add(new EngineLanguages("fr", "FR"));
			languageList.Add(new EngineLanguages("de", string.Empty));
			languageList.Add(new EngineLanguages("el", string.Empty));
			languageList.Add(new EngineLanguages("it", string.Empty));
			languageList.Add(new EngineLanguages("ja", string.Empty));
			languageList.Add(new EngineLanguages("ko", string.Empty));
			languageList.Add(new EngineLanguages("no", string.Empty));
			languageList.Add(new EngineLanguages("pl", string.Empty));
			// For "pt" the line would read "PT, BR", following list order.
			languageList.Add(new EngineLanguages("pt", "PT"));
			languageList.Add(new EngineLanguages("pt", "BR"));
			languageList.Add(new EngineLanguages("ru", string.Empty));
			languageList.Add(new EngineLanguages("es", "ES"));
			languageList.Add(new EngineLanguages("es", "US"));
			languageList.Add(new EngineLanguages("sv", "FI"));
			languageList.Add(new EngineLanguages("da", "SE"));
			languageList.Add(new EngineLanguages("tr", string.Empty));

			return languageList;
		}
	}

	/// <summary>
	/// Google entry. Its regions are limited to a few languages, such as zh, en, fr, nl, pt and es.
	/// </summary>
	public class EngineInfoGoogle : EngineInfoBase
	{
		public override string Name { get { return "Google"; } }
		public override string ShortDescription { get { return "Free of charge in the PlayStore, many languages"; } }
		/// <summary>
		/// Dotted identifier, so the install button goes to the details page of this package.
		/// </summary>
		public override string PlaystorePackage { get { return "com.google.android.tts"; } }

		/// <summary>
		/// Returns a fresh list on each call. Entries with string.Empty add nothing to the country
		/// line.
		/// </summary>
		internal override List<EngineLanguages> GetLanguageList()
		{            	
			List<EngineLanguages> languageList = new List<EngineLanguages>();

			languageList.Add(new EngineLanguages("bn", string.Empty));
			// Chinese is listed only with the CN and TW regions for this engine, giving "CN, TW"
			// in the country line.
			languageList.Add(new EngineLanguages("zh", "CN"));
			languageList.Add(new EngineLanguages("zh", "TW"));
			languageList.Add(new EngineLanguages("de", string.Empty));
			languageList.Add(new EngineLanguages("da", string.Empty));
			languageList.Add(new EngineLanguages("en", "AU"));
			languageList.Add(new EngineLanguages("en", "IN"));
			languageList.Add(new EngineLanguages("en", "UK"));
			languageList.Add(new EngineLanguages("en", "US"));
			languageList.Add(new EngineLanguages("fi", string.Empty));
			languageList.Add(new EngineLanguages("fr", "FR"));
			languageList.Add(new EngineLanguages("hi", string.Empty));
			languageList.Add(new EngineLanguages("in", string.Empty));
			languageList.Add(new EngineLanguages("it", string.Empty));
			languageList.Add(new EngineLanguages("ja", string.Empty));
			languageList.Add(new EngineLanguages("yu", "HK"));
			languageList.Add(new EngineLanguages("ko", string.Empty));
			languageList.Add(new EngineLanguages("nl", "NL"));
			languageList.Add(new EngineLanguages("no", string.Empty));
			languageList.Add(new EngineLanguages("pl", string.Empty));
			languageList.Add(new EngineLanguages("pt", "BR"));
			languageList.Add(new EngineLanguages("ru", string.Empty));
			languageList.Add(new EngineLanguages("es", "ES"));
			languageList.Add(new EngineLanguages("es", "US"));
			languageList.Add(new EngineLanguages("tr", string.Empty));
			languageList.Add(new EngineLanguages("hi", string.Empty));

			return languageList;
		}
	}

	/// <summary>
	/// Vocalizer entry. It has the widest regional coverage of these classes for Chinese, English
	/// and Spanish.
	/// </summary>
	public class EngineInfoVocalizer : EngineInfoBase
	{
		public override string Name { get { return "Vocalizer"; } }
		public override string ShortDescription { get { return "Many languages"; } }
		/// <summary>
		/// Dotted, so it is handled as a package id by the install handler.
		/// </summary>
		public override string PlaystorePackage { get { return"es.codefactory.vocalizertts"; } }

		/// <summary>
		/// Returns a new list on each call, in the order written here.
		/// </summary>
		internal override List<EngineLanguages> GetLanguageList()
		{
			List<EngineLanguages> languageList = new List<EngineLanguages>();

			languageList.Add(new EngineLanguages("ar", string.Empty));
			languageList.Add(new EngineLanguages("eu", string.Empty)); // Basque
			languageList.Add(new EngineLanguages("bn", string.Empty));
			languageList.Add(new EngineLanguages("bg", string.Empty));
			languageList.Add(new EngineLanguages("ca", string.Empty));
			// Three Chinese regions, joined as "HK, CN, TW".
			languageList.Add(new EngineLanguages("zh", "HK"));
			languageList.Add(new EngineLanguages("zh", "CN"));
			languageList.Add(new EngineLanguages("zh", "TW"));
			languageList.Add(new EngineLanguages("cs", string.Empty));
			languageList.Add(new EngineLanguages("da", string.Empty));
			languageList.Add(new EngineLanguages("nl", "NL"));
			languageList.Add(new EngineLanguages("nl", "BE"));
			languageList.Add(new EngineLanguages("en", "AU"));
			languageList.Add(new EngineLanguages("en", "IN"));
			languageList.Add(new EngineLanguages("en", "UK"));
			languageList.Add(new EngineLanguages("en", "US"));
			// Six English regions in total, from AU through IE, all shown in the country line.
			languageList.Add(new EngineLanguages("en", "ZA"));
			languageList.Add(new EngineLanguages("en", "IE"));
			languageList.Add(new EngineLanguages("fi", string.Empty));
			languageList.Add(new EngineLanguages("fr", "FR"));
			languageList.Add(new EngineLanguages("fr", "CA"));
			languageList.Add(new EngineLanguages("gl", string.Empty));
			languageList.Add(new EngineLanguages("de", string.Empty));
			languageList.Add(new EngineLanguages("el", string.Empty));
			languageList.Add(new EngineLanguages("he", string.Empty));
			languageList.Add(new EngineLanguages("hi", string.Empty));
			languageList.Add(new EngineLanguages("hi", string.Empty));
			languageList.Add(new EngineLanguages("in", string.Empty));
			languageList.Add(new EngineLanguages("it", string.Empty));
			languageList.Add(new EngineLanguages("el", string.Empty));
			languageList.Add(new EngineLanguages("ko", string.Empty));
			languageList.Add(new EngineLanguages("no", string.Empty));
			languageList.Add(new EngineLanguages("pl", string.Empty));
			languageList.Add(new EngineLanguages("pt", "PT"));
			languageList.Add(new EngineLanguages("pt", "BR"));
			languageList.Add(new EngineLanguages("ro", string.Empty));
			languageList.Add(new EngineLanguages("ru", string.Empty));
			languageList.Add(new EngineLanguages("sk", string.Empty));
			// Five Spanish regions, giving the line "ES, US, CO, MX, AR".
			languageList.Add(new EngineLanguages("es", "ES"));
			languageList.Add(new EngineLanguages("es", "US"));
			languageList.Add(new EngineLanguages("es", "CO"));
			languageList.Add(new EngineLanguages("es", "MX"));
			languageList.Add(new EngineLanguages("es", "AR"));
			languageList.Add(new EngineLanguages("sv", string.Empty));
			languageList.Add(new EngineLanguages("th", string.Empty));
			languageList.Add(new EngineLanguages("tr", string.Empty));

			return languageList;
		}
	}

	/// <summary>
	/// E-Speak entry. Almost all of its entries carry no region, so its header is usually followed
	/// only by the description and the install button.
	/// </summary>
	public class EngineInfoESpeak : EngineInfoBase
	{
		public override string Name { get { return "E-Speak"; } }
		/// <summary>
		/// Shown under the engine name, like every other ShortDescription.
		/// </summary>
		public override string ShortDescription { get { return "Many languages, maybe lower voice audio quality"; } }
		/// <summary>
		/// Dotted, so the install button opens the details page for this id.
		/// </summary>
		public override string PlaystorePackage { get { return "com.example.espeak"; } }

		/// <summary>
		/// Returns a new list on each call. Codes are not limited to two letters; "jbo" and "pap"
		/// have three.
		/// </summary>
		internal override List<EngineLanguages> GetLanguageList()
		{           
			List<EngineLanguages> languageList = new List<EngineLanguages>();

			languageList.Add(new EngineLanguages("ar", string.Empty));
			languageList.Add(new EngineLanguages("sq", string.Empty));
			languageList.Add(new EngineLanguages("am", string.Empty));
			languageList.Add(new EngineLanguages("an", string.Empty));
			languageList.Add(new EngineLanguages("hy", string.Empty));
			languageList.Add(new EngineLanguages("az", string.Empty));
			languageList.Add(new EngineLanguages("bn", string.Empty));
			languageList.Add(new EngineLanguages("bg", string.Empty));
			languageList.Add(new EngineLanguages("ca", string.Empty));
			// Chinese is one of the few languages listed with regions here, giving "HK, CN".
			languageList.Add(new EngineLanguages("zh", "HK"));
			languageList.Add(new EngineLanguages("zh", "CN"));
			languageList.Add(new EngineLanguages("hr", string.Empty));
			languageList.Add(new EngineLanguages("cs", string.Empty));
			languageList.Add(new EngineLanguages("da", string.Empty));
			languageList.Add(new EngineLanguages("nl", string.Empty));
			// English is listed here without a region, so no country line is produced from this
			// entry.
			languageList.Add(new EngineLanguages("en", string.Empty));
			languageList.Add(new EngineLanguages("eo", string.Empty));
			languageList.Add(new EngineLanguages("et", string.Empty));
			languageList.Add(new EngineLanguages("fi", string.Empty));
			// French has only CA and BE here, joined as "CA, BE".
			languageList.Add(new EngineLanguages("fr", "CA"));
			languageList.Add(new EngineLanguages("fr", "BE"));
			languageList.Add(new EngineLanguages("ka", string.Empty));
			languageList.Add(new EngineLanguages("de", string.Empty));
			languageList.Add(new EngineLanguages("el", string.Empty));
			languageList.Add(new EngineLanguages("kl", string.Empty));
			languageList.Add(new EngineLanguages("hi", string.Empty));
			languageList.Add(new EngineLanguages("hi", string.Empty));
			languageList.Add(new EngineLanguages("is", string.Empty));
			languageList.Add(new EngineLanguages("in", string.Empty));
			languageList.Add(new EngineLanguages("ga", string.Empty));
			languageList.Add(new EngineLanguages("it", string.Empty));
			languageList.Add(new EngineLanguages("kk", string.Empty));
			languageList.Add(new EngineLanguages("kn", string.Empty));
			languageList.Add(new EngineLanguages("ko", string.Empty));
			languageList.Add(new EngineLanguages("ku", string.Empty));
			languageList.Add(new EngineLanguages("la", string.Empty));
			languageList.Add(new EngineLanguages("lv", string.Empty));
			languageList.Add(new EngineLanguages("lt", string.Empty));
			languageList.Add(new EngineLanguages("jbo", string.Empty));
			languageList.Add(new EngineLanguages("mk", string.Empty));
			languageList.Add(new EngineLanguages("ml", string.Empty));
			languageList.Add(new EngineLanguages("ne", string.Empty));
			languageList.Add(new EngineLanguages("no", string.Empty));
			languageList.Add(new EngineLanguages("pap", string.Empty));
			languageList.Add(new EngineLanguages("fa", string.Empty));
			languageList.Add(new EngineLanguages("pl", string.Empty));
			languageList.Add(new EngineLanguages("pt", "PT"));
			languageList.Add(new EngineLanguages("pt", "BR"));
			languageList.Add(new EngineLanguages("pa", string.Empty));
			languageList.Add(new EngineLanguages("ro", string.Empty));
			languageList.Add(new EngineLanguages("ru", string.Empty));
			languageList.Add(new EngineLanguages("sr", string.Empty));
			languageList.Add(new EngineLanguages("si", string.Empty));
			languageList.Add(new EngineLanguages("sk", string.Empty));
			languageList.Add(new EngineLanguages("es", "ES"));
			languageList.Add(new EngineLanguages("es", "US"));
			languageList.Add(new EngineLanguages("sw", string.Empty));
			languageList.Add(new EngineLanguages("sv", string.Empty));
			languageList.Add(new EngineLanguages("ta", string.Empty));
			languageList.Add(new EngineLanguages("te", string.Empty));
			languageList.Add(new EngineLanguages("tr", string.Empty));
			languageList.Add(new EngineLanguages("ur", string.Empty));
			languageList.Add(new EngineLanguages("vi", string.Empty));
			languageList.Add(new EngineLanguages("cy", string.Empty));

			return languageList;
		}
	}

	/// <summary>
	/// Svox entry. Its regional pairs cover en, pt, fr, zh and es; the rest carry no region.
	/// </summary>
	public class EngineInfoSvox : EngineInfoBase
	{
		public override string Name { get { return "Svox"; } }
		/// <summary>
		/// Shown verbatim under the engine name, so the warning text reaches the user as written.
		/// </summary>
		public override string ShortDescription { get { return "Unsupported since ages! Might not work on current versions of Android! Very often choice between male and female"; } }
		public override string PlaystorePackage { get { return "com.svox.classic"; } }

		/// <summary>
		/// Fresh list per call. Entries with string.Empty add nothing to the country line.
		/// </summary>
		internal override List<EngineLanguages> GetLanguageList()
		{           
			List<EngineLanguages> languageList = new List<EngineLanguages>();

			languageList.Add(new EngineLanguages("ar", string.Empty));
			languageList.Add(new EngineLanguages("en", "AU"));
			languageList.Add(new EngineLanguages("en", "UK"));
			languageList.Add(new EngineLanguages("en", "US"));
			languageList.Add(new EngineLanguages("pt", "PT"));
			languageList.Add(new EngineLanguages("pt", "BR"));
			languageList.Add(new EngineLanguages("fr", "CA"));
			languageList.Add(new EngineLanguages("fr", "FR"));
			languageList.Add(new EngineLanguages("zh", "HK"));
			languageList.Add(new EngineLanguages("zh", "CN"));
			languageList.Add(new EngineLanguages("cs", string.Empty));
			languageList.Add(new EngineLanguages("da", string.Empty));
			languageList.Add(new EngineLanguages("nl", string.Empty));
			languageList.Add(new EngineLanguages("fi", string.Empty));
			languageList.Add(new EngineLanguages("de", string.Empty));
			languageList.Add(new EngineLanguages("el", string.Empty));
			languageList.Add(new EngineLanguages("hi", string.Empty));
			languageList.Add(new EngineLanguages("it", string.Empty));
			languageList.Add(new EngineLanguages("ja", string.Empty));
			languageList.Add(new EngineLanguages("ko", string.Empty));
			languageList.Add(new EngineLanguages("es", "ES"));
			// Spanish here has ES and MX, giving "ES, MX".
			languageList.Add(new EngineLanguages("es", "MX"));
			languageList.Add(new EngineLanguages("no", string.Empty));
			languageList.Add(new EngineLanguages("pl", string.Empty));
			languageList.Add(new EngineLanguages("ru", string.Empty));
			languageList.Add(new EngineLanguages("sk", string.Empty));
			languageList.Add(new EngineLanguages("sv", string.Empty));
			languageList.Add(new EngineLanguages("th", string.Empty));
			languageList.Add(new EngineLanguages("tr", string.Empty)); 

			return languageList;
		}
	}

	/// <summary>
	/// CereProc entry, with a short list of eight pairs.
	/// </summary>
	public class EngineInfoCereProc : EngineInfoBase
	{
		public override string Name { get { return "CereProc"; } }
		public override string ShortDescription { get { return "Many local british English accents, cheaper then other speech engines"; } }
		public override string PlaystorePackage { get { return "CereProc"; } }

		/// <summary>
		/// Returns a new list on each call. The en, pt and fr entries carry regions; ja, de and nl
		/// do not.
		/// </summary>
		internal override List<EngineLanguages> GetLanguageList()
		{           
			List<EngineLanguages> languageList = new List<EngineLanguages>();

			languageList.Add(new EngineLanguages("en", "UK"));
			languageList.Add(new EngineLanguages("en", "US"));
			languageList.Add(new EngineLanguages("ja", string.Empty));
			languageList.Add(new EngineLanguages("de", string.Empty));
			languageList.Add(new EngineLanguages("pt", "BR"));
			languageList.Add(new EngineLanguages("pt", "PT"));
			languageList.Add(new EngineLanguages("fr", "FR"));
			languageList.Add(new EngineLanguages("nl", string.Empty));
 
			return languageList;
		}
	}
	#endregion
}
