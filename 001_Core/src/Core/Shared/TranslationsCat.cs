/*
 * Fills the inherited words table with the Catalan interface text, one message per fixed index.
 * The constructor first runs the parameterless base constructor, as C# does implicitly, and then
 * calls InitializeWords. InitializeWords writes one debug log line and then assigns indexes 0
 * through 278 in ascending order, each exactly once. Slots with no Catalan text get string.Empty,
 * so every index in that range ends up holding a string. Any slot above 278 keeps whatever the
 * base class gave it.
 */
using Core.Shared;

namespace Core.Shared
{
    /// <summary>
    /// Supplies data only: the single override is InitializeWords, and the class adds no lookup or
    /// formatting logic of its own.
    /// </summary>
    public class TranslationsCat : LanguageTranslation
    {
        /// <summary>
        /// Passed as the first argument of the one Logger.Debug call in this class, together with
        /// the method name.
        /// </summary>
        private const string TAG = "TranslationsCat";

        /// <summary>
        /// C# runs the base LanguageTranslation constructor before this body. The inherited words
        /// storage must therefore already exist and accept indexes up to 278 by the time
        /// InitializeWords assigns into it; otherwise the first out-of-range assignment throws and
        /// construction fails.
        /// </summary>
        public TranslationsCat ()
        {
            // Because the table is filled here, a newly constructed instance is already complete.
            // Calling InitializeWords again only rewrites the same constant values.
            InitializeWords ();
        }

		/// <summary>
		/// Every value is a constant, so the result depends on no input or earlier state, only on
		/// the storage the base class provides. The order of assignments does not matter, because
		/// no entry reads another.
		/// </summary>
		protected override void InitializeWords ()
        {
            // Logged once per call, before any assignment. It carries only the method name, not
            // the language or how many entries are set.
            Logger.Debug (TAG, "InitializeWords");

			// Index 0 holds the language's own name, written in that language, and index 1 holds a
			// three-letter short code. The Italian class uses the same two positions for its name
			// and code.
			words[0] = "Català";
			words[1] = "cat";
			words[2] = "Pictogrames de ARASAAC";		
			// Apostrophes are written doubled throughout these strings. C# keeps both characters
			// in a regular string literal, so the stored text contains two apostrophe characters
			// exactly as written.
			words[3] = "Logo + Disseny d''Icones";
			words[4] = "Correu electrònic";
			words[5] = "contact@maker.example";
			words[6] = "Segueix-nos";
			// Index 7 is empty for Catalan, while the Italian class puts text at the same index.
			// For this language, this slot therefore yields an empty string.
			words[7] = string.Empty;
			words[8] = "Programat per";
			words[9] = "Si us plau, valora LetMe Talk";
			words[10] = "Registre Mercantil";
			words[11] = "ID Registre Mercantil";
			words[12] = "Representant";
			words[13] = "Agraïments";
			words[14] = "Sobre LetMe Talk";
			words[15] = "Traduït per";
			words[16] = "CIF";
			words[17] = "Esborrar";
			words[18] = "Cancel-la";
			words[19] = "Compra a App Store";
			words[20] = "Acceptem Bitcoins. Requereix app de Bitcoins";
			words[21] = "Bitcoin";
			words[22] = "Si us plau, instal-la una aplicació de Bitcoins";
			// Indexes 23 to 29 pair payment provider names with the share each takes. The
			// percentages are fixed text and are not computed from any fee value in code.
			words[23] = "Flattr: 10%, LetMeTalk: 90%";
			words[24] = "Flattr";
			words[25] = "Si us plau, feu una donació.";
			words[26] = "Google PlayStore: 30%, LetMeTalk: 70%";
			words[27] = "Compra a Google PlayStore";
			words[28] = "PayPal: 1.2% + 0,35 €, LetMeTalk: rest";
			words[29] = "Credit card, EC / Mestre, PayPal";
			words[30] = string.Empty;
			words[31] = "Detalls del pagament: Donació LetMeTalk Android";
			words[32] = "Detalls del pagament: Donació LetMeTalk Apple";
			words[33] = "LetMe Talk és gratis i sempre serà gratis i sense anuncis. No obstant això, el seu desenvolupament suposa temps i diners. Amb una petita donació pots ajudar-nos a millorar LetMe Talk i motivar-nos per continuar mantenint aquest projecte viu.";
			words[34] = "Donacions per LetMe Talk";
			words[35] = "Donacions via Flattr";
			words[36] = "Donar amb Paypal i Targeta de Crèdit";
			words[37] = "transferència bancària";
			words[38] = "nova categoria";
			words[39] = "nova imatge";
			// This string contains the literal token %VALUE%. The class leaves the token in place,
			// so the stored text keeps it until something else substitutes a value.
			words[40] = "LetMeTalk: El fitxer '%VALUE%' no és un perfil compatible";
			words[41] = "No es pot importar el perfil!";
			words[42] = "Fòrum";				
			words[43] = "importar";
			words[44] = "Vol importar el perfil '%VALUE%'?";
			words[45] = "Importació del perfil";
			words[46] = "usar perfil";
			words[47] = "Vol utilitzar el nou perfil '%VALUE%'?\nATENCIÓ: es perdrà el seu perfil actual. Assegureu-vos abans que ha guardat el perfil actual.";
			words[48] = "¿Utilitza nou perfil?";
			words[49] = "preparar carpetes";
			words[50] = "Preparar base de dades";
			words[51] = "preparar recerca";
			words[52] = "Inicia LetMe Talk";
			// The picture-size words are not contiguous: 53 and 55 sit here, and 212, 213, 223 and
			// 224 sit near the end. Adding another size means picking a free index, not inserting
			// one next to these.
			words[53] = "enorme";
			// Index 54 holds a per-language web address, so changing the site path means editing
			// this entry in each translation class separately.
			words[54] = "http://maker.example/es";
			words[55] = "medi";
			words[56] = "sobre";
			words[57] = "Afegir imatge o categoria";
			words[58] = "eliminar imatge";
			words[59] = "donacions";
			words[60] = "comentaris";
			words[61] = "suport";
			words[62] = "cerca";
			words[63] = "configuració";
			words[64] = "Compartir LetMeTalk";
			words[65] = "Parlar";
			// Indexes 66 to 68 are empty in both the Catalan and the Italian class, so they carry
			// no text in either language.
			words[66] = string.Empty;
			words[67] = string.Empty;
			words[68] = string.Empty;
			words[69] = "Afegir imatge de la galeria";
			words[70] = "Canviar color de fons";
			words[71] = "Cercar nova imatge per a la categoria";
			words[72] = "Canviar la posició";
			words[73] = "Canvia imatge";
			words[74] = "Si us plau, esculli un color de fons.";
			words[75] = "Si us plau, escolliu la paraula desitjada.";
			words[76] = string.Empty;
			words[77] = string.Empty;
			words[78] = "Descarregar paquet de dades";
			words[79] = "¿Descarregar paquet de dades?";
			words[80] = "¡Ha fallat la descàrrega!";
			words[81] = "¡Hi va haver un problema descarregant el paquet de dades!\nVoleu fer-ho Internet habilitat?\nError: '%VALUE%'";
			words[82] = "Descarregant paquet de dades des del servidor de DalviRa\nSi es plau, esperi!";
			words[83] = "¡Hi va haver un problema descarregant el paquet de dades! \nSi es plau torne-ho a provar!\nError: '%VALUE%'";
			words[84] = "No s''ha pogut carregar la imatge";
			words[85] = "No s''ha pogut carregar la imatge de la galeria! Si us plau, verifiqui la seva connexió a Internet!";
			words[86] = "sortir";
			words[87] = "Hi ha un perfil amb el mateix nom. Vol sobreescriure?";
			words[88] = "El perfil ja existeix.";
			words[89] = "Afegir una nova categoria";
			words[90] = "Fer una foto.";
			// Indexes 91, 93, 94 and 95 hold the same prompt but are separate entries, so changing
			// one leaves the others as they are.
			words[91] = "Si us plau, introduïu un nou nom";
			words[92] = "Nou perfil";
			words[93] = "Si us plau, introduïu un nou nom";
			words[94] = "Si us plau, introduïu un nou nom";
			words[95] = "Si us plau, introduïu un nou nom";
			words[96] = "No";
			// Indexes 97 to 102 are empty here, whereas the Italian class fills 99 to 102 with
			// low-memory and low-disk messages.
			words[97] = string.Empty;
			words[98] = string.Empty;
			words[99] = string.Empty;
			words[100] = string.Empty;
			words[101] = string.Empty;
			words[102] = string.Empty;
			words[103] = "Sí";
			words[104] = "sobreescriure";
			words[105] = "Si us plau, confirmar";
			words[106] = "Problema en descomprimir el fitxer!";
			words[107] = "¡Hi va haver un problema en descomprimir el fitxer descarregat!\nSi es plau torner-ho a provar! \nError: '%VALUE%'";
			words[108] = "Esborrar";
			words[109] = "Vol eliminar el perfil '%VALUE%'?";
			words[110] = "Eliminar perfil";
			words[111] = "Perfil '%VALUE%' eliminat";
			// Indexes 112 and 113 hold identical text with the same %VALUE% token; each is still
			// its own slot.
			words[112] = "¿Vol eliminar '%VALUE%'?";
			words[113] = "¿Vol eliminar '%VALUE%'?";
			words[114] = "Vol eliminar?";
			words[115] = "Eliminar categoria";
			words[116] = "Eliminar imatge";
			words[117] = "Canviar el nom";
			words[118] = "Canvia categoria";
			words[119] = "Cercar imatge";
			words[120] = "descomprimir:";
			words[121] = "¡Descomprimir arxius!";
			words[122] = "Descomprimir arxius - Si us plau, esperi.";
			words[123] = "Utilitza la imatge per a aquesta categoria";
			words[124] = "Per utilitzar aquesta app has de descarregar gratis un paquet de dades.\nAquest paquet té una grandària aproximada de 70Mbytes. \nRecomanem utilitzar una connexió WIFI.";
			words[125] = "Què vols fer?";
			words[126] = "sí";
			words[127] = string.Empty;
			words[128] = string.Empty;
			words[129] = "Eliminar la frase automàticament un cop pronunciada. Això pot ser més còmode especialment si és difícil tocar el botó d''esborrat.";
			words[130] = "Eliminar frase automàticament";
			words[131] = "Desar / Perfils";
			words[132] = "Comportament de l''App";
			// The default cache size of 100 appears here only as wording. Nothing in this class
			// sets or reads a cache size, so this sentence does not follow any change to the real
			// value.
			words[133] = "Nombre d''elements en la memòria cau d''imatge. Més elements milloren el funcionament, però poden produir problemes en dispositius amb poca memòria. Reduïu la mida si troba problemes. La mida per defecte és 100.";
			words[134] = "Mida del cau d''imatge";
			words[135] = string.Empty;
			words[136] = string.Empty;
			words[137] = "Triar mida de la memòria cau";
			words[138] = string.Empty;
			words[139] = "Descarrega idiomes addicionals per a la pronunciació de frases.";
			words[140] = "Descarregar arxius de veu addicionals";
			words[141] = "Habilitant la memòria cau d''imatge millora el funcionament bastant, però pot causar problemes d''estabilitat en dispositius amb poca memòria.";
			words[142] = "Habilita la memòria cau d''imatge";
			words[143] = "Deshabilitant aquesta opció elimina la possibilitat d''afegir, modificar o eliminar imatges.";
			words[144] = "habilitar modificacions";
			words[145] = string.Empty;
			words[146] = string.Empty;
			words[147] = "Activar o desactivar la veu";
			words[148] = "Habilita la veu";
			words[149] = string.Empty;
			words[150] = "Aquí podeu tornar a l''idioma que va usar per última vegada";
			// The \n escapes inside these strings become newline characters at compile time.
			// Message text is therefore split across lines only where an escape appears, not where
			// the source line wraps.
			words[151] = "Canviar l''idioma a %VALUE%";
			words[152] = "Escollir l''idioma";
			words[153] = "Escollir l''idioma. Alguns idiomes podrien no suportar veu. \nIdioma actual:";
			words[154] = "Escollir l''idioma";
			words[155] = "Mides d''imatge";
			words[156] = "Configuració d''idioma";
			words[157] = "Importació del perfil";
			words[158] = "Importar un perfil (vocabulari) amb categories i imatges. S''eliminarà el seu perfil actual.";
			words[159] = "Importació del perfil";
			words[160] = "Perfil '%VALUE%' importat";
			words[161] = "Aquí podeu substituir les seves imatges i categories actuals amb altres trobades en el perfil escollit. \nEl perfil actual (vocabulari) s''eliminarà!";
			words[162] = "Seleccioneu la llengua per a la interfície";
			words[163] = "Seleccioneu la llengua per a la interfície d''usuari (menús, configuracions ...)";
			words[164] = "Idioma del UI";
			// Indexes 165 to 170 and 173 to 176 are empty, in this class and in the Italian one.
			words[165] = string.Empty;
			words[166] = string.Empty;
			words[167] = string.Empty;
			words[168] = string.Empty;
			words[169] = string.Empty;
			words[170] = string.Empty;
			words[171] = "altres idiomes";
			words[172] = "Podeu habilitar qualsevol altra veu. No obstant això, no oferim traduccions de les imatges en aquests idiomes.";
			words[173] = string.Empty;
			words[174] = string.Empty;
			words[175] = string.Empty;
			words[176] = string.Empty;
			words[177] = "Mostra botó PLAY enorme. Això pot ser útil si té problemes per tocar els botons petits a la barra d''accions.";
			words[178] = "Botó PLAY enorme.";
			words[179] = "Mostar paraules sota de les imatges";
			words[180] = "mostrar paraules";
			words[181] = "Triar mida d''imatge de la categoria";
			words[182] = "Canvia la mida d''imatge de la categoria";
			words[183] = "Mida d''imatge de la categoria";
			words[184] = "Triar mida d''imatge en els resultats de cerca.";
			words[185] = "Canvia la mida d''imatge en els resultats de cerca";
			words[186] = "Mida d''imatge en els resultats de cerca";
			words[187] = "Triar mida d''imatge a la barra de pronunciació";
			words[188] = "Canvia la mida d''imatge a la barra de pronunciació";
			words[189] = "Mida d''imatge a la barra de pronunciació";
			words[190] = string.Empty;
			words[191] = "Habiliteu aquesta opció per permetre que l''app pronunciï el nom de la categoria quan es canviï entre categories.";
			words[192] = "Pronunciar el nom de les categories";
			words[193] = "Desar el perfil actual amb les seves categories i imatges. Pot guardar-lo en el seu dispositiu o compartir amb altres.";
			words[194] = "Desa el perfil";
			words[195] = "Perfil '%VALUE%' guardat";
			words[196] = "guardar";
			words[197] = "introduir nom";
			words[198] = "Aquí podeu guardar les seves categories i imatges en un nou perfil. \nPodeu guardar-lo en el seu dispositiu o compartir amb altres.";
			words[199] = "Interfície d''usuari";
			words[200] = "No s''ha trobat res";
			words[201] = "Compartir LetMe Talk amb aquestes apps";
			// The sharing texts at 202, 207 and 209 each end with the %VALUE% token. Index 211
			// repeats the same sentence but ends in fixed text, so it has no value to substitute.
			words[202] = "Hola,\n\nhe descobert LetMeTalk, una app molt interessant que em fa més fàcil comunicar-me amb altres persones: %VALUE%";
			words[203] = "LetMeTalk app";
			words[204] = "He descobert LetMeTalk, una app molt interessant que em fa més fàcil comunicar-me amb altres persones:";
			words[205] = "Ajuda a altres persones a conèixer LetMeTalk.\n\n";
			words[206] = "Compartir la pàgina de LetMeTalk a Google PlayStore";
			words[207] = "He descobert LetMeTalk, una app molt interessant que em fa més fàcil comunicar-me amb altres persones: %VALUE%";
			words[208] = "compartir perfil";
			words[209] = "He descobert LetMeTalk, una app molt interessant que em fa més fàcil comunicar-me amb altres persones: %VALUE%";
			words[210] = "compartir LetMeTalk";
			words[211] = "He descobert LetMeTalk, una app molt interessant que em fa més fàcil comunicar-me amb altres persones: #autismo";
			words[212] = "més petit";
			words[213] = "petit";
			words[214] = "Reiniciar motor de veu TTS";
			words[215] = string.Empty;
			words[216] = string.Empty;
			words[217] = "Error en base de dades. Si us plau, torneu LetMeTalk";
			words[218] = "Imatge no trobada\n";
			words[219] = "No hi ha càmera disponible!";
			words[220] = "No s''ha trobat targeta SD! Sortir de LetMeTalk ...";
			words[221] = "Ho sentim. És impossible importar nous arxius de veu per a aquest motor de veu.";
			words[222] = "Problema en desar les preferències: %VALUE%";
			words[223] = "molt gran";
			words[224] = "molt petit";
			// Every slot from 225 to 278 is set to string.Empty, giving each of those indexes a
			// defined value although none carries text.
			words[225] = string.Empty;
			words[226] = string.Empty;
			words[227] = string.Empty;
			words[228] = string.Empty;
			words[229] = string.Empty;
			words[230] = string.Empty;
			words[231] = string.Empty;
			words[232] = string.Empty;
			words[233] = string.Empty;
			words[234] = string.Empty;
			words[235] = string.Empty;
			words[236] = string.Empty;
			words[237] = string.Empty;
			words[238] = string.Empty;
			words[239] = string.Empty;
			words[240] = string.Empty;
			words[241] = string.Empty;
			words[242] = string.Empty;
			words[243] = string.Empty;
			words[244] = string.Empty;
			words[245] = string.Empty;
			words[246] = string.Empty;
			words[247] = string.Empty;
			words[248] = string.Empty;
			words[249] = string.Empty;
			words[250] = string.Empty;
			words[251] = string.Empty;
			words[252] = string.Empty;
			words[253] = string.Empty;
			words[254] = string.Empty;
			words[255] = string.Empty;
			words[256] = string.Empty;
			words[257] = string.Empty;
			words[258] = string.Empty;
			words[259] = string.Empty;
			words[260] = string.Empty;
			words[261] = string.Empty;
			words[262] = string.Empty;
			words[263] = string.Empty;
			words[264] = string.Empty;
			words[265] = string.Empty;
			words[266] = string.Empty;
			words[267] = string.Empty;
			words[268] = string.Empty;
			words[269] = string.Empty;
			words[270] = string.Empty;
			words[271] = string.Empty;
			words[272] = string.Empty;
			words[273] = string.Empty;
			words[274] = string.Empty;
			words[275] = string.Empty;
			words[276] = string.Empty;
			words[277] = string.Empty;
			// 278 is the highest index written. A new message needs the same index filled in every
			// translation class, because each class assigns its own values.
			words[278] = string.Empty;
        }
    }
}
