/*
 * Fills the inherited words table with Dutch user-interface text, one string per TextConstants
 * key, so that reading words at a key's integer value yields the Dutch wording. The constructor
 * starts InitializeWords, which logs once and writes a long run of keyed entries. A loop then
 * empties every slot past ImageSizeVeryBigWithCM2, and a final group of keys is written after that
 * loop. A later write to a slot replaces an earlier one, so where a line sits relative to the loop
 * decides whether its text survives. Besides the shared words array, the class keeps only a
 * constant log tag.
 */
using System;

namespace Core.Shared
{
    /// <summary>
    /// Dutch translation
    /// </summary>
    public class TranslationsNl : LanguageTranslation
    {
        /// <summary>
        /// Constant tag passed to Logger.Debug so that log lines from this class can be told apart.
        /// Being const, it is fixed at compile time.
        /// </summary>
        private const string TAG = "TranslationsNl";

        /// <summary>
        /// Runs after the base constructor has completed and then fills the table. At that point
        /// words must already reference an array, or the first indexed write throws
        /// NullReferenceException. Every new instance runs the whole fill again.
        /// </summary>
        public TranslationsNl()
        {
            // The call is virtual, so if a subclass of this class overrides InitializeWords again,
            // its own version runs here instead of the Dutch one.
            InitializeWords ();
        }

        /// <summary>
        /// Writes each Dutch string at the index obtained by casting its TextConstants member to
        /// int. Each cast value has to fall inside the bounds of words. A value outside them throws
        /// IndexOutOfRangeException and leaves the table partly filled: earlier slots are written
        /// and later ones are untouched. A key written twice keeps only its later text. The method
        /// returns nothing and reports no error except through exceptions.
        /// </summary>
        protected override void InitializeWords ()
        {
			// Logged at the start of every call, before any slot changes. No closing message is
			// written, so the log shows only that a fill began.
			Logger.Debug (TAG, "InitializeWords");

            // The first two entries name the language itself: its native name and a three-letter
            // code, where nld is the ISO 639-2 code for Dutch. Unlike the rest, these describe the
            // translation rather than any screen text.
            words [(int)TextConstants.LanguageNameReal] = "Nederlands";
            words [(int)TextConstants.LanguageNameShort] = "nld";

            // The entries from here to the next blank line hold credits, legal and donation
            // wording. All are plain literals with no placeholder token and no line breaks, except
            // the long donation text.
            words[(int)TextConstants.ArasaacPictograms] = "Arasaac pictogrammen";
            words[(int)TextConstants.LogoAndIconDesign] = "Logo + icoon ontwerp";
            words[(int)TextConstants.Email] = "E-mail";
            // The contact address literal is identical in both translation classes shown, so a
            // change to it has to be made in each class separately.
            words[(int)TextConstants.EmailContactAdress] = "contact@vendor.example";
            words[(int)TextConstants.FollowUs] = "Volg ons";
            words[(int)TextConstants.LegalInformation] = "Juridische mededeling";
            words[(int)TextConstants.ProgrammedBy] = "Geprogrammeerd door";
            words[(int)TextConstants.PleaseRateLetMeTalk] = "Beoordeel alstublieft LetMeTalk";
            words[(int)TextConstants.CommercialRegister] = "Handelsregister";
            words[(int)TextConstants.CommercialRegisterNumber] = "Handelsregisternummer";
            words[(int)TextConstants.PresentedBy] = "Gepresenteerd door";
            words[(int)TextConstants.SpecialThanksTo] = "Bijzondere dank aan";
            words[(int)TextConstants.AboutLetMeTalk] = "Over LetMeTalk";
            words[(int)TextConstants.TranslationBy] = "Vertaald door";
            words[(int)TextConstants.VatID] = "BTW-nummer";
            words[(int)TextConstants.Remove] = "Verwijder";
            words[(int)TextConstants.Cancel] = "Annuleer";
            words[(int)TextConstants.AppStorePurchase] = "App Store Aankoop";
            words[(int)TextConstants.AcceptBitcoin] = "Wij accepteren Bitcoin! Vereist Bitcoin Wallet app!";
            words[(int)TextConstants.Bitcoin] = "Bitcoin";
            words[(int)TextConstants.InstallBitcoinApp] = "Installeer alstublieft de Bitcoin Wallet app";
            // The percentage splits in this entry and in the store and fee entries below are fixed
            // display text. Nothing in this class computes or checks them, so a changed split must
            // be typed into every translation by hand.
            words[(int)TextConstants.Flattr10LetMeTalk90] = "Flattr: 10%, LetMeTalk: 90%";
            words[(int)TextConstants.Flattr] = "Flattr";
            words[(int)TextConstants.PleaseDonateNow] = "Doneer alstublieft!";
            words[(int)TextConstants.PlayStoreLetMeTalk] = "Google PlayStore: 30%, LetMeTalk: 70%";
            words[(int)TextConstants.PlayStorePurchase] = "Google PlayStore Aankoop";
            words[(int)TextConstants.PayPalLetMeTalk] = "PayPal: 1.2% + 0.35€, LetMeTalk: rest";
            words[(int)TextConstants.CreditPayPal] = "Creditkaart, EC/Maestro, PayPal";
            words[(int)TextConstants.Recipient] = "ontvanger";
            words[(int)TextConstants.DonationLetMeTalkAndroid] = "Betalingsdetails: schenking LetMeTalk Android";
            words[(int)TextConstants.DonationLetMeTalkApple] = "Betalingsdetails: Donatie LetMeTalkApple";
            // Three adjacent literals joined with + compile into one constant string. The embedded
            // \n puts a line break after the first sentence wherever the text is shown with breaks
            // honoured.
            words[(int)TextConstants.DonationText1] = "LetMeTalk is gratis en het zal altijd gratis en vrij van reclame blijven!\nHoewel het wel tijd en geld kost om een app als deze te ontwikkelen. " +
                                                      "Met een kleine donatie kan u ons helpen om LetMeTalk te verbeteren " +
                                                      "en het geeft ons veel motivatie om dit project gaande te houden!";
            words[(int)TextConstants.DonationsForLetMeTalk] = "Donaties voor LetMeTalk";
            words[(int)TextConstants.DonateViaFlattr] = "Doneer via Flattr";
            words[(int)TextConstants.DonateWithPaypalCreditcard] = "Doneer met Paypal en creditkaart";
            words[(int)TextConstants.SecureMoneyTransfer] = "Beveiligde geldoverdracht";

            // new category image
            words [(int)TextConstants.NewCategory] = "Nieuwe categorie";
            words [(int)TextConstants.NewImage] = "Nieuwe afbeelding";
            // The %VALUE% token is stored literally and is never replaced by this class, so any
            // edit must keep it spelled exactly, including both percent signs. The same marker
            // recurs in the import, delete, load, save and error texts below.
            words [(int)TextConstants.ImportProfileErrorMessage] = "LetMeTalk: File '%VALUE%' is geen geschikt profiel";
            words [(int)TextConstants.ImportProfileError] = "Profiel kan niet geïmporteerd worden!";
            words [(int)TextConstants.ProfileForum] = "Forum";
            words [(int)TextConstants.Import] = "Importeren";
            words [(int)TextConstants.DoYouWantToImportProfile] = "Wil je het profiel '%VALUE%' importeren?";
            words [(int)TextConstants.ProfileImport] = "Importeer profiel";
            words [(int)TextConstants.UseProfile] = "Gebruik profiel";
            words [(int)TextConstants.DoYouWantToUseNewProfile] = "Wil je het nieuwe profiel '%VALUE%' gebruiken? WAARSCHUWING: je huidige profiel kan verloren geraken! Zorg ervoor dat je het huidige profiel hebt opgeslagen.";
            words [(int)TextConstants.UseNewProfile] = "Gebruik nieuw profiel?";
            // The three Prepare entries are short status labels with no placeholder and no line
            // break.
            words [(int)TextConstants.PrepareDirectories] = "Bereid de mappen voor";
            words [(int)TextConstants.PrepareDatabase] = "Bereid de databank voor";
            words [(int)TextConstants.PrepareSearchEngine] = "Bereid zoekopdracht voor";

            words [(int)TextConstants.StartLetMeTalk] = "Start LetMeTalk";
            words [(int)TextConstants.LargeTextLetMeTalk] = "groot";
            words [(int)TextConstants.LetMeTalkCom] = "http://app-homepage.example";
            words [(int)TextConstants.MediumTextLetMeTalk] = "medium";
            words [(int)TextConstants.AboutMenu] = "Over LetMeTalk";
            words [(int)TextConstants.NewImageWithContextMenu] = "Voeg afbeelding of categorie toe";
            words [(int)TextConstants.RemoveImageWithContextMenu] = "Verwijder afbeelding";
            words [(int)TextConstants.DonationsMenu] = "Donaties";
            words [(int)TextConstants.FeedbackMenu] = "Feedback";
            words [(int)TextConstants.ContactMenu] = "Ondersteuning";
            words [(int)TextConstants.SearchMenu] = "Zoeken";
            words [(int)TextConstants.SettingsMenu] = "Instellingen";
            words [(int)TextConstants.ShareMenu] = "LetMeTalk Delen";
            words [(int)TextConstants.SpeakMenu] = "Spreken";
            // Empty strings are written explicitly for these tab labels, so reading them gives an
            // empty string rather than whatever the slot held before. The same pattern repeats
            // below for other keys that carry no Dutch text.
            words [(int)TextConstants.TabCategories] = string.Empty;
            words [(int)TextConstants.TabSearchResults] = string.Empty;
            words [(int)TextConstants.TabSentences] = string.Empty;
            words [(int)TextConstants.AddImageWithContextMenu] = "Voeg afbeelding aan gallerij toe";
            words [(int)TextConstants.ChangeBackgroundImageWithContextMenu] = "Verander achtergrondkleur";
            words [(int)TextConstants.SearchNewCategoryImageWithContextMenu] = "Zoek nieuwe categorie-afbeelding";
            words [(int)TextConstants.ChangePositionWithContextMenu] = "Verander positie";
            words [(int)TextConstants.RenameWithContextMenu] = "Geef de afbeelding een andere naam";
            words [(int)TextConstants.PleaseSelectBackgroundColor] = "Kies alstublieft een achtergrondkleur.";
            words [(int)TextConstants.SearchResults] = "Kies alstublieft het gewenste woord:";
            // Two \n characters split this text into three lines. The third line begins with a
            // space because the second break is followed by one.
            words [(int)TextConstants.DatabaseErrorMessage] = "Sorry, maar uw databank is niet bruikbaar!\nLetMeTalk wil de standaarddatabank herstellen\n Wij hopen dat u een reservekopie van uw profielen hebt.(zie instellingen)";
            words [(int)TextConstants.DatabaseError] = "Onbruikbare databank!";
            words [(int)TextConstants.DownloadLetMeTalkData] = "Download datapakket";
            words [(int)TextConstants.DownloadLetMeTalkDataQuestion] = "Download datapakket?";
            words [(int)TextConstants.DownloadFailed] = "Download mislukt!";
            // Two breaks give three lines, with the %VALUE% marker wrapped in single quotes on the
            // last line. DownloadDataProblemTryAgain, two lines further down, follows the same
            // shape.
            words [(int)TextConstants.DownloadDataProblem] = "Er was een probleem tijdens het downloaden van het datapakket!\nIs het internet niet beschikbaar?\nError: '%VALUE%'";
            words [(int)TextConstants.DownloadingLetMeTalkDataInformation] = "Datapakket van de DalviRa server aan het downloaden\nEven geduld alstublieft!";
            words [(int)TextConstants.DownloadDataProblemTryAgain] = "Er was een probleem tijdens het downloaden van het datapakket!\nProbeer opnieuw alstublieft!\nError: '%VALUE%'";
            words [(int)TextConstants.ImageCouldNotBeLoaded] = "De afbeelding kon niet geladen worden.";
            words [(int)TextConstants.ImageCouldNotBeLoadedFromGallery] = "De afbeelding kon niet geladen worden uit de gallerij! Controleer uw internet verbinding alstublieft!";
            words [(int)TextConstants.Exit] = "Verlaten";
            words [(int)TextConstants.ProfileExistsAlreadyAndOverride] = "Er bestaat reeds een profiel met deze benaming. Bent u zeker dat u dit profiel wil overschrijven?";
            words [(int)TextConstants.ProfileExistsAlready] = "Profiel bestaat al.";
            words [(int)TextConstants.AddNewCategory] = "Voeg nieuwe categorie toe";
            words [(int)TextConstants.TakeAPhoto] = "Neem een foto";
            words [(int)TextConstants.PleaseEnterNewName] = "Voer alstublieft een nieuwe naam in";
            words [(int)TextConstants.NewProfile] = "Nieuw profiel";
            // PleaseEnterNewName, PleaseEnterNewCategoryName, PleaseEnterNewImageName and
            // NewImageName all hold the same prompt. Each slot is its own entry, so editing one
            // leaves the other three unchanged.
            words [(int)TextConstants.PleaseEnterNewCategoryName] = "Voer alstublieft een nieuwe naam in";
            words [(int)TextConstants.PleaseEnterNewImageName] = "Voer alstublieft een nieuwe naam in";
            words [(int)TextConstants.NewImageName] = "Voer alstublieft een nieuwe naam in";
            words [(int)TextConstants.No] = "Neen";
            // The two export keys are left empty, while the memory and disk keys that follow carry
            // full messages.
            words [(int)TextConstants.ExportNow] = string.Empty;
            words [(int)TextConstants.ProfilesExportProblemTryAgain] = string.Empty;
            words [(int)TextConstants.NotEnoughMemoryContactDeveloper] = "Er is onvoldoende geheugen beschikbaar. Maak alstublieft geheugen vrij en probeer opnieuw.";
            words [(int)TextConstants.NotEnoughMemory] = "Onvoldoende geheugen!";
            words [(int)TextConstants.NotEnoughDiscSpace] = "Er is onvoldoende plaats op uw flash-schijf. Maak wat geheugen vrij en probeer opnieuw.";
            words [(int)TextConstants.NotEnoughtDiscSpaceCaption] = "Onvoldoende schijfruimte!";
            words [(int)TextConstants.OK] = "OK";
            words [(int)TextConstants.Override] = "Overschrijven";
            words [(int)TextConstants.PleaseConfirm] = "Bevestig alstublieft";
            words [(int)TextConstants.DecompressFileError] = "Probleem tijdens het openen van het bestand!";
            words [(int)TextConstants.DecompressProblem] = "Er was een probleem tijdens het openen van het gedownloade bestand!\nProbeer later opnieuw!\nError: '%VALUE%'";
            words [(int)TextConstants.DeleteWithContextMenu2] = "Verwijder";
            words [(int)TextConstants.DeleteSelectedProfile] = "Bent u zeker dat u het profiel '%VALUE%' wil verwijderen?";
            words [(int)TextConstants.DeleteProfile] = "Verwijder profiel";
            words [(int)TextConstants.ProfileMoved] = "Profiel '%VALUE%' verplaatst";
            words [(int)TextConstants.DeleteCategoryText] = "Weet u zeker dat u '%VALUE%' wil verwijderen?";
            words [(int)TextConstants.DeleteImageText] = "Weet u zeker dat u '%VALUE%' wil verwijderen?";
            words [(int)TextConstants.DeleteQuestionAgain] = "Weet u zeker dat u dit wil verwijderen?";
            words [(int)TextConstants.DeleteCategory] = "Verwijder categorie";
            words [(int)TextConstants.DeleteImage] = "Verwijder afbeelding";
            words [(int)TextConstants.RenameWithContextMenu2] = "Geef een andere naam";
            words [(int)TextConstants.RenameCategory] = "Geef de categorie een andere naam";
            words [(int)TextConstants.SearchImageWithContextMenu] = "Zoek afbeelding";
            words [(int)TextConstants.Decompressing] = "Uitpakken:";
            words [(int)TextConstants.DecompressingTitle] = "Pak de bestanden uit!";
            words [(int)TextConstants.DecompressingMessage] = "Pak de bestanden uit - Even geduld alstublieft";
            words [(int)TextConstants.UseAsCategoryWithContextMenu] = "Gebruik afbeelding voor deze categorie";
            // Three literals with \n between them form a three-line message. The package size is
            // text only and is not read from any package by this code.
            words [(int)TextConstants.YouHaveToInstallDataPacket] = "Om deze app te gebruiken moet u een gratis datapakket downloaden.\n" +
                                                                "Dit pakket bevat ongeveer 70 MBytes.\n" +
                                                                "Wij raden aan om een WIFI-verbinding te gebruiken.";
            words [(int)TextConstants.WhatToDo] = "Wat wil u doen?";
            words [(int)TextConstants.Yes] = "Ja";
            // qr code
            words [(int)TextConstants.QRCodeProfileAskSend] = string.Empty;
            words [(int)TextConstants.QRCodeProfileConfirmSend] = string.Empty;
            // A long description is paired with a short label on the next line. The settings
            // entries below follow the same pairing of a Description key with a WithContextMenu or
            // WithContextMenu2 key.
            words [(int)TextConstants.AutomaticDeletionWithContextMenu] = "Verwijder de zin automatisch, eens deze werd uitgesproken. Dit zou handig kunnen zijn wanneer het moeilijk is om de kleine backspace-toets aan te raken.";
            words [(int)TextConstants.AutomaticDeletionWithContextMenu2] = "Verwijder de zin automatisch";
            words [(int)TextConstants.SafetyCopiesProfiles] = "Reservekopieën / Profielen";
            words [(int)TextConstants.AppBehaviours] = "App gedragingen";
            // The default of 100 exists here only as wording, because this class holds no buffer
            // value. If the default changes, this text must be edited to match.
            words [(int)TextConstants.ImageBufferSizeDescription] = "Aantal items in het afbeeldingengeheugen. Meer items leiden tot betere prestaties, maar het kan problemen veroorzaken in kleine geheugenapparaten. Verklein de grootte als u problemen ondervindt . Standaard is 100";
            words [(int)TextConstants.CacheSizeWithContextMenu2] = "Beeldgrootte buffer";
            words [(int)TextConstants.ExpandMediaLanguagesDescription] = string.Empty;
            words [(int)TextConstants.ExpandMediaLanguagesWithContextMenu2] = string.Empty;
            words [(int)TextConstants.ChooseBufferSize] = "Kies buffergrootte";
            words [(int)TextConstants.EnableCachingDescription] = "Standaard";
            words [(int)TextConstants.DownloadExtraSpeechFilesDescription] = "Download extra talen voor spraak. Dit dient te gebeuren als u één van de talen gebruikt waarin het wordt aangeboden. Controleer dit vooraleer u gebruik maakt van de spraak als u betere geluidskwaliteit wil";
            words [(int)TextConstants.DownloadExtraSpeechFiles] = "Download extra spraakbestanden";
            words [(int)TextConstants.EnableImageCaching] = "Het inschakelen van het afbeeldinggeheugen verbetert de prestaties enorm, maar het kan misschien problemen met de stabiliteit op lage geheugenapparaten veroorzaken.";
            words [(int)TextConstants.EnableImageCachingWithContextMenu] = "Beschikbaar afbeeldinggeheugen";
            words [(int)TextConstants.EditingAllowedDescription] = "Het uitschakelen van deze optie schrapt de mogelijkheid om afbeeldingen toe te voegen, te wijzigen of te verwijderen.";
            words [(int)TextConstants.EditingAllowedWithContextMenu2] = "Mogelijke wijzigingen";
            words [(int)TextConstants.EnableToneTypeConstant] = string.Empty;
            words [(int)TextConstants.ToneDependant] = string.Empty;
            words [(int)TextConstants.ToneDependantDescription] = "Spraak inschakelen / uitschakelen";
            words [(int)TextConstants.ToneDependantWithContextMenu] = "Spraak inschakelen";
            words [(int)TextConstants.ToneWithContextMenu] = string.Empty;
            words [(int)TextConstants.UiLanguageChangeLastDescription] = "Hier kan u terugkeren naar de laatst gebruikte taal.";
            // Here %VALUE% appears without the single quotes used in most other entries.
            words [(int)TextConstants.UiLanguageChangeLastWithContextMenu] = "Verander taal naar %VALUE%";
            words [(int)TextConstants.ChooseMediaLanguage] = "Kies taal";
            words [(int)TextConstants.MediaLanguageDescription] = "Kies de taal. Sommige talen zullen niet ondersteund worden door spraak.\n" + 
                "Huidige taal:";
            words [(int)TextConstants.MediaLanguageWithContextMenu2] = "Kies taal";
            words [(int)TextConstants.ImageSize] = "Afbeeldinggrootte";
            words [(int)TextConstants.UiLanguageWithContextMenu] = "taalinstellingen";
            words [(int)TextConstants.ProfileLoad] = "Laad profiel";
            words [(int)TextConstants.ProfileLoadDescription] = "Laad een profiel (vocabularium) met categorieën en afbeeldingen.";
            words [(int)TextConstants.ProfileLoadWithContextMenu] = "Laad profiel";
            words [(int)TextConstants.ProfileLoaded] = "Profiel '%VALUE%' geladen";
            // Two literals are joined with +, so the warning sentence follows the first sentence
            // on the same line. The space before the closing quote of the first literal separates
            // the two.
            words [(int)TextConstants.ProfileLoadDescriptionSub] = "Hier kan u de huidige categorieën en afbeeldingen door anderen vervangen die gevonden werden in het gegeven profiel. " +
                                                                    "Uw huidig profiel (vocabularium) gaat verloren!";
            words [(int)TextConstants.ProfileSaveDescription] = "Sla uw huidig profiel op met categorieën en afbeeldingen. Je kan er een reservekopie van maken op je computer of ze delen met anderen.";
            words [(int)TextConstants.ProfileSaveWithContextMenu] = "Opslaan profiel";
            words [(int)TextConstants.ProfileSaved] = "Profiel '%VALUE%' opgeslagen";
            words [(int)TextConstants.ProfileSaveWithContextMenu2] = "Opslaan profiel";
            words [(int)TextConstants.ProfileSaveDescriptionSub] = "Hier kan u huidige categorieën en afbeeldingen opslaan in een nieuw profiel\nJe kan een reservekopie maken op je computer en het delen met anderen!";

            words [(int)TextConstants.EnterName] = "Geef naam in";
            words [(int)TextConstants.ApplicationBehaviour] = "Gebruiksomgeving";
            words [(int)TextConstants.NotFound] = "Niets gevonden";
            words [(int)TextConstants.ShareMenuShare] = "Deel LetMeTalk met deze apps";
            // Greeting and body are joined with +, and the \n\n leaves a blank line between them.
            // The body sentence also appears in ShareSubjectHashTag, ShareOverride, ShareOverride2
            // and DefaultShareMessage as separate literals, so a wording change has to be repeated
            // in each.
            words [(int)TextConstants.ShareMessage1] = "Hallo,\n\n"
                                                       + "Ik vond deze interessante en nieuwe LetMeTalk app die het mij makkelijker maakt om met anderen te communiceren: %VALUE%";
            words [(int)TextConstants.ShareSubject] = "LetMeTalk - gratis spreker app";
            words [(int)TextConstants.ShareSubjectHashTag] = "Ik vond deze interessante en nieuwe LetMeTalk app die het mij makkelijker maakt om met anderen te communiceren.";
            words [(int)TextConstants.ShareMessageText] = "Laat anderen weten dat u LetMeTalk leuk vindt.\n\n";
            words [(int)TextConstants.ShareWithContextMenu] = "Deel link naar de Google PlayStore";
            words [(int)TextConstants.ShareOverride] = "Ik vond deze interessante en nieuwe LetMeTalk app die het mij makkelijker maakt om met anderen te communiceren: %VALUE%";
            words [(int)TextConstants.ShareWithContextMenu2] = "Deel profiel";
            words [(int)TextConstants.ShareOverride2] = "Ik vond deze interessante en nieuwe LetMeTalk app die het mij makkelijker maakt om met anderen te communiceren: %VALUE%";
            words [(int)TextConstants.ShareMenuShare2] = "Deel LetMeTalk";
            words [(int)TextConstants.DefaultShareMessage] = "Ik vond deze interessante en nieuwe LetMeTalk app die het mij makkelijker maakt om met anderen te communiceren.#autism";
            // Smaller and Narrower hold the same Dutch word. Keeping them in separate slots lets
            // either be changed on its own.
            words [(int)TextConstants.Smaller] = "kleiner";
            words [(int)TextConstants.Narrower] = "kleiner";
            words [(int)TextConstants.ReInitializeSTT] = "Herstart spraakuitvoer";
            words [(int)TextConstants.SomeOsFilesMissing] = string.Empty;
            words [(int)TextConstants.OurFault] = string.Empty;
            words [(int)TextConstants.DatabaseErrorPleaseReinstall] = "Databankfout, herinstalleer LetMeTalk alstublieft";
            words [(int)TextConstants.ImageNotFound] = "Afbeeldingbestand niet gevonden";
            words [(int)TextConstants.NoCameraAvailable] = "Geen camera beschikbaar";
            words [(int)TextConstants.NoSDCardPresent] = "Geen SD-Card geplaatst! Verlaat LetMeTalk…";
            words [(int)TextConstants.ErrorOnLoadingSpeech] = "Sorry, het is onmogelijk om nieuwe spraakbestanden te laden.";
            words [(int)TextConstants.StorePreference] = "Probleem bij het opslaan van de voorkeur: %VALUE%";
            // ImageSizeVeryBig and ImageSizeVeryBigWithCM2 are the last keyed writes before the
            // loop. The loop starts at the index right after ImageSizeVeryBigWithCM2.
            words [(int)TextConstants.ImageSizeVeryBig] = "zeer groot";
            words [(int)TextConstants.ImageSizeVeryBigWithCM2] = "zeer klein";
            // Writes string.Empty into every index from ImageSizeVeryBigWithCM2 + 1 up to one less
            // than the number of TextConstants members, replacing any text set there earlier in
            // this method. The bound counts enum members, so it equals the highest value plus one
            // only if the members run from 0 without gaps. For example, with
            // ImageSizeVeryBigWithCM2 at 200 and 230 members, indices 201 to 229 are blanked.
            // Enum.GetValues is called again each time the loop condition is checked.
            for (int index = (int)TextConstants.ImageSizeVeryBigWithCM2 + 1; index < Enum.GetValues (typeof (TextConstants)).Length; index++)
            {
                // Whatever this index held, including text assigned above, is replaced.
                words [index] = string.Empty;
            }
            // Writes from here on run after the loop, so their text survives whatever their enum
            // position. A new key whose value lies past ImageSizeVeryBigWithCM2 must be assigned
            // down here, or the loop will blank it.
            words [(int)TextConstants.ChooseUiLanguage] = "Kies de gebruikstaal";
            words [(int)TextConstants.UiLanguageDescription] = "Kies de taal die u wil gebruiken (menu, instellingen, ...)";
            words [(int)TextConstants.UiLanguageMenu] = "Taalmenu";
            // The two language-name keys, and the three keys after OtherLanguagesDescription, are
            // written empty again. If their indices lie past ImageSizeVeryBigWithCM2, this matches
            // what the loop already wrote.
            words [(int)TextConstants.LanguageGerman] = string.Empty;
            words [(int)TextConstants.LanguageEnglish] = string.Empty;            
            words [(int)TextConstants.OtherLanguages] = "Andere talen";
            words [(int)TextConstants.OtherLanguagesDescription] = "U kan een andere spraak inschakelen, maar wij kunnen geen vertalingen bieden voor de afbeeldingen in deze talen.";
            words [(int)TextConstants.Activate] = string.Empty;
            words [(int)TextConstants.Free] = string.Empty;
            words [(int)TextConstants.Increase] = string.Empty;
            // Description and label for the large play button setting, following the same pairing
            // as the earlier settings entries.
            words [(int)TextConstants.BigPlayButtonDescription] = "Toon de grote afspeelknop. Dit kan handig zijn wanneer de gebruiker problemen heeft om kleine knoppen in de actiebalk aan te raken.";
            words [(int)TextConstants.BigPlayButtonWithContextMenu] = "Grote afspeelknop";
            // WordsUnderPictures and ShowHideWordsBelowPictures share one text, but each is its
            // own slot.
            words [(int)TextConstants.WordsUnderPictures] = "Toon woorden onder de afbeeldingen";
            words [(int)TextConstants.ShowHideWordsBelowPictures] = "Toon woorden onder de afbeeldingen";
            // All six display-mode keys are written empty.
            words [(int)TextConstants.DisplayModeNormal] = string.Empty;
            words [(int)TextConstants.DisplayModeLarge] = string.Empty;
            words [(int)TextConstants.DisplayModeSmall] = string.Empty;
            words [(int)TextConstants.DisplayModeAdd] = string.Empty;
            words [(int)TextConstants.DisplayModeSearch] = string.Empty;
            words [(int)TextConstants.DisplayModeSentence] = string.Empty;
            // Three groups of three entries (choose title, description, label) cover image size in
            // categories, search results and the sentence bar, in that order.
            words [(int)TextConstants.ChooseDirectorySize] = "Kies afbeeldinggrootte in de categorie";
            words [(int)TextConstants.DirectorySizeDescription] = "Verander de grootte van de afbeelding in een categorie";
            words [(int)TextConstants.DirectorySize] = "afbeeldinggrootte in een categorie"; 
            words [(int)TextConstants.ChooseSearchSize] = "Kies afbeeldinggrootte in de zoekresultaten";
            words [(int)TextConstants.SearchSizeDescription] = "Verander afbeeldinggrootte in de zoekresultaten";
            words [(int)TextConstants.SearchSize] = "Afbeeldinggrootte in zoekresultaten";
            words [(int)TextConstants.ChooseSentenceSize] = "Kies afbeeldinggrootte in de zinnenbalk";
            words [(int)TextConstants.SentenceSizeDescription] = "Verander de afbeeldinggrootte in de zinnenbalk";
            words [(int)TextConstants.SentenceSize] = "Afbeeldinggrootte in de zinnenbalk";
            words [(int)TextConstants.UiLanguageTypeConstant] = string.Empty;
            // These last two writes end the method. Nothing after them touches words, so their
            // text is what a read of these keys finds.
            words [(int)TextConstants.UiLanguageTypeConstantDescription] = "Activeer deze optie om de app de categorieën te laten benoemen wanneer er van categorie gewisseld wordt.";
            words [(int)TextConstants.UiLanguageWithContextMenu2] = "Categorienaam uitspreken";
        }
    }
}
