/*
 * Fills the inherited words table with Polish interface text. The constructor calls
 * InitializeWords. That method first writes the language name, a speech code and the credit lines,
 * then one string per key taken from three enums cast to int. Last, it sets every slot after the
 * extra-small image size key through index 278 to an empty string. All three enums share one index
 * space, so a later write to an index replaces any earlier one. Because the closing loop runs
 * last, it wins over anything assigned in its range.
 */
namespace Core.Shared
{
	public class TranslationsPl : LanguageTranslation
	{
		/// <summary>
		/// Log tag passed to Logger.Debug, so messages from this table can be told apart from those
		/// of the Bulgarian one.
		/// </summary>
		private const string TAG = "TranslationsPl";

		/// <summary>
		/// Builds the table as soon as the object exists. The inherited words store must already be
		/// allocated at this point, because every index written below, up to 278, has to be valid
		/// when the call runs.
		/// </summary>
		public TranslationsPl ()
		{
			InitializeWords ();
		}
		
		/// <summary>
		/// The body is nothing but assignments. Calling it a second time writes the same strings
		/// again and leaves the table exactly as it was.
		/// </summary>
		override protected void InitializeWords()
		{
			// Logs every fill, so a repeated call to InitializeWords shows up in debug output.
			Logger.Debug(TAG, "InitializeWords");

			// LanguageExtra keys come first: the display name and a three-letter code in the
			// LANGUAGE_CODE_TTS slot. These indices share the array with the NoTags and
			// ShareChooser keys below, so the enum values must not overlap.
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_NAME ] = "Polski";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_CODE_TTS ] = "pol";
			// All four credit slots get text here, whereas the Bulgarian table leaves the first
			// three empty.
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT1 ] = "Piktogramy Arasaac";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT2 ] = "Logo + Icon Design";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT3 ] = "Email";
			words[ ( int ) LanguageTranslation.LanguageExtra.LANGUAGE_COPYRIGHT4 ] = "contact@dalvira.example";

			// From here on, each NoTags key gets its Polish label. The order of these lines has no
			// effect, except that any index inside the closing loop's range is emptied again
			// afterwards.
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_FOLLOW ] = "Obserwuj nas";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_INFO_DIALOG_TITLE ] = "Informacja prawna";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_DEVELOPER_INFO ] = "Zespół deweloperski";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_INFO_IMPRESSUM_RATE_TITLE ] = "Proszę oceń LetMeTalk!";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_COMPANY ] = "Informacje o spółce";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_HRB_NO ] = "Numer HRB";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_REPRESENTED_BY ] = "Reprezentowany przez";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_THANKS_TO ] = "Specjalne podziękowania dla";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_ABOUT ] = "O LetMeTalk";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TRANSLATION ] = "Autorzy tłumaczeń";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_VAT_NO ] = "Numer VAT";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_REMOVE ] = "Usuń";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_CANCEL ] = "Anuluj";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_APP_STORE_PURCHASE ] = "Zakup przez App Store";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_ACCEPT_BITCOINS ] = "Akceptujemy Bitcoiny! Wymaga aplikacji Bitcoin Wallet!";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_BITCOIN ] = "Bitcoin";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PLEASE_INSTALL_APP ] = "Proszę zainstaluj aplikację Bitcoin Wallet";
			// The fee splits and percentages in these texts are literal wording. Nothing computes
			// them, so if the real shares change, these strings have to be edited by hand.
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_FLATTR ] = "Flattr: 10%, LetMeTalk: 90%";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_FLATTR_HEADLINE_FLATTR ] = "Flattr";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_SEND_DONATION ] = "Wyślij darowiznę!";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_GOOGLE_PLAY_DONATION_TEXT ] = "Sklep Google Play: 30%, LetMeTalk: 70%";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_GOOGLE_PLAY_DONATION_TITLE ] = "Darowizna przez zakup w aplikacji Google Play";
			// The euro sign here, like the Polish letters throughout, only survives if the source
			// file is saved in an encoding that keeps them, such as UTF-8.
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PAYPAL_TEXT ] = "PayPal: 1.2% + 0.35€, LetMeTalk: reszta";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PAYPAL_TITLE ] = "Karta kredytowa, EC/Maestro, PayPal";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_RECIPIENT ] = "Odbiorca";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PAYMENT_DETAILS_ANDROID ] = "Szczegóły płatności: Darowizna LetMeTalk Android";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PAYMENT_DETAILS_APPLE ] = "Szczegóły płatności: Darowizna LetMeTalk Apple";
			// Long texts are split into literals joined with +, which the compiler folds into one
			// constant string. Each piece keeps its own boundary space so that words do not run
			// together, and \n puts a line break into the displayed text.
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_APP_DESCRIPTION ] 
				= "LetMeTalk jest i zawsze będzie darmowy i wolny od reklam!\nPamiętaj jednak, że stworzenie " +
				"aplikacji takiej jak ta wymaga czasu i pieniędzy. Dzięki niewielkiej darowiźnie możesz " +
				"nam pomóc w udoskonalaniu LetMeTalk i dać nam dużą motywację dla kontynuowania projektu!";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_DONATIONS ] = "Darowizny dla LetMeTalk";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_DIRECT_DEBIT ] = "Darowizna przez Flattr";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PAYPAL_DONATION ] = "Darowizna przez Paypal i kartę kredytową";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_BANK_TRANSFER ] = "Transfer Wired money";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_ADD_CATEGORY_1 ] = "Nowa kategoria";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_ADD_PICTURE_1 ] = "Nowy obrazek";
			// %VALUE% stays in the string as a literal token. InitializeWords never replaces it,
			// so substituting the file name is left to whatever reads this entry.
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_WRONG_PROFILE ] = "LetMeTalk: Plik '%VALUE%' nie jest kompatybilnym plikiem profilu";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_WRONG_PROFILE_TITLE ] = "Profil nie może zostać zaimportowany!";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_FORUM ] = "Forum";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMPORT ] = "Import";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMPORT_PROFILE ] = "Czy chcesz zaimportować profil '%VALUE%'?";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMPORT_PROFILE_TITLE ] = "Importuj profil";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_USE_NEW_PROFILE ] = "Użyj profilu";
			// The split falls inside a sentence. The first literal ends with a space, so joining
			// it to the second piece gives correctly spaced words. Remove that space and the two
			// words merge.
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_USE_NEW_PROFILE_TITLE ] = "Czy chcesz użyć nowego profilu '%VALUE%'?\nUWAGA: Dane twojego aktualnego profilu mogą zostać " +
				"utracone! Upewnij się, że zapisałeś bieżący profil.";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_USE_NEW_PROFILE_HEADLINE ] = "Czy chcesz użyć nowego profilu?";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PEPARE_FOLDERS ] = "Przygotowywanie folderów";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PEPARE_DATABASE ] = "Przygotowywanie bazy danych";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_PEPARE_SEARCH ] = "Przygotowywanie wyszukiwarki";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_NEW_LETMETALK_LAUNCH ] = "Uruchom LetMeTalk";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_SIZE_LARGE ] = "duży";
			// Unlike its neighbours, this slot holds a web address rather than a label, so after
			// any edit it must still be a working address.
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_WEBSITE ] = "http://letmetalk.example/polish";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_SIZE_NORMAL ] = "średni";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_INFORMATION ] = "O aplikacji";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD ] = "Dodaj obrazek lub kategorię";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_REMOVE ] = "Usuń obrazek";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_DONATE ] = "Darowizny dla LetMeTalk";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_INFO ] = "Kontakt";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_INFO_CONTACT ] = "Wsparcie";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_SEARCH ] = "Szukaj";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_MORE_OPTIONS ] = "Ustawienia";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_SHARE ] = "Udostępnij";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_SPEAK ] = "Powiedz";
			// These three keys get the empty string instead of text. A reader finds a set slot,
			// but it shows nothing visible.
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_THIS_PICTURE ] = "";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_CHANGE_THIS_PICTURE ] = "";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_THIS_CATEGORY_SPEAK_COLOR ] = "";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_GALLERY_PICTURE ] = "Dodaj obrazek z galerii";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_SPEAK_COLOR ] = "Zmień kolor tła";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_GALLERY_COLOR ] = "Znajdź nowy obrazek kategorii";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_POSITION ] = "Zmień pozycję";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_SPEAK ] = "Zmień nazwę obrazka";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_CHOOSE_COLOR ] = "Proszę wybierz kolor tła";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMPORT_NEW_STRING ] = "Proszę wybierz odpowiednie słowo";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_DATABASE_BROKEN ] = "Przepraszamy, ale twoja baza danych jest uszkodzona!\nLetMeTalk przywróci domyślną bazę danych\n" +
				" Mamy nadzieję, że posiadasz kopie zapasową swojego profilu (sprawdź w ustawieniach)";
			words[ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_DATABASE_BROKEN2 ] = "Uszkodzona baza danych!";
			// Download texts: both failure messages carry %VALUE% for an error detail and end with
			// the same pattern, while the plain package message takes no value.
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_PACKAGE ] = "Pobieranie pakietu danych";
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_PACKAGE_QUESTION ] = "Pobrać pakiet danych?";
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_FAIL ] = "Pobieranie nie powiodło się!";
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_FAIL_MESSAGE ] = "Wystąpił problem w trakcie pobierania pakietu danych!\nCzy masz aktywne połączenie internetowe?\nBłąd: '%VALUE%'";
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_PACKAGE_MESSAGE ] = "Pobieranie pakietu danych z serwera DalviRa\nProszę czekać!";
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_FAIL_MESSAGE2 ] = "Wystąpił problem w trakcie pobierania pakietu danych!\nSpróbuj ponownie!\nBłąd: '%VALUE%'";
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_IMAGE_FAIL ] = "Obrazek nie może zostać załadowany";
			words[ ( int ) LanguageTranslation.NoTags.INFO_DOWNLOAD_IMAGE_FAIL_MESSAGE ] = "Obrazek z galerii nie może zostać załadowany! Sprawdź swoje połączenie internetowe!";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_EXIT ] = "Wyjście";
			// The overwrite question, its headline and the ACTION_SAVE_PROFILE_DETAILS_OVERWRITE
			// button text further down are three separate keys. They have to be edited together to
			// stay consistent.
			words[ ( int ) LanguageTranslation.NoTags.ACTION_SAVE_PROFILE_DETAILS ] = "Profil o tej nazwie już istnieje. Czy chcesz go zastąpić?";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_SAVE_PROFILE_DETAILS_HEADLINE ] = "Profil już istnieje";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_CATEGORY ] = "Dodaj nową kategorię";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_ADD_CAMERA ] = "Zrób zdjęcie";
			words[ ( int ) LanguageTranslation.NoTags.INFO_NEW_PROFILE_HINT ] = "Proszę wprowadź nową nazwę";
			words[ ( int ) LanguageTranslation.NoTags.INFO_NEW_PROFILE ] = "Nowy profil";
			// Several hint and rename keys repeat one sentence, each in its own slot. Editing one
			// of them does not change the others.
			words[ ( int ) LanguageTranslation.NoTags.INFO_RENAME_PROFILE_HINT ] = "Proszę wprowadź nową nazwę";
			words[ ( int ) LanguageTranslation.NoTags.INFO_RENAME_PROFILE ] = "Proszę wprowadź nową nazwę";
			words[ ( int ) LanguageTranslation.NoTags.INFO_RENAME_CATEGORY_HINT ] = "Proszę wprowadź nową nazwę";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_NO ] = "Nie";
			// Error texts come in pairs: a short title key and a longer _MESSAGE key. Here the
			// message is written before its title, which is harmless because assignment order only
			// matters for the closing loop.
			words[ ( int ) LanguageTranslation.NoTags.ERROR_FILE_ACCESS_MESSAGE ] = "LetMeTalk nie może odczytywać lub zapisywać plików!";
			words[ ( int ) LanguageTranslation.NoTags.ERROR_FILE_ACCESS ] = "Błąd dostępu do pliku!";
			words[ ( int ) LanguageTranslation.NoTags.ERROR_NO_MORE_MEMORY_MESSAGE ] = "Brak wystarczającej ilości pamięci. Zwolnij pamięć i spróbuj ponownie.";
			words[ ( int ) LanguageTranslation.NoTags.ERROR_NO_MORE_MEMORY ] = "Brak wystarczającej ilości pamięci!";
			words[ ( int ) LanguageTranslation.NoTags.ERROR_NO_MORE_SPACE_MESSAGE ] = "Na twoim dysku nie ma wystarczającej ilości miejsca. Zwolnij miejsce i spróbuj ponownie.";
			words[ ( int ) LanguageTranslation.NoTags.ERROR_NO_MORE_SPACE ] = "Brak miejsca na dysku!";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_OK ] = "OK";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_SAVE_PROFILE_DETAILS_OVERWRITE ] = "Zastąp";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_CONFIRM_HEADLINE ] = "Proszę potwierdź";
			words[ ( int ) LanguageTranslation.NoTags.ERROR_EXTRACT_ERROR ] = "Problem przy wypakowywaniu pliku!";
			words[ ( int ) LanguageTranslation.NoTags.ERROR_EXTRACT_ERROR_MESSAGE ] = "Wystąpił problem w trakcie wypakowywania pobranego pliku!\nSpróbuj ponownie!\nBłąd: '%VALUE%'";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_FORWARD ] = "Usuń";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_DELETE_PROFILE_TEXT ] = "Czy na pewno chcesz usunąć profil '%VALUE%'?";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_DELETE_PROFILE_TEXT_TITLE ] = "Usuń profil";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_DELETE_PROFILE_SUCCESS ] = "Profil '%VALUE%' usunięty";
			// _STRING and _STRING_1 hold identical text containing %VALUE%, while _STRING_2 is the
			// variant with no name to insert.
			words[ ( int ) LanguageTranslation.NoTags.ACTION_REMOVE_STRING ] = "Czy naprawdę chcesz usunąć '%VALUE%'?";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_REMOVE_STRING_1 ] = "Czy naprawdę chcesz usunąć '%VALUE%'?";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_REMOVE_STRING_2 ] = "Czy naprawdę chcesz to usunąć?";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_REMOVE_CATEGORY ] = "Usuń kategorię";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_REMOVE_PICTURE ] = "Usuń obrazek";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_CHANGE_PICTURE ] = "Zmień nazwę";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_CHANGE_CATEGORY ] = "Zmień nazwę kategorii";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_GOOGLE_IMAGE_SEARCH ] = "Szukaj obrazka";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_HANDLE_ARCHIVE ] = "Wypakuj";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_HANDLE_ARCHIVE_1 ] = "Wypakuj pliki!";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_HANDLE_ARCHIVE_PROGRESS ] = "Wypakowywanie plików - proszę czekać";
			words[ ( int ) LanguageTranslation.NoTags.ACTION_USE_THIS_PICTURE ] = "Użyj obrazka dla tej kategorii";
			// The 70 megabytes in this welcome text is fixed wording. It is not derived from any
			// real package size, so a change to the download must be mirrored here by hand.
			words[ ( int ) LanguageTranslation.NoTags.WELCOME_TEXT_1 ] = "Aby używać tej aplikacji musisz pobrać darmowy pakiet danych.\n" +
				"Pakiet zajmuje około 70 megabajtów.\nSugerujemy użycie połączenia WiFi.";
			// From here some lines write words [ with a space before the bracket. It is the same
			// indexer; only the spacing differs.
			words [ ( int ) LanguageTranslation.NoTags.ACTION_WHAT_TO_DO ] = "Co chcesz zrobić?";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_YES ] = "Tak";
			// In this pair and the auto-delete pair, the _YES key holds the longer explanation and
			// the _NO key the short title.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_NEXT_CATEGORY_YES ] = "Przejdź do głównej kategorii automatycznie, gdy wybrane zostanie słowo";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_NEXT_CATEGORY_NO ] = "Przejdź do głównej kategorii po wybraniu słowa";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_AUTO_DELETE_YES ] 
				= "Automatycznie usuń zdanie, gdy zostanie wypowiedziane. Może to być bardziej wygodne, szczególnie " +
					"gdy trudno jest nacisnąć mały przycisk usuwania.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_AUTO_DELETE_NO ] = "Automatycznie usuń zdanie";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_BACKUP ] = "Kopia zapasowa / Profile";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_USER_INTERFACE ] = "Zachowanie aplikacji";
			// The default of 100 named in this text is only words. No code here ties it to the
			// actual cache setting, so changing the default leaves this text stale.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMAGE_CACHE_SIZE] 
				= "Rozmiar cache dla obrazków. Więcej elementów to lepsza wydajność, ale może powodować problemy " +
					"na urządzeniach z małą ilością pamięci. Zmniejsz rozmiar, jeżeli napotykasz problemy. Wartość domyślna wynosi 100.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMAGE_CACHE_SIZE_TITLE ] = "Rozmiar cache dla obrazków";
			// The high-quality voice keys stay empty in Polish. So do TEXT_11, TEXT_26 to TEXT_29
			// and TEXT_32 further down.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_HIGHQ_MISSING_LANGUAGE ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_HIGHQ_MISSING_LANGUAGE_TITLE ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_CACHE_SIZE ] = "Wybierz rozmiar cache";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_HIGHQ_TEXT1 ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_1 ] 
				= "Pobierz dodatkowe dane głosowe. Powinno to być wykonane, jeżeli używasz któregoś z obsługiwanych języków. " +
					"Sprawdź czy ustawienia są poprawne, aby uzyskać lepszą jakość dźwięku.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_2 ] = "Pobierz dodatkowe dane głosowe";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_3 ] 
				= "Włączenie cache dla obrazków znacząco poprawia wydajność, ale może także spowodować problemy ze stabilnością " +
					"na urządzeniach z małą ilością pamięci.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_4 ] = "Włącz cache dla obrazków";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_5 ] 
				= "Wyłączenie tej opcji spowoduje brak możliwości dodawania, modyfikowania i usuwania obrazków.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_6 ] = "Włącz edytowanie";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_7 ] = "Włącz pasek, w którym możesz układać wypowiedź";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_8 ] = "Włącz pasek wypowiedzi";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_9 ] = "Włącz lub wyłącz głos";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_10 ] = "Włącz głos";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_11 ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_12 ] = "Tu możesz przełączyć się do ostatnio używanego języka.";
			// %VALUE% is kept for the reader of this entry to fill, so the one string serves for
			// any language name.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_13 ] = "Zmień język na %VALUE%";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_14 ] = "Wybierz język";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_15 ] = "Wybierz język. Niektóre języki mogą nie obsługiwać głosu.\nAktualny język:";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_16 ] = "Wybierz język";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_17 ] = "Rozmiar obrazków";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_18 ] = "Ustawienia języka";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_19 ] = "Załaduj profil";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_20 ] 
				= "Załaduj profil (słownictwo) oraz kategorie i obrazki. Twój aktualny profil zostanie utracony.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_21 ] = "Załaduj profil";
			// Like the profile messages elsewhere, this one carries %VALUE% for the name and
			// relies on the reader to substitute it.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_22 ] = "Profil '%VALUE%' załadowany";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_23 ] 
				= "Tu możesz zmień swoje aktualne kategorie i obrazki na inne znalezione w danym profilu. " +
					"Twój aktualny profil (słownictwo) zostanie utracony!";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_24 ] = "Wybierz język interfejsu użytkownika";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_25 ] = "Wybierz język interfejsu użytkownika (menu, ustawienia...)";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_26 ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_27 ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_28 ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_29 ] = "";
			// The numbered TEXT_ keys are not written in numeric order: TEXT_32 comes before the
			// email keys and TEXT_30 and TEXT_31, and TEXT_35 much later. Each write targets its
			// own index, so this changes nothing.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_32 ] = "";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_EMAIL_HEADLINE ] = "Wyślij wypowiedź przez komunikator.";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_EMAIL_TITLE ] = "Wybierz komunikator";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_30 ] = "Inne języki";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_31 ] 
				= "Możesz aktywować dowolny inny głos, ale pamiętaj, że nie oferujemy tłumaczeń obrazków dla tych języków.";
			// This pair follows the same pattern: the _YES key has the explanation and the _NO key
			// the title.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_SENTENCE_WORDS_YES ] = "Gdy opcja jest włączona, wybrane słowa pojawiają się na pasku wypowiedzi";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_SENTENCE_WORDS_NO ] = "Pokaż słowa na pasku wypowiedzi";
			// Here the roles flip: the _NO key carries the explanation and the _YES key the short
			// title, and the label pair below is the same. Check the key, not the suffix, before
			// editing.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_SENTENCE_BAR_NO ] = "Ukrycie paska akcji może być przydatne przy używaniu zewnętrznych przycisków.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_SENTENCE_BAR_YES ] = "Pokaż pasek akcji";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_BIG_PLAY_BUTTON_YES ] 
				= "Pokaż duży przycisk PLAY. Opcja ta może być przydatna, gdy użytkownik ma problemy z naciskaniem" +
					" małych przycisków na pasku akcji.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_BIG_PLAY_BUTTON_NO ] = "Duży przycisk PLAY";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_SENTENCE_LABEL_NO ] = "Pokaż słowa pod obrazkami";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SHOW_SENTENCE_LABEL_YES ] = "Pokaż słowa";
			// Three groups of image-size texts, one each for the category view, search results and
			// the sentence bar. Each group has a question, a dialog title and a settings headline.
			words [ ( int ) LanguageTranslation.NoTags.ACTION_CATEGORY_IMAGE_SIZE_QUESTION ] = "Wybierz rozmiar obrazków w kategorii";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_CATEGORY_IMAGE_SIZE_TITLE ] = "Zmień rozmiar obrazków w kategorii";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_CATEGORY_IMAGE_SIZE ] = "Rozmiar obrazków w kategorii";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_CATEGORY_IMAGE_SEARCH_SIZE_QUESTION ] = "Wybierz rozmiar obrazków w wynikach wyszukiwania";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_CATEGORY_IMAGE_SEARCH_SIZE_TITLE ] = "Zmień rozmiar obrazków w wynikach wyszukiwania";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_CATEGORY_IMAGE_SEARCH_SIZE ] = "Rozmiar obrazków w wynikach wyszukiwania";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_SENTENCE_IMAGE_SIZE_QUESTION ] = "Wybierz rozmiar obrazków w pasku wypowiedzi";
			words [ ( int ) LanguageTranslation.NoTags.ACTION_SENTENCE_IMAGE_SIZE_TITLE ] = "Zmień rozmiar obrazków w pasku wypowiedzi";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_SENTENCE_IMAGE_SIZE ] = "Rozmiar obrazków w pasku wypowiedzi";
			// The _YES key is left empty, _NO holds the explanation, and the key without a suffix
			// holds the title.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SPEAK_CATEGORY_NAME_YES ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SPEAK_CATEGORY_NAME_NO ] = "Aktywuj tę opcję, aby aplikacja wypowiadała nazwę kategorii podczas wchodzenia do niej.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SPEAK_CATEGORY_NAME ] = "Wypowiedz nazwy kategorii";
			// The save-profile keys run from 1 to 6. They mix a long explanation, a button title,
			// a confirmation with %VALUE%, a button, an input hint and a second explanation.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SAVE_PROFILE_1 ] 
				= "Zapisz swój aktualny profil oraz obrazki. Możesz później zapisać kopię swojego profilu na komputerze lub podzielić się nim z innymi.";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SAVE_PROFILE_2 ] = "Zapisz profil";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SAVE_PROFILE_3 ] = "Profil '%VALUE%' zapisany";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SAVE_PROFILE_4 ] = "Zapisz";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SAVE_PROFILE_5 ] = "Wprowadź nazwę";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_SAVE_PROFILE_6 ] 
				= "Tutaj możesz zapisać swoje aktualne kategorie i obrazki do nowego profilu" +
					"\nMożesz wykonać ich kopię na komputerze i podzielić się nimi z innymi!";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_TEXT_35 ] = "Interfejs użytkownika";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_NO_RESULT_FOUND ] = "Niczego nie znaleziono";
			// Share texts use the ShareChooser enum, cast into the same array as NoTags. Its
			// values must not fall on an index used above, or one entry silently replaces the
			// other.
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_HEADLINE ] = "Udostępnij LetMeTalk przy użyciu tych aplikacji";
			// Most share texts end with %VALUE% for the reader to fill. CHOOSER_EMAIL_TEXT and the
			// picture text end without it.
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_TEXT ] 
				= "Cześć,\n\nZnalazłem nową interesującą aplikację, nazywa się LetMeTalk i pozwala mi o wiele łatwiej " +
					"komunikować się z innymi: %VALUE%";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_HEADLINE ] = "LetMeTalk - darmowa aplikacja do komunikacji";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_TEXT ] 
				= "Znalazłem nową interesującą aplikację, nazywa się LetMeTalk i pozwala mi o wiele łatwiej " +
					"komunikować się z innymi.";
			// The two trailing \n leave a blank line after this intro when text is appended to it.
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_INTRO ] = "Daj innym znać, że lubisz LetMeTalk.\n\n";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_BUTTON_APP ] 
					= "Udostępnij link do aplikacji w sklepie Google Play";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_BUTTON_APP_TEXT ] 
				= "Znalazłem nową interesującą aplikację, nazywa się LetMeTalk i pozwala mi o wiele łatwiej " +
					"komunikować się z innymi: %VALUE%";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_BUTTON_PROFILE ] = "Udostępnij profil";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_BUTTON_PROFILE_TEXT ] 
					= "Znalazłem nową interesującą aplikację, nazywa się LetMeTalk i pozwala mi o wiele łatwiej " +
						"komunikować się z innymi: %VALUE%";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_BUTTON_PICTURE ] = "Udostępnij LetMeTalk";
			words [ ( int ) LanguageTranslation.ShareChooser.CHOOSER_EMAIL_BUTTON_PICTURE_TEXT ] 
				= "Znalazłem nową interesującą aplikację, nazywa się LetMeTalk i pozwala mi o wiele łatwiej " +
					"komunikować się z innymi. #autyzm";
			// Image size labels are spread over the table: large and medium earlier, smaller and
			// small here, and the two extra sizes at the end. All six must be kept in step if
			// sizes are renamed.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMAGE_SIZE_MIDDLE ] = "mniejszy";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMAGE_SIZE_SMALL ] = "mały";
			// Only the reset label is filled; its question and title slots are left empty.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_RESET_TTS ] = "Zresetuj silnik mowy TTS";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_RESET_TTS_QUESTION ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_RESET_TTS_TITLE ] = "";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_DATABASE_BROKEN3 ] = "Błąd bazy danych, zainstaluj ponownie LetMeTalk";
			words [ ( int ) LanguageTranslation.NoTags.ERROR_FILE_NOT_FOUND_MESSAGE ] = "Plik obrazka nie został znaleziony\n";
			words [ ( int ) LanguageTranslation.NoTags.ERROR_NO_CAMERA_MESSAGE ] = "Brak dostępnego aparatu!";
			words [ ( int ) LanguageTranslation.NoTags.ERROR_NO_SD_CARD ] = "Brak karty SD! LetMeTalk zostanie wyłączony…";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_NOT_SUPPORTED ] 
				= "Przepraszamy, załadowanie nowych plików głosowych przy użyciu tego silnika mowy jest niemożliwe.";
			// %VALUE% here marks where the value that failed to save is shown, again left for the
			// reader to replace.
			words [ ( int ) LanguageTranslation.NoTags.ERROR_SAVE_VALUE_MESSAGE ] = "Wystąpił problem przy zapisywaniu wartości: %VALUE%";
			// IMAGE_SIZE_X_SMALL is the last key written by name, and the closing loop starts
			// right after it. A new key with a larger index added below this line would be blanked
			// by the loop unless the loop's start moves as well.
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMAGE_SIZE_X_BIG ] = "bardzo duży";
			words [ ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMAGE_SIZE_X_SMALL ] = "bardzo mały";

			// Sets every slot from one past X_SMALL through 278 inclusive to the empty string. For
			// example, if X_SMALL were 270, the loop would write indices 271 to 278, eight slots
			// in all. If X_SMALL is 278 or more, the body never runs. The words store must accept
			// index 278, or the first out-of-range write throws.
			for ( int i = ( int ) LanguageTranslation.NoTags.INFO_LANGUAGE_HEADLINE_IMAGE_SIZE_X_SMALL + 1; i <= 278; i++ )
			{
				words[ i ] = "";
			}
		}
	}
}
