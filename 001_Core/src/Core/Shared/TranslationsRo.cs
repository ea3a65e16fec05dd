/*
 * Fills the inherited words table with the Romanian interface texts, one string per fixed index.
 * The constructor calls InitializeWords once, and that method writes indexes 0 through 278 in
 * ascending order, each exactly once. Index 0 holds the language's own name and index 1 a
 * three-letter language code. Indexes with no Romanian text get string.Empty, so every index in
 * the range ends up holding a non-null string. Several entries carry a literal %VALUE% marker that
 * this file never replaces. TranslationsRu below uses the same index layout, so one index means
 * the same message in both classes.
 */
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Preferences;
using Android.Provider;
using Java.Util.Zip;
using Android.Widget;

namespace Core.Shared
{
    /// <summary>
    /// Subclass of LanguageTranslation whose only job is to fill words. Apart from the TAG constant
    /// and the constructor it declares no members, and it holds no state of its own beyond what the
    /// base class provides.
    /// </summary>
    public class TranslationsRo : LanguageTranslation
    {
        /// <summary>
        /// Tag passed to Logger.Debug to mark this class's log line. It differs from the tag in
        /// TranslationsRu, which keeps the two classes' initialization messages apart in the log.
        /// </summary>
        private const string TAG = "TranslationsRo";

        /// <summary>
        /// Loads the Romanian texts eagerly, so every entry is already in place when the
        /// constructor returns. Nothing is loaded later on demand.
        /// </summary>
        public TranslationsRo ()
        {
            // The base-class constructor has finished before this line runs, so words must already
            // exist and accept every index from 0 to 278 by then. If it does not, the assignments
            // below fail partway through, and only the indexes written before the failure hold
            // Romanian text.
            InitializeWords ();
        }

        // --------------------------------------
        // initialize the name and words
        // --------------------------------------
        protected override void InitializeWords ()
        {
            // Logs once before any entry is written. Each line below assigns one index and none is
            // skipped. Calling the method again writes the same values and replaces anything
            // stored in words since the last call.
            Logger.Debug (TAG, "InitializeWords");
            // Index 0 is the language's name written in Romanian and index 1 is its three-letter
            // code. TranslationsRu fills these same two indexes with its own name and code.
            words [0] = "Română";
            words [1] = "ron";
            words [2] = "Pictograme Arasaac";
            words [3] = "Logo + Icon Design";
            words [4] = "Email";
            // Index 5 holds a contact address that is copied unchanged into TranslationsRu at the
            // same index. Changing it means editing both classes.
            words [5] = "contact@support.example";
            words [6] = "Urmăriți-ne";
            // Entries with no Romanian text are set to string.Empty rather than left unassigned.
            // Later empty runs follow the same rule, so the table has no null entries from 0 to
            // 278.
            words [7] = string.Empty;
            words [8] = "Programat de";
            words [9] = "Vă rugăm să evaluați LetMeTalk!";
            words [10] = "Registrul Comertului";
            words [11] = "Numărul din Registrul Comertului";
            words [12] = "Reprezentat de";
            words [13] = "Mulțumiri speciale pentru";
            words [14] = "Despre LetMeTalk";
            words [15] = "Tradus de";
            words [16] = "Cod de Identificare Fiscală";
            words [17] = string.Empty;
            words [18] = "Anulare";
            words [19] = "App Store Cumparare";
            words [20] = string.Empty;
            words [21] = string.Empty;
            words [22] = string.Empty;
            // Entries 23, 26 and 28 contain their percentage splits as literal text. Nothing in
            // this class computes or checks those numbers, so changing a split means editing the
            // string itself.
            words [23] = "Flattr: 10%, LetMeTalk: 90%";
            words [24] = "Flattr";
            words [25] = "Vă rugăm să donați!";
            words [26] = "Google PlayStore: 30%, LetMeTalk: 70%";
            words [27] = "Google PlayStore Cumparare";
            words [28] = "PayPal: 1.2% + 0.35€, LetMeTalk: restul";
            words [29] = "Card de credit, EC/Maestro, PayPal";
            words [30] = string.Empty;
            words [31] = "Detalii plată: Donație LetMeTalk Android";
            words [32] = "Detalii plată: Donație LetMeTalk Apple";
            // The + joins two literals into a single entry for index 33, with no separator added.
            // The first literal ends in a space, which keeps the two sentences from running
            // together. The \n inside the first part starts a new line at that point.
            words [33] = "LetMeTalk este gratuit și va rămâne pentru totdeauna gratuit și fara reclame! !\nCu toate acestea, este nevoie de timp și bani pentru a dezvolta o aplicație de acest gen. " +
            "Cu o mică donație ne puteți ajuta să îmbunătățim LetMeTalk și să ne motivați în plus, să menținem acest proiect funcțional!";
            words [34] = "Donații pentru LetMeTalk";
            words [35] = "Donați prin Flattr";
            words [36] = "Donați cu Paypal și card de credit";
            words [37] = "Transfer de bani";
            words [38] = "Vategorie nouă";
            words [39] = "Imagine nouă";
            // Entry 40 is the first to carry the %VALUE% marker. The same marker appears in
            // entries 44, 47, 81, 83, 107, 109, 111, 112, 113, 160, 195, 202, 207 and 209. It
            // stays literal in this file, so any edit should keep it spelled exactly this way.
            words [40] = "LetMeTalk: Fișierul %VALUE% nu este compatibil";
            words [41] = "Fișierul nu pot fi importat!";
            words [42] = string.Empty;
            words [43] = "Import";
            words [44] = "Doriți să importați profilul %VALUE%?";
            words [45] = "Import Profil";
            words [46] = "Utilizați profilul";
            words [47] = "Doriți să utilizați noul profil %VALUE%?";
            words [48] = "Utilizați noul profil?";
            words [49] = "Pregătire foldere";
            words [50] = "Pregătire baza de date";
            words [51] = "Pregătire cautare";
            words [52] = "Pornire LetMeTalk";
            // The size labels are spread over indexes 53, 55, 212, 213, 223 and 224 rather than
            // being kept together. A change to the set of size names therefore touches all six
            // entries.
            words [53] = "mare";
            // Index 54 holds a language-specific web link. TranslationsRu sets the same index to
            // its own link, so this is one of the few entries both classes fill.
            words [54] = "http://www.app-site.example/ro";
            words [55] = "mediu";
            // Index 56 repeats the text of index 14, but the two remain separate entries, so
            // editing one leaves the other unchanged. The same is true of 58 and 116, 152 and 154,
            // 202, 207 and 209, and 204 and 211.
            words [56] = "Despre LetMeTalk";
            words [57] = "Adaugă imagine sau categorie";
            words [58] = "Ștergere imagine";
            words [59] = "Donații";
            words [60] = "Feedback";
            words [61] = "Suport";
            words [62] = "Caută";
            words [63] = "Setări";
            words [64] = "Distribuie LetMeTalk";
            words [65] = "Vorbire";
            words [66] = string.Empty;
            words [67] = string.Empty;
            words [68] = string.Empty;
            words [69] = "Adaugați imagine din galerie";
            words [70] = string.Empty;
            words [71] = "Căutare nouă categorie de imagini";
            words [72] = string.Empty;
            words [73] = "Redenumire imagine";
            words [74] = string.Empty;
            words [75] = string.Empty;
            words [76] = string.Empty;
            words [77] = string.Empty;
            words [78] = "Descărcare pachet de date";
            words [79] = "Descărcați pachetul de date?";
            words [80] = "Descărcare eșuată!";
            // Each \n starts a new line in the displayed text. Entries 81, 83 and 107 all end with
            // the %VALUE% marker directly after the error label, so whatever fills the marker
            // appears at the end of the last line.
            words [81] = "A fost o problemă la descărcarea pachetului de date!\nSunteți conectați la internet?\nEroare: %VALUE%";
            words [82] = "Descărcare pachet de date de la serverul DalviRa\nVă rugăm să așteptați!";
            words [83] = "A fost o problemă la descărcarea pachetului de date!\nVă rugăm reîncercați!\nEroare: %VALUE%";
            words [84] = "Imaginea nu a putut fi încărcată";
            words [85] = "Imaginea nu a putut fi încărcată din galerie! Vă rugăm să verificați conexiunea la internet!";
            words [86] = "Iesire";
            words [87] = "Un profil cu acest nume există deja. Chiar doriți să-l suprascrieți?";
            words [88] = "Profil existent";
            words [89] = "Adaugați categorie nouă";
            words [90] = "Faceți o fotografie";
            words [91] = string.Empty;
            words [92] = "Noul profil";
            words [93] = string.Empty;
            words [94] = "Vă rugăm introduceți numele de categorie";
            words [95] = "Vă rugăm introduceți cuvânt nou pentru imagine";
            words [96] = "Nu";
            words [97] = string.Empty;
            words [98] = string.Empty;
            words [99] = string.Empty;
            words [100] = string.Empty;
            words [101] = string.Empty;
            words [102] = string.Empty;
            words [103] = "OK";
            words [104] = "Suprascriere";
            words [105] = "Vă rugăm confirmați";
            words [106] = "Problemă dezarhivare fișier";
            words [107] = "A fost o problemă la dezarhivarea fișierului descărcat!\nVă rugăm reîncercați!\nEroare: %VALUE%";
            words [108] = "Ștergere";
            words [109] = "Chiar vrei să ștergeți profilul %VALUE%";
            words [110] = "Ștergere profil";
            // In a C# string literal, '' is two apostrophe characters and not an escape, so this
            // entry keeps both quotes around the marker. Entry 195 is written the same way, while
            // entry 160 uses single quotes.
            words [111] = "Profil ''%VALUE%'' eliminat";
            words [112] = "Sigur doriți să ștergeți categoria '%VALUE%'?";
            words [113] = "Sigur doriți să ștergeți imaginea %VALUE%?";
            words [114] = "Sigur doriți să ștergeți asta?";
            words [115] = "Ștergere categorie";
            words [116] = "Ștergere imagine";
            words [117] = string.Empty;
            words [118] = "Redenumire categorie";
            words [119] = "Căutare imagine";
            words [120] = "Dezarhivare:";
            words [121] = "Dezarhivare fișiere!";
            words [122] = "Dezarhivare fișiere - Vă rugăm să așteptați";
            words [123] = "Utilizare imagine pentru această categorie";
            // The download size stated in entry 124 is fixed text. Nothing here reads the real
            // package size, so the number only changes when the string is edited.
            words [124] = "Pentru a utiliza această aplicație, trebuie să descărcați un pachet de date gratuit.\nAcest pachet are proximativ 70 MBytes.\nVă recomandăm să folosiți o conexiune WiFi.";
            words [125] = "Ce vreiți să faceți?";
            words [126] = "Da";
            words [127] = string.Empty;
            words [128] = string.Empty;
            words [129] = string.Empty;
            words [130] = string.Empty;
            words [131] = "Backup / Profile";
            words [132] = "Comportament aplicație";
            // Like index 33, index 133 is two literals joined by +. The first literal ends in a
            // space, so the joined text reads as one sentence.
            words [133] = "Număr de elemente in memoria cache a imaginii. Mai multe elemente duc la o performanță imbunătățită, dar pot cauza probleme " +
            "pe dispozitivele cu memorie mică. Reduceți marimea, dacă întâmpinați probleme.";
            words [134] = "Dimensiune cache imagine";
            words [135] = string.Empty;
            words [136] = string.Empty;
            words [137] = "Selectați mărimea cache";
            words [138] = string.Empty;
            // Index 139 is also two joined literals separated only by the trailing space of the
            // first. Its second part contains '' pairs, which show as two apostrophes each.
            words [139] = "Descărcași limbi suplimentare pentru vorbire. Acest lucru trebuie făcut în cazul în care utilizați una dintre limbile disponibile. " +
            "Verifica acest lucru înainte de a utiliza ''Voce'' pentru o calitate mai bună a sunetului.";
            words [140] = "Descărcați fișiere vocale suplimentare";
            words [141] = "Activarea cache-ul de imagine îmbunătățește foarte mult performanțele, dar poate cauza probleme de stabilitate pe dispozitivele cu memorie mică";
            words [142] = "Activare cache imagine";
            words [143] = "Dezactivarea acestei opțiuni elimină posibilitatea de adăugare, modificare sau ștergere imagini.";
            words [144] = "Permite modificări";
            words [145] = string.Empty;
            words [146] = string.Empty;
            words [147] = "Activare sau dezactivare voce";
            words [148] = "Activare voce";
            words [149] = string.Empty;
            words [150] = string.Empty;
            words [151] = string.Empty;
            words [152] = "Alegeți limba";
            words [153] = "Alegeți limba. Pentru unele limbi e posibil să nu existe suport de voce Unele limbi pot să nu accepte vocea \nLimbă curentă:";
            words [154] = "Alegeți limba";
            words [155] = "Dimensiune imagine";
            words [156] = "Setari limba";
            words [157] = "Incarcați profil";
            words [158] = "Încărcați un profil cu categorii și imagini. Profilul curent va pierde.";
            words [159] = "Încărcați profil";
            words [160] = "Profil '%VALUE%' încărcat";
            words [161] = "Aici puteți înlocui categoriile curente și imaginile cu altele găsite în profilele date \nProfilul curent se pierde!";
            words [162] = "Alegeți limba pentru interfata cu utilizatorul";
            words [163] = "Alegeți limba interfeței cu utilizatorul (meniuri, setări ...)";
            words [164] = "Limba pentru interfața cu utilizatorul";
            words [165] = string.Empty;
            words [166] = string.Empty;
            words [167] = string.Empty;
            words [168] = string.Empty;
            words [169] = string.Empty;
            words [170] = string.Empty;
            words [171] = "Alte limbi";
            words [172] = "Puteți activa orice altă voce, însă nu oferim traduceri pentru imaginile din aceste limbi.";
            words [173] = string.Empty;
            words [174] = string.Empty;
            words [175] = string.Empty;
            words [176] = string.Empty;
            words [177] = string.Empty;
            words [178] = string.Empty;
            words [179] = "Arată cuvinte sub imagini";
            words [180] = "Arată cuvinte";
            words [181] = "Alegeți dimensiunea imaginii în categorie";
            words [182] = "Schimbați dimensiunea imaginii într-o categorie";
            words [183] = "Dimensiune imagine în categorie";
            words [184] = "Alegeți dimensiunea imaginii în rezultatele căutarii";
            words [185] = "Schimbați dimensiunea imaginii în rezultatele căutarii";
            words [186] = "Dimensiunea imaginii în rezultatele căutarii";
            words [187] = "Alegeți dimensiunea imaginii în bara pentru propoziție";
            words [188] = "Schimbați dimensiunea imaginii în bara pentru propoziție";
            words [189] = "Dimensiune inagine în bara pentru propoziție";
            words [190] = string.Empty;
            words [191] = string.Empty;
            words [192] = string.Empty;
            words [193] = "Salvați profilul dvs. curent cu categorii și imagini. Puteți să le faceti backup pe computer sau sa le distribuiți și altor persoane.";
            words [194] = "Salvați profil";
            words [195] = "Profil ''%VALUE%'' salvat";
            words [196] = "Salvați";
            words [197] = "Introduceți numele";
            words [198] = "Aici vă puteți posta stoca categoriile curente și imaginile în noi profiluri\nPuteți să le faceti backup pe computer și sa le distribuiți și altor persoane.";
            words [199] = string.Empty;
            words [200] = "Nu s-a găsit nimic";
            words [201] = "Distribuire LetMeTalk cu aceste aplicații";
            // Entries 202, 207 and 209 have identical text ending in the %VALUE% marker, and
            // entries 204 and 211 share a second text without it. Each index is still assigned on
            // its own.
            words [202] = "Salutare,\n\nAm o nouă aplicație numită LetMeTalk, care mă ajută să comunic mai ușor cu ceilalți: %VALUE%";
            words [203] = "LetMeTalk";
            words [204] = "Am o nouă aplicație numită LetMeTalk, care mă ajută să comunic mai ușor cu ceilalți. #autism";
            words [205] = "Lumea să știe că vă place LetMeTalk.\n\n";
            words [206] = "Distribure link către Google PlayStore";
            words [207] = "Am o nouă aplicație numită LetMeTalk, care mă ajută să comunic mai ușor cu ceilalți: %VALUE%";
            words [208] = "Distribuire profil";
            words [209] = "Am o nouă aplicație numită LetMeTalk, care mă ajută să comunic mai ușor cu ceilalți: %VALUE%";
            words [210] = "Distribuire LetMeTalk";
            words [211] = "Am o nouă aplicație numită LetMeTalk, care mă ajută să comunic mai ușor cu ceilalți. #autism";
            words [212] = "mai mic";
            words [213] = "mic";
            words [214] = "Repornire voce sintetizator";
            // From index 215 to 278 only 223 and 224 carry text. Every other index in that stretch
            // is set to string.Empty.
            words [215] = string.Empty;
            words [216] = string.Empty;
            words [217] = string.Empty;
            words [218] = string.Empty;
            words [219] = string.Empty;
            words [220] = string.Empty;
            words [221] = string.Empty;
            words [222] = string.Empty;
            words [223] = "foarte mare";
            words [224] = "foarte mic";
            words [225] = string.Empty;
            words [226] = string.Empty;
            words [227] = string.Empty;
            words [228] = string.Empty;
            words [229] = string.Empty;
            words [230] = string.Empty;
            words [231] = string.Empty;
            words [232] = string.Empty;
            words [233] = string.Empty;
            words [234] = string.Empty;
            words [235] = string.Empty;
            words [236] = string.Empty;
            words [237] = string.Empty;
            words [238] = string.Empty;
            words [239] = string.Empty;
            words [240] = string.Empty;
            words [241] = string.Empty;
            words [242] = string.Empty;
            words [243] = string.Empty;
            words [244] = string.Empty;
            words [245] = string.Empty;
            words [246] = string.Empty;
            words [247] = string.Empty;
            words [248] = string.Empty;
            words [249] = string.Empty;
            words [250] = string.Empty;
            words [251] = string.Empty;
            words [252] = string.Empty;
            words [253] = string.Empty;
            words [254] = string.Empty;
            words [255] = string.Empty;
            words [256] = string.Empty;
            words [257] = string.Empty;
            words [258] = string.Empty;
            words [259] = string.Empty;
            words [260] = string.Empty;
            words [261] = string.Empty;
            words [262] = string.Empty;
            words [263] = string.Empty;
            words [264] = string.Empty;
            words [265] = string.Empty;
            words [266] = string.Empty;
            words [267] = string.Empty;
            words [268] = string.Empty;
            words [269] = string.Empty;
            words [270] = string.Empty;
            words [271] = string.Empty;
            words [272] = string.Empty;
            words [273] = string.Empty;
            words [274] = string.Empty;
            words [275] = string.Empty;
            words [276] = string.Empty;
            words [277] = string.Empty;
            // Index 278 is the highest one written, so words must accept at least 279 positions.
            // TranslationsRu stops at the same index.
            words [278] = string.Empty;
        }
    }
}
