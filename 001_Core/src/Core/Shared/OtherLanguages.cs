/*
 * Maps a numeric language id to a three-letter code, a two-letter code and an English name, using
 * three parallel static string arrays of 185 slots. The static constructor fills the arrays once,
 * before any member is read. After that, the public properties and the three Get methods only read
 * them. Ids 18 to 184 hold entries, and slots 0 to 17 stay null. Each Get method bounds-checks the
 * id against TOTAL_NUMBER_LANGUAGES: outside 0 to 184 it returns the empty string, and inside it
 * returns whatever the slot holds, which may be null. Every member reads the same three arrays by
 * the same index, so one index names one language everywhere.
 */
namespace Core.Shared
{
	public class OtherLanguages
	{
		private const string TAG ="OtherLanguages";

		//your   number of custom (non intrinsic) languages in addition to LIBTISO6393LANG
		public const int NUMBER_OTHER_LANGUAGES = 167;
		/// <summary>
		/// Length of each table: the 18 low slots that never get an entry plus the 167 filled ones,
		/// so 18 + 167 = 185. The highest filled index is 184. An entry written at 185 or above
		/// without raising this value throws IndexOutOfRangeException inside PrepareOtherLanguages.
		/// </summary>
		public const int TOTAL_NUMBER_LANGUAGES = 185;
		
		/// <summary>
		/// The three arrays run in parallel: an entry written to one at some index must be written
		/// to the other two at the same index, or lookups for that id disagree.
		/// </summary>
		private static string[] _otherLanguageIso3Code;
		private static string[] _otherLanguageIso2Code;
		private static string[] _otherLanguageNames;
		
		/// <summary>
		/// All members are static, so an instance carries no state of its own and every caller
		/// reads the same shared tables.
		/// </summary>
		public OtherLanguages ()
		{
		}

		/// <summary>
		/// The runtime runs this once, before the first read, and makes every other thread wait
		/// for it, so no thread sees a table that is still being filled.
		/// </summary>
		static OtherLanguages ()
		{
			// An exception thrown here surfaces as TypeInitializationException on first use, and
			// the runtime then fails every later access to the type the same way. Every write in
			// PrepareOtherLanguages must therefore stay inside the arrays' bounds.
			PrepareOtherLanguages ();
		}

		/// <summary>
		/// The tables are built by the static constructor; the null check finds them filled.
		/// </summary>
		public static string[] OtherLanguageIso3Code {
			get {
				if (_otherLanguageIso3Code == null) {
					PrepareOtherLanguages ();
				}
				// Returns the shared array itself, not a copy. A caller writing into it changes
				// what GetOtherIso3Code and every later reader see.
				return _otherLanguageIso3Code;
			}
			private set {				
			}
		}

		/// <summary>
		/// Two-letter codes, indexed like OtherLanguageIso3Code, with slots 0 to 17 null.
		/// </summary>
		public static string[] OtherLanguageIso2Code {
			get {
				// If this check ever found the field null, PrepareOtherLanguages would rebuild all
				// three arrays. That would replace the arrays the other two properties had already
				// handed out.
				if (_otherLanguageIso2Code == null) {
					PrepareOtherLanguages ();
				}
				// Same shared array that GetOtherIso2Code reads, handed out directly.
				return _otherLanguageIso2Code;
			}
			private set {				
			}
		}

		/// <summary>
		/// English display names on the same index as the code tables. For example, index 22 holds
		/// "Albanian" beside "sqi" and "sq".
		/// </summary>
		public static string[] OtherLanguageNames {
			get {
				if (_otherLanguageNames == null) {
					PrepareOtherLanguages ();
				}
				// Callers receive the live array, so a change to one slot shows up in
				// GetOtherLanguageName for that id.
				return _otherLanguageNames;
			}
			private set {				
			}
		}
		
		//use this method as a single point, to verify intrinsic index
		private static void PrepareOtherLanguages ()
		{
			// Assigning new arrays replaces any earlier tables instead of clearing them, so
			// references handed out before a second call still point at the old arrays.
			_otherLanguageIso3Code = new string[TOTAL_NUMBER_LANGUAGES];
			_otherLanguageIso2Code = new string[TOTAL_NUMBER_LANGUAGES];
			_otherLanguageNames = new string[TOTAL_NUMBER_LANGUAGES];
			
			// First filled id. From 18 to 184 there are 184 - 18 + 1 = 167 entries, the value of
			// NUMBER_OTHER_LANGUAGES. Each id sets the three-letter code first, then the
			// two-letter code, then the name.
			_otherLanguageIso3Code [18] = "abk";
			_otherLanguageIso2Code [18] = "ab";
			_otherLanguageNames [18] = "Abkhazian";
			_otherLanguageIso3Code [19] = "aar";
			_otherLanguageIso2Code [19] = "aa";
			_otherLanguageNames [19] = "Afar";
			_otherLanguageIso3Code [20] = "afr";
			_otherLanguageIso2Code [20] = "af";
			_otherLanguageNames [20] = "Afrikaans";
			_otherLanguageIso3Code [21] = "aka";
			_otherLanguageIso2Code [21] = "ak";
			_otherLanguageNames [21] = "Akan";
			// Three-letter codes use the ISO 639-2 terminology form, here "sqi" for Albanian.
			// Later entries such as "hye", "ces", "fas" and "cym" follow the same form.
			_otherLanguageIso3Code [22] = "sqi";
			_otherLanguageIso2Code [22] = "sq";
			_otherLanguageNames [22] = "Albanian";
			_otherLanguageIso3Code [23] = "amh";
			_otherLanguageIso2Code [23] = "am";
			_otherLanguageNames [23] = "Amharic";
			_otherLanguageIso3Code [24] = "arg";
			_otherLanguageIso2Code [24] = "an";
			_otherLanguageNames [24] = "Aragonese";
			_otherLanguageIso3Code [25] = "hye";
			_otherLanguageIso2Code [25] = "hy";
			_otherLanguageNames [25] = "Armenian";
			_otherLanguageIso3Code [26] = "asm";
			_otherLanguageIso2Code [26] = "as";
			_otherLanguageNames [26] = "Assamese";
			_otherLanguageIso3Code [27] = "ava";
			_otherLanguageIso2Code [27] = "av";
			_otherLanguageNames [27] = "Avaric";
			_otherLanguageIso3Code [28] = "ave";
			_otherLanguageIso2Code [28] = "ae";
			_otherLanguageNames [28] = "Avestan";
			_otherLanguageIso3Code [29] = "aym";
			_otherLanguageIso2Code [29] = "ay";
			_otherLanguageNames [29] = "Aymara";
			_otherLanguageIso3Code [30] = "aze";
			_otherLanguageIso2Code [30] = "az";
			_otherLanguageNames [30] = "Azerbaijani";
			_otherLanguageIso3Code [31] = "bam";
			_otherLanguageIso2Code [31] = "bm";
			_otherLanguageNames [31] = "Bambara";
			_otherLanguageIso3Code [32] = "bak";
			_otherLanguageIso2Code [32] = "ba";
			_otherLanguageNames [32] = "Bashkir";
			_otherLanguageIso3Code [33] = "bel";
			_otherLanguageIso2Code [33] = "be";
			_otherLanguageNames [33] = "Belarusian";
			_otherLanguageIso3Code [34] = "ben";
			_otherLanguageIso2Code [34] = "bn";
			_otherLanguageNames [34] = "Bengali";
			_otherLanguageIso3Code [35] = "bis";
			_otherLanguageIso2Code [35] = "bi";
			_otherLanguageNames [35] = "Bislama";
			_otherLanguageIso3Code [36] = "bos";
			_otherLanguageIso2Code [36] = "bs";
			_otherLanguageNames [36] = "Bosnian";
			_otherLanguageIso3Code [37] = "bre";
			_otherLanguageIso2Code [37] = "br";
			_otherLanguageNames [37] = "Breton";
			// Burmese comes before Central Khmer because the ordering goes by the English name,
			// not by either code.
			_otherLanguageIso3Code [38] = "mya";
			_otherLanguageIso2Code [38] = "my";
			_otherLanguageNames [38] = "Burmese";
			_otherLanguageIso3Code [39] = "khm";
			_otherLanguageIso2Code [39] = "km";
			_otherLanguageNames [39] = "Central Khmer";
			_otherLanguageIso3Code [40] = "cha";
			_otherLanguageIso2Code [40] = "ch";
			_otherLanguageNames [40] = "Chamorro";
			_otherLanguageIso3Code [41] = "che";
			_otherLanguageIso2Code [41] = "ce";
			_otherLanguageNames [41] = "Chechen";
			_otherLanguageIso3Code [42] = "chu";
			_otherLanguageIso2Code [42] = "cu";
			_otherLanguageNames [42] = "Church Slavic";
			_otherLanguageIso3Code [43] = "chv";
			_otherLanguageIso2Code [43] = "cv";
			_otherLanguageNames [43] = "Chuvash";
			// The two codes need not share letters: Cornish is "cor" and "kw". One code cannot be
			// derived from the other, so a lookup has to go through the tables.
			_otherLanguageIso3Code [44] = "cor";
			_otherLanguageIso2Code [44] = "kw";
			_otherLanguageNames [44] = "Cornish";
			_otherLanguageIso3Code [45] = "cos";
			_otherLanguageIso2Code [45] = "co";
			_otherLanguageNames [45] = "Corsican";
			_otherLanguageIso3Code [46] = "cre";
			_otherLanguageIso2Code [46] = "cr";
			_otherLanguageNames [46] = "Cree";
			_otherLanguageIso3Code [47] = "hrv";
			_otherLanguageIso2Code [47] = "hr";
			_otherLanguageNames [47] = "Croatian";
			_otherLanguageIso3Code [48] = "ces";
			_otherLanguageIso2Code [48] = "cs";
			_otherLanguageNames [48] = "Czech";
			_otherLanguageIso3Code [49] = "dan";
			_otherLanguageIso2Code [49] = "da";
			_otherLanguageNames [49] = "Danish";
			_otherLanguageIso3Code [50] = "div";
			_otherLanguageIso2Code [50] = "dv";
			_otherLanguageNames [50] = "Dhivehi";
			_otherLanguageIso3Code [51] = "dzo";
			_otherLanguageIso2Code [51] = "dz";
			_otherLanguageNames [51] = "Dzongkha";
			_otherLanguageIso3Code [52] = "epo";
			_otherLanguageIso2Code [52] = "eo";
			_otherLanguageNames [52] = "Esperanto";
			_otherLanguageIso3Code [53] = "est";
			_otherLanguageIso2Code [53] = "et";
			_otherLanguageNames [53] = "Estonian";
			_otherLanguageIso3Code [54] = "ewe";
			_otherLanguageIso2Code [54] = "ee";
			_otherLanguageNames [54] = "Ewe";
			_otherLanguageIso3Code [55] = "fao";
			_otherLanguageIso2Code [55] = "fo";
			_otherLanguageNames [55] = "Faroese";
			_otherLanguageIso3Code [56] = "fij";
			_otherLanguageIso2Code [56] = "fj";
			_otherLanguageNames [56] = "Fijian";
			_otherLanguageIso3Code [57] = "fin";
			_otherLanguageIso2Code [57] = "fi";
			_otherLanguageNames [57] = "Finnish";
			_otherLanguageIso3Code [58] = "ful";
			_otherLanguageIso2Code [58] = "ff";
			_otherLanguageNames [58] = "Fulah";
			// Ganda sorts under G by its English name even though both its codes start with l.
			_otherLanguageIso3Code [59] = "lug";
			_otherLanguageIso2Code [59] = "lg";
			_otherLanguageNames [59] = "Ganda";
			_otherLanguageIso3Code [60] = "kat";
			_otherLanguageIso2Code [60] = "ka";
			_otherLanguageNames [60] = "Georgian";
			_otherLanguageIso3Code [61] = "ell";
			_otherLanguageIso2Code [61] = "el";
			_otherLanguageNames [61] = "Greek";
			_otherLanguageIso3Code [62] = "grn";
			_otherLanguageIso2Code [62] = "gn";
			_otherLanguageNames [62] = "Guarani";
			_otherLanguageIso3Code [63] = "guj";
			_otherLanguageIso2Code [63] = "gu";
			_otherLanguageNames [63] = "Gujarati";
			_otherLanguageIso3Code [64] = "hat";
			_otherLanguageIso2Code [64] = "ht";
			_otherLanguageNames [64] = "Haitian";
			_otherLanguageIso3Code [65] = "hau";
			_otherLanguageIso2Code [65] = "ha";
			_otherLanguageNames [65] = "Hausa";
			_otherLanguageIso3Code [66] = "heb";
			_otherLanguageIso2Code [66] = "he";
			_otherLanguageNames [66] = "Hebrew";
			_otherLanguageIso3Code [67] = "her";
			_otherLanguageIso2Code [67] = "hz";
			_otherLanguageNames [67] = "Herero";
			_otherLanguageIso3Code [68] = "hin";
			_otherLanguageIso2Code [68] = "hi";
			_otherLanguageNames [68] = "Hindi";
			_otherLanguageIso3Code [69] = "hmo";
			_otherLanguageIso2Code [69] = "ho";
			_otherLanguageNames [69] = "Hiri Motu";
			_otherLanguageIso3Code [70] = "hun";
			_otherLanguageIso2Code [70] = "hu";
			_otherLanguageNames [70] = "Hungarian";
			_otherLanguageIso3Code [71] = "isl";
			_otherLanguageIso2Code [71] = "is";
			_otherLanguageNames [71] = "Icelandic";
			_otherLanguageIso3Code [72] = "ido";
			_otherLanguageIso2Code [72] = "io";
			_otherLanguageNames [72] = "Ido";
			_otherLanguageIso3Code [73] = "ibo";
			_otherLanguageIso2Code [73] = "ig";
			_otherLanguageNames [73] = "Igbo";
			_otherLanguageIso3Code [74] = "ind";
			_otherLanguageIso2Code [74] = "id";
			_otherLanguageNames [74] = "Indonesian";
			_otherLanguageIso3Code [75] = "ina";
			_otherLanguageIso2Code [75] = "ia";
			_otherLanguageNames [75] = "Interlingua";
			_otherLanguageIso3Code [76] = "ile";
			_otherLanguageIso2Code [76] = "ie";
			_otherLanguageNames [76] = "Interlingue";
			_otherLanguageIso3Code [77] = "iku";
			_otherLanguageIso2Code [77] = "iu";
			_otherLanguageNames [77] = "Inuktitut";
			_otherLanguageIso3Code [78] = "ipk";
			_otherLanguageIso2Code [78] = "ik";
			_otherLanguageNames [78] = "Inupiaq";
			_otherLanguageIso3Code [79] = "gle";
			_otherLanguageIso2Code [79] = "ga";
			_otherLanguageNames [79] = "Irish";
			_otherLanguageIso3Code [80] = "jpn";
			_otherLanguageIso2Code [80] = "ja";
			_otherLanguageNames [80] = "Japanese";
			_otherLanguageIso3Code [81] = "jav";
			_otherLanguageIso2Code [81] = "jv";
			_otherLanguageNames [81] = "Javanese";
			_otherLanguageIso3Code [82] = "kal";
			_otherLanguageIso2Code [82] = "kl";
			_otherLanguageNames [82] = "Kalaallisut";
			_otherLanguageIso3Code [83] = "kan";
			_otherLanguageIso2Code [83] = "kn";
			_otherLanguageNames [83] = "Kannada";
			_otherLanguageIso3Code [84] = "kau";
			_otherLanguageIso2Code [84] = "kr";
			_otherLanguageNames [84] = "Kanuri";
			_otherLanguageIso3Code [85] = "kas";
			_otherLanguageIso2Code [85] = "ks";
			_otherLanguageNames [85] = "Kashmiri";
			_otherLanguageIso3Code [86] = "kaz";
			_otherLanguageIso2Code [86] = "kk";
			_otherLanguageNames [86] = "Kazakh";
			_otherLanguageIso3Code [87] = "kik";
			_otherLanguageIso2Code [87] = "ki";
			_otherLanguageNames [87] = "Kikuyu";
			// Another pair with different letters: "kin" and "rw" for Kinyarwanda.
			_otherLanguageIso3Code [88] = "kin";
			_otherLanguageIso2Code [88] = "rw";
			_otherLanguageNames [88] = "Kinyarwanda";
			_otherLanguageIso3Code [89] = "kir";
			_otherLanguageIso2Code [89] = "ky";
			_otherLanguageNames [89] = "Kirghiz";
			_otherLanguageIso3Code [90] = "kom";
			_otherLanguageIso2Code [90] = "kv";
			_otherLanguageNames [90] = "Komi";
			_otherLanguageIso3Code [91] = "kon";
			_otherLanguageIso2Code [91] = "kg";
			_otherLanguageNames [91] = "Kongo";
			_otherLanguageIso3Code [92] = "kor";
			_otherLanguageIso2Code [92] = "ko";
			_otherLanguageNames [92] = "Korean";
			_otherLanguageIso3Code [93] = "kua";
			_otherLanguageIso2Code [93] = "kj";
			_otherLanguageNames [93] = "Kuanyama";
			_otherLanguageIso3Code [94] = "kur";
			_otherLanguageIso2Code [94] = "ku";
			_otherLanguageNames [94] = "Kurdish";
			_otherLanguageIso3Code [95] = "lao";
			_otherLanguageIso2Code [95] = "lo";
			_otherLanguageNames [95] = "Lao";
			_otherLanguageIso3Code [96] = "lat";
			_otherLanguageIso2Code [96] = "la";
			_otherLanguageNames [96] = "Latin";
			_otherLanguageIso3Code [97] = "lav";
			_otherLanguageIso2Code [97] = "lv";
			_otherLanguageNames [97] = "Latvian";
			_otherLanguageIso3Code [98] = "lim";
			_otherLanguageIso2Code [98] = "li";
			_otherLanguageNames [98] = "Limburgan";
			_otherLanguageIso3Code [99] = "lin";
			_otherLanguageIso2Code [99] = "ln";
			_otherLanguageNames [99] = "Lingala";
			_otherLanguageIso3Code [100] = "lit";
			_otherLanguageIso2Code [100] = "lt";
			_otherLanguageNames [100] = "Lithuanian";
			_otherLanguageIso3Code [101] = "lub";
			_otherLanguageIso2Code [101] = "lu";
			_otherLanguageNames [101] = "Luba-Katanga";
			_otherLanguageIso3Code [102] = "ltz";
			_otherLanguageIso2Code [102] = "lb";
			_otherLanguageNames [102] = "Luxembourgish";
			_otherLanguageIso3Code [103] = "mkd";
			_otherLanguageIso2Code [103] = "mk";
			_otherLanguageNames [103] = "Macedonian";
			_otherLanguageIso3Code [104] = "mlg";
			_otherLanguageIso2Code [104] = "mg";
			_otherLanguageNames [104] = "Malagasy";
			_otherLanguageIso3Code [105] = "msa";
			_otherLanguageIso2Code [105] = "ms";
			_otherLanguageNames [105] = "Malay";
			_otherLanguageIso3Code [106] = "mal";
			_otherLanguageIso2Code [106] = "ml";
			_otherLanguageNames [106] = "Malayalam";
			_otherLanguageIso3Code [107] = "mlt";
			_otherLanguageIso2Code [107] = "mt";
			_otherLanguageNames [107] = "Maltese";
			_otherLanguageIso3Code [108] = "glv";
			_otherLanguageIso2Code [108] = "gv";
			_otherLanguageNames [108] = "Manx";
			_otherLanguageIso3Code [109] = "mri";
			_otherLanguageIso2Code [109] = "mi";
			_otherLanguageNames [109] = "Maori";
			_otherLanguageIso3Code [110] = "mar";
			_otherLanguageIso2Code [110] = "mr";
			_otherLanguageNames [110] = "Marathi";
			_otherLanguageIso3Code [111] = "mah";
			_otherLanguageIso2Code [111] = "mh";
			_otherLanguageNames [111] = "Marshallese";
			_otherLanguageIso3Code [112] = "mon";
			_otherLanguageIso2Code [112] = "mn";
			_otherLanguageNames [112] = "Mongolian";
			_otherLanguageIso3Code [113] = "nau";
			_otherLanguageIso2Code [113] = "na";
			_otherLanguageNames [113] = "Nauru";
			_otherLanguageIso3Code [114] = "nav";
			_otherLanguageIso2Code [114] = "nv";
			_otherLanguageNames [114] = "Navajo";
			_otherLanguageIso3Code [115] = "ndo";
			_otherLanguageIso2Code [115] = "ng";
			_otherLanguageNames [115] = "Ndonga";
			_otherLanguageIso3Code [116] = "nep";
			_otherLanguageIso2Code [116] = "ne";
			_otherLanguageNames [116] = "Nepali";
			_otherLanguageIso3Code [117] = "nde";
			_otherLanguageIso2Code [117] = "nd";
			_otherLanguageNames [117] = "North Ndebele";
			_otherLanguageIso3Code [118] = "sme";
			_otherLanguageIso2Code [118] = "se";
			_otherLanguageNames [118] = "Northern Sami";
			// Ids 119 to 121 give Norwegian and its two written standards separate entries:
			// "nor"/"no", "nob"/"nb" and "nno"/"nn". Each of the three has its own id and codes.
			_otherLanguageIso3Code [119] = "nor";
			_otherLanguageIso2Code [119] = "no";
			_otherLanguageNames [119] = "Norwegian";
			_otherLanguageIso3Code [120] = "nob";
			_otherLanguageIso2Code [120] = "nb";
			// Names can hold non-ASCII letters, as å here and ü in Volapük at id 175. The source
			// must be saved in an encoding that keeps them intact.
			_otherLanguageNames [120] = "Norwegian Bokmål";
			_otherLanguageIso3Code [121] = "nno";
			_otherLanguageIso2Code [121] = "nn";
			_otherLanguageNames [121] = "Norwegian Nynorsk";
			_otherLanguageIso3Code [122] = "nya";
			_otherLanguageIso2Code [122] = "ny";
			_otherLanguageNames [122] = "Nyanja";
			_otherLanguageIso3Code [123] = "oci";
			_otherLanguageIso2Code [123] = "oc";
			_otherLanguageNames [123] = "Occitan";
			_otherLanguageIso3Code [124] = "oji";
			_otherLanguageIso2Code [124] = "oj";
			_otherLanguageNames [124] = "Ojibwa";
			_otherLanguageIso3Code [125] = "ori";
			_otherLanguageIso2Code [125] = "or";
			_otherLanguageNames [125] = "Oriya";
			_otherLanguageIso3Code [126] = "orm";
			_otherLanguageIso2Code [126] = "om";
			_otherLanguageNames [126] = "Oromo";
			_otherLanguageIso3Code [127] = "oss";
			_otherLanguageIso2Code [127] = "os";
			_otherLanguageNames [127] = "Ossetian";
			_otherLanguageIso3Code [128] = "pli";
			_otherLanguageIso2Code [128] = "pi";
			_otherLanguageNames [128] = "Pali";
			_otherLanguageIso3Code [129] = "pan";
			_otherLanguageIso2Code [129] = "pa";
			_otherLanguageNames [129] = "Panjabi";
			_otherLanguageIso3Code [130] = "fas";
			_otherLanguageIso2Code [130] = "fa";
			_otherLanguageNames [130] = "Persian";
			_otherLanguageIso3Code [131] = "pus";
			_otherLanguageIso2Code [131] = "ps";
			_otherLanguageNames [131] = "Pushto";
			_otherLanguageIso3Code [132] = "que";
			_otherLanguageIso2Code [132] = "qu";
			_otherLanguageNames [132] = "Quechua";
			_otherLanguageIso3Code [133] = "roh";
			_otherLanguageIso2Code [133] = "rm";
			_otherLanguageNames [133] = "Romansh";
			_otherLanguageIso3Code [134] = "run";
			_otherLanguageIso2Code [134] = "rn";
			_otherLanguageNames [134] = "Rundi";
			_otherLanguageIso3Code [135] = "smo";
			_otherLanguageIso2Code [135] = "sm";
			_otherLanguageNames [135] = "Samoan";
			_otherLanguageIso3Code [136] = "sag";
			_otherLanguageIso2Code [136] = "sg";
			_otherLanguageNames [136] = "Sango";
			_otherLanguageIso3Code [137] = "san";
			_otherLanguageIso2Code [137] = "sa";
			_otherLanguageNames [137] = "Sanskrit";
			_otherLanguageIso3Code [138] = "srd";
			_otherLanguageIso2Code [138] = "sc";
			_otherLanguageNames [138] = "Sardinian";
			_otherLanguageIso3Code [139] = "gla";
			_otherLanguageIso2Code [139] = "gd";
			_otherLanguageNames [139] = "Scottish Gaelic";
			_otherLanguageIso3Code [140] = "srp";
			_otherLanguageIso2Code [140] = "sr";
			_otherLanguageNames [140] = "Serbian";
			_otherLanguageIso3Code [141] = "sna";
			_otherLanguageIso2Code [141] = "sn";
			_otherLanguageNames [141] = "Shona";
			_otherLanguageIso3Code [142] = "iii";
			_otherLanguageIso2Code [142] = "ii";
			_otherLanguageNames [142] = "Sichuan Yi";
			_otherLanguageIso3Code [143] = "snd";
			_otherLanguageIso2Code [143] = "sd";
			_otherLanguageNames [143] = "Sindhi";
			_otherLanguageIso3Code [144] = "sin";
			_otherLanguageIso2Code [144] = "si";
			_otherLanguageNames [144] = "Sinhala";
			_otherLanguageIso3Code [145] = "slk";
			_otherLanguageIso2Code [145] = "sk";
			_otherLanguageNames [145] = "Slovak";
			_otherLanguageIso3Code [146] = "slv";
			_otherLanguageIso2Code [146] = "sl";
			_otherLanguageNames [146] = "Slovenian";
			_otherLanguageIso3Code [147] = "som";
			_otherLanguageIso2Code [147] = "so";
			_otherLanguageNames [147] = "Somali";
			_otherLanguageIso3Code [148] = "nbl";
			_otherLanguageIso2Code [148] = "nr";
			_otherLanguageNames [148] = "South Ndebele";
			_otherLanguageIso3Code [149] = "sot";
			_otherLanguageIso2Code [149] = "st";
			_otherLanguageNames [149] = "Southern Sotho";
			_otherLanguageIso3Code [150] = "sun";
			_otherLanguageIso2Code [150] = "su";
			_otherLanguageNames [150] = "Sundanese";
			_otherLanguageIso3Code [151] = "swa";
			_otherLanguageIso2Code [151] = "sw";
			_otherLanguageNames [151] = "Swahili";
			_otherLanguageIso3Code [152] = "ssw";
			_otherLanguageIso2Code [152] = "ss";
			_otherLanguageNames [152] = "Swati";
			_otherLanguageIso3Code [153] = "swe";
			_otherLanguageIso2Code [153] = "sv";
			_otherLanguageNames [153] = "Swedish";
			_otherLanguageIso3Code [154] = "tgl";
			_otherLanguageIso2Code [154] = "tl";
			_otherLanguageNames [154] = "Tagalog";
			_otherLanguageIso3Code [155] = "tah";
			_otherLanguageIso2Code [155] = "ty";
			_otherLanguageNames [155] = "Tahitian";
			_otherLanguageIso3Code [156] = "tgk";
			_otherLanguageIso2Code [156] = "tg";
			_otherLanguageNames [156] = "Tajik";
			_otherLanguageIso3Code [157] = "tam";
			_otherLanguageIso2Code [157] = "ta";
			_otherLanguageNames [157] = "Tamil";
			_otherLanguageIso3Code [158] = "tat";
			_otherLanguageIso2Code [158] = "tt";
			_otherLanguageNames [158] = "Tatar";
			_otherLanguageIso3Code [159] = "tel";
			_otherLanguageIso2Code [159] = "te";
			_otherLanguageNames [159] = "Telugu";
			_otherLanguageIso3Code [160] = "tha";
			_otherLanguageIso2Code [160] = "th";
			_otherLanguageNames [160] = "Thai";
			_otherLanguageIso3Code [161] = "bod";
			_otherLanguageIso2Code [161] = "bo";
			_otherLanguageNames [161] = "Tibetan";
			_otherLanguageIso3Code [162] = "tir";
			_otherLanguageIso2Code [162] = "ti";
			_otherLanguageNames [162] = "Tigrinya";
			_otherLanguageIso3Code [163] = "ton";
			_otherLanguageIso2Code [163] = "to";
			_otherLanguageNames [163] = "Tonga";
			_otherLanguageIso3Code [164] = "tso";
			_otherLanguageIso2Code [164] = "ts";
			_otherLanguageNames [164] = "Tsonga";
			_otherLanguageIso3Code [165] = "tsn";
			_otherLanguageIso2Code [165] = "tn";
			_otherLanguageNames [165] = "Tswana";
			_otherLanguageIso3Code [166] = "tur";
			_otherLanguageIso2Code [166] = "tr";
			_otherLanguageNames [166] = "Turkish";
			_otherLanguageIso3Code [167] = "tuk";
			_otherLanguageIso2Code [167] = "tk";
			_otherLanguageNames [167] = "Turkmen";
			_otherLanguageIso3Code [168] = "twi";
			_otherLanguageIso2Code [168] = "tw";
			_otherLanguageNames [168] = "Twi";
			_otherLanguageIso3Code [169] = "uig";
			_otherLanguageIso2Code [169] = "ug";
			_otherLanguageNames [169] = "Uighur";
			_otherLanguageIso3Code [170] = "ukr";
			_otherLanguageIso2Code [170] = "uk";
			_otherLanguageNames [170] = "Ukrainian";
			_otherLanguageIso3Code [171] = "urd";
			_otherLanguageIso2Code [171] = "ur";
			_otherLanguageNames [171] = "Urdu";
			_otherLanguageIso3Code [172] = "uzb";
			_otherLanguageIso2Code [172] = "uz";
			_otherLanguageNames [172] = "Uzbek";
			_otherLanguageIso3Code [173] = "ven";
			_otherLanguageIso2Code [173] = "ve";
			_otherLanguageNames [173] = "Venda";
			_otherLanguageIso3Code [174] = "vie";
			_otherLanguageIso2Code [174] = "vi";
			_otherLanguageNames [174] = "Vietnamese";
			_otherLanguageIso3Code [175] = "vol";
			_otherLanguageIso2Code [175] = "vo";
			_otherLanguageNames [175] = "Volapük";
			_otherLanguageIso3Code [176] = "wln";
			_otherLanguageIso2Code [176] = "wa";
			_otherLanguageNames [176] = "Walloon";
			_otherLanguageIso3Code [177] = "cym";
			_otherLanguageIso2Code [177] = "cy";
			_otherLanguageNames [177] = "Welsh";
			_otherLanguageIso3Code [178] = "fry";
			_otherLanguageIso2Code [178] = "fy";
			_otherLanguageNames [178] = "Western Frisian";
			_otherLanguageIso3Code [179] = "wol";
			_otherLanguageIso2Code [179] = "wo";
			_otherLanguageNames [179] = "Wolof";
			_otherLanguageIso3Code [180] = "xho";
			_otherLanguageIso2Code [180] = "xh";
			_otherLanguageNames [180] = "Xhosa";
			_otherLanguageIso3Code [181] = "yid";
			_otherLanguageIso2Code [181] = "yi";
			_otherLanguageNames [181] = "Yiddish";
			_otherLanguageIso3Code [182] = "yor";
			_otherLanguageIso2Code [182] = "yo";
			_otherLanguageNames [182] = "Yoruba";
			_otherLanguageIso3Code [183] = "zha";
			_otherLanguageIso2Code [183] = "za";
			_otherLanguageNames [183] = "Zhuang";
			// Last filled id: 184 is TOTAL_NUMBER_LANGUAGES - 1. The next entry would need index
			// 185 and a larger table.
			_otherLanguageIso3Code [184] = "zul";
			_otherLanguageIso2Code [184] = "zu";
			_otherLanguageNames [184] = "Zulu";
		}

		/// <summary>
		/// Returns the two-letter code for an id. For example, 22 gives "sq"; 185 or -1 fail the
		/// bounds test and give the empty string. An id of 5 passes the test, but its slot was
		/// never written, so the result is null. Callers must handle both the empty and the null
		/// result.
		/// </summary>
		public static string GetOtherIso2Code (int languageId)
		{
			// The bound is TOTAL_NUMBER_LANGUAGES, not the array length. The two agree because the
			// arrays are allocated with that constant.
			if (languageId >= 0 && languageId < TOTAL_NUMBER_LANGUAGES) {
				// Reads through the OtherLanguageIso2Code property rather than the field, so that
				// property's null check runs before indexing.
				return OtherLanguageIso2Code [languageId];
			}
			// An out-of-range id gives the empty string rather than an exception. A bad id and an
			// unfilled low slot therefore come back differently: empty versus null.
			return string.Empty;
		}

		/// <summary>
		/// Same bounds rule as GetOtherIso2Code. For example, 48 gives "ces", 200 gives the empty
		/// string and 0 gives null.
		/// </summary>
		public static string GetOtherIso3Code (int languageId)
		{
			if (languageId >= 0 && languageId < TOTAL_NUMBER_LANGUAGES) {
				return OtherLanguageIso3Code [languageId];
			}
			// Negative ids land here too, because the lower bound is tested before any array
			// access.
			return string.Empty;
		}

		/// <summary>
		/// Same pattern for display names: 184 gives "Zulu", and any id from 0 to 17 gives null
		/// because PrepareOtherLanguages never writes those slots.
		/// </summary>
		public static string GetOtherLanguageName (int languageId)
		{
			if (languageId >= 0 && languageId < TOTAL_NUMBER_LANGUAGES) {
				// Goes through the OtherLanguageNames property, so it reads the same live array
				// that property hands to other callers.
				return OtherLanguageNames [languageId];
			}
			// The empty string here marks an id outside 0 to 184, never a language.
			return string.Empty;
		}
	}
}
