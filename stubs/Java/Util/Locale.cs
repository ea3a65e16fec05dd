// Stands in for Java.Util.Locale (Mono.Android): language/country codes, ISO3 codes and display names from
// .NET's culture data. The device's default is en_US (the device option --locale changes it).
using System.Globalization;

namespace Java.Util
{
	public partial class Locale : Java.Lang.Object
	{
		static Locale @default = new Locale ("en", "US");
		public static Locale Default { get { return @default; } set { @default = value; } }

		public Locale (string language) : this (language, "") { }
		public Locale (string language, string country)
		{
			Language = (language ?? "").ToLowerInvariant ();
			Country = (country ?? "").ToUpperInvariant ();
		}

		public string Language { get; private set; }
		public string Country { get; private set; }

		CultureInfo Culture (bool withCountry)
		{
			try { return CultureInfo.GetCultureInfo (withCountry && Country.Length > 0 ? Language + "-" + Country : Language); }
			catch (CultureNotFoundException) { return null; }
		}

		public string ISO3Language {
			get {
				if (Language.Length == 0) return "";
				var c = Culture (false);
				if (c == null || c.ThreeLetterISOLanguageName.Length != 3) throw new MissingResourceException ("Couldn't find 3-letter language code for " + Language);
				return c.ThreeLetterISOLanguageName;
			}
		}
		public string ISO3Country {
			get {
				if (Country.Length == 0) return "";
				try { return new RegionInfo (Country).ThreeLetterISORegionName; }
				catch (System.ArgumentException) { throw new MissingResourceException ("Couldn't find 3-letter country code for " + Country); }
			}
		}
		// The language's name: its own name when the default locale speaks it, else the English name.
		public string DisplayLanguage {
			// Java names every language in the default locale's language; here a German default
			// still gives English names for other languages.
			get {
				var c = Culture (false);
				if (c == null) return Language;
				var inCulture = @default.Culture (false);
				if (inCulture != null && inCulture.TwoLetterISOLanguageName == c.TwoLetterISOLanguageName) return c.NativeName.Split (' ')[0];
				return c.EnglishName.Split (' ')[0];
			}
		}
		public override string ToString () { return Country.Length == 0 ? Language : Language + "_" + Country; }
		public override bool Equals (object obj) { var l = obj as Locale; return l != null && l.Language == Language && l.Country == Country; }
		public override int GetHashCode () { return ToString ().GetHashCode (); }
	}

	public partial class MissingResourceException : Java.Lang.RuntimeException
	{
		public MissingResourceException (string message) : base (message) { }
	}
}
