/*
 * Loads the Italian interface text into the inherited words table, using the same indexes as the
 * Catalan class so that one index names one message in both languages. Construction chains
 * explicitly to the parameterless base constructor and then calls InitializeWords. InitializeWords
 * writes a debug log line and assigns indexes 0 to 278 in ascending order. Italian fills several
 * slots that are empty in Catalan, such as 7, 30, 76, 77 and 99 to 102, while both classes leave
 * 225 to 278 empty.
 */
using Core.Shared;

namespace Core.Shared
{
    /// <summary>
    /// Pure data class: its only override is InitializeWords, and it relies on LanguageTranslation
    /// for the words storage.
    /// </summary>
    public class TranslationsIt : LanguageTranslation
    {
        /// <summary>
        /// Sent with the single debug message this class writes, so the log entry comes with this
        /// class's tag.
        /// </summary>
        private const string TAG = "TranslationsIt";

        /// <summary>
        /// The explicit base() call has the same effect as the implicit call in the Catalan class.
        /// The base constructor finishes before InitializeWords runs, so the words storage must
        /// already accept every index up to 278.
        /// </summary>
        public TranslationsIt() : base()
        {
            // A freshly constructed instance is fully populated. Running InitializeWords again
            // rewrites the same constants and has no other effect on the table.
            InitializeWords ();
        }

        /// <summary>
        /// Each index from 0 to 278 receives exactly one constant. No entry depends on another, so
        /// the assignments could be reordered without changing the result.
        /// </summary>
        protected override void InitializeWords ()
        {
            // Logged once, before any entry is written, so the log line appears even if an
            // assignment later throws.
            Logger.Debug (TAG, "InitializeWords");

			// Index 0 is the language's own name and index 1 its three-letter code, at the same
			// positions as in the Catalan class.
			words[0] = "Italiano";
			words[1] = "ita";
			words[2] = "Pittogrammi Arasaac";		
			words[3] = "Design del logo + icona";
			words[4] = "Email";
			words[5] = "contact@maker.example";
			words[6] = "Seguiteci";
			// Index 7 has text here but is empty in the Catalan class, so whether it shows
			// anything depends on the active language.
			words[7] = "imprint";
			words[8] = "Programmato da";
			words[9] = "Per favore dai una valutazione di LetMeTalk!";
			words[10] = "Registro Commerciale";
			words[11] = "Numero HRB";
			words[12] = "Rappresentato da";
			words[13] = "Ringraziamenti speciali a";
			words[14] = "Su LetMeTalk";
			words[15] = "Tradotto da";
			words[16] = "n. Partita IVA";
			words[17] = "eliminare";
			words[18] = "cancellare";
			words[19] = "Acquistare su App Store";
			words[20] = "Bitcoin accettati! Richiesta app Bitcoin Wallet!";
			words[21] = "Bitcoin";
			// The doubled apostrophe stays as two characters, because C# does not treat '' as an
			// escape in a regular string literal.
			words[22] = "Per favore installare l''app Bitcoin Wallet";
			// Indexes 23 to 29 describe payment options and the share each provider keeps. The
			// figures are literal text, so changing them means editing the string itself.
			words[23] = "Flattr 10%, LetMeTalk 90%";
			words[24] = "Flattr";
			words[25] = "Si prega di fare un offerta!";
			words[26] = "Google PlayStore 30%, LetMeTalk 70%";
			words[27] = "acquista su Google PlauStore";
			words[28] = "PayPal:1.2% + 0.35€, LetMeTalk: il resto";
			words[29] = "Carta di Credito, EC/Maestro, PayPal";
			// Index 30 is filled only in the Italian class.
			words[30] = "Beneficiario";
			words[31] = "Dettagli del pagamento: donazione LetMeTalk Android";
			words[32] = "Dettagli del pagamento: Donazione LetMeTalk Apple";
			words[33] = "LetMeTalk è gratis e sarà sempre gratuito e senza pubblicità! \nTuttavia, servono tempo e denaro per sviluppare una app come questa. Con una piccola donazione puoi aiutarci a migliorare LetMeTalk e a motivarci ad andare avanti con questo progetto.";
			words[34] = "Donazioni per LetMeTalk";
			words[35] = "Donate tramite Flattr";
			words[36] = "Donate tramite PayPal e Carta di Credito";
			words[37] = "Trasferimento di denaro via cavo";
			words[38] = "Nuova categoria";
			words[39] = "Nuova immagine";
			// The literal %VALUE% token stays in the stored string untouched by this class;
			// entries 40, 44 and 47 each carry one such token.
			words[40] = "LetMeTalk: il file '%VALUE%' non è un profilo compatibile";
			words[41] = "Il profilo non può essere importato!";
			words[42] = "Forum";				
			words[43] = "Importare";
			words[44] = "Vuoi importare il profilo '%VALUE%'?";
			words[45] = "Importare il profilo";
			words[46] = "Usare il profilo";
			words[47] = "Vuoi usare il nuovo profilo '%VALUE%'?\nATTENZIONE: il tuo attuale profilo potrebbe andare perduto. Assicurati di aver salvato il profilo attuale.";
			words[48] = "Usare il nuovo profilo?";
			words[49] = "Preparare le cartelle";
			words[50] = "Preparare il database";
			words[51] = "Preparare la ricerca";
			words[52] = "Avviare LetMeTalk";
			// Index 53 and index 55 are two of the picture-size words; the others are 212, 213,
			// 223 and 224. Keeping each size at a fixed index lets both classes agree on them even
			// though they are spread out.
			words[53] = "grande";
			// Index 54 holds the Italian web address. Each translation class keeps its own copy,
			// so a site change has to be made in every class.
			words[54] = "http://maker.example/it";
			words[55] = "medio";
			words[56] = "circa";
			words[57] = "Aggiungere immagine o categoria";
			words[58] = "Eliminare immagine";
			words[59] = "Donazioni";
			words[60] = "Commenti";
			words[61] = "Supporto";
			words[62] = "Ricerca";
			words[63] = "Configurazioni";
			words[64] = "Condivisione LetMeTalk";
			words[65] = "Parlare";
			words[66] = string.Empty;
			words[67] = string.Empty;
			words[68] = string.Empty;
			words[69] = "Aggiungere immagine dalla galleria";
			words[70] = "Cambiare il colore dello sfondo";
			words[71] = "Ricercare nuova categoria di immagine";
			words[72] = "Cambiare posizione";
			words[73] = "Rinominare l''immagine";
			words[74] = "Per favore scegliere un coloreper lo sfondo";
			words[75] = "Per favore scegliere la parola desiderata:";
			// Indexes 76 and 77 hold a database warning and its title. Both are empty in the
			// Catalan class. The \n escapes split the message into three lines.
			words[76] = "Il database non è utilizzabile!\nLetMeTalk riparerà il database danneggiato\nsperiamo tu abbia un backup dei tuoi profili (vedi configurazioni)";
			words[77] = "Database inutilizzabile!";
			words[78] = "Fare il downloadn del pacchetto dati";
			words[79] = "Fare il download del pacchetto dati?";
			words[80] = "Download non riuscito!";
			words[81] = "Si è verificato un problema nel download del pacchetto dati!\nConnessione internet abilitata?\nErrore: '%VALUE%'";
			words[82] = "Download del pacchetto dati dal server di RenteLio\nAttendere prego!";
			words[83] = "Si è verificato un problema nel download del pacchetto dati!\nRiprovare\nErrore: '%VALUE%'";
			words[84] = "Non è stato possibile caricare l''immagine";
			words[85] = "Non è stato possibile caricare l''immagine dalla galleria! Verificare la connessione internet!";
			words[86] = "Uscita";
			words[87] = "Esiste già un profilo con questo nome. Vuoi davvero sostituirlo?";
			words[88] = "Profilo già esistente";
			words[89] = "Aggiungere una nuova categoria";
			words[90] = "Fare una foto";
			// The same prompt is stored at 91, 93, 94 and 95. Editing one does not change the
			// other three.
			words[91] = "Per favore inserire un nuovo nome";
			words[92] = "Nuovo profilo";
			words[93] = "Per favore inserire un nuovo nome";
			words[94] = "Per favore inserire un nuovo nome";
			words[95] = "Per favore inserire un nuovo nome";
			words[96] = "No";
			words[97] = string.Empty;
			words[98] = string.Empty;
			// Indexes 99 to 102 hold out-of-memory and out-of-disk messages, each a full message
			// followed by a short title.
			words[99] = "Memoria insufficiente. Per favore libera spazio nella memoria e riprova,";
			words[100] = "Memoria insufficiente!";
			words[101] = "Non c''è spazio sufficiente sul tuo disco. Libera spazio e riprova.";
			words[102] = "Spazio su disco insufficiente!";
			words[103] = "OK";
			words[104] = "Sostituire";
			words[105] = "Per favore confermare";
			words[106] = "Problema nella decompressione del file!";
			words[107] = "Si è verificato un problema nella decompressione del file scaricato!\nPer favore riprovare!\nErrore: '%VALUE%'";
			words[108] = "Eliminare";
			words[109] = "Vuoi davvero eliminare il profilo '%VALUE%'?";
			words[110] = "Eliminare il profilo";
			words[111] = "Profilo '%VALUE%' rimosso";
			// Indexes 112 and 113 are identical, each with one %VALUE% token.
			words[112] = "Vuoi davvero eliminare '%VALUE%'?";
			words[113] = "Vuoi davvero eliminare '%VALUE%'?";
			words[114] = "Vuoi davvero eliminarlo?";
			words[115] = "Eliminare categoria";
			words[116] = "Elimina immagine";
			words[117] = "Rinominare";
			words[118] = "Rinominare categoria";
			words[119] = "Ricerca immagine";
			words[120] = "Decomprimere";
			words[121] = "Decomprimere i file!";
			words[122] = "Decompressione dei file - si prega di attendere";
			words[123] = "Usare immagine per questa categoria";
			words[124] = "Per usare questa app scaricare il pacchetto dati gratuito.\nIl pacchetto è di 70MB circa.\nSi raccomanda di utilizzare una connessione WiFi";
			words[125] = "Cosa vuoi fare?";
			words[126] = "Sì";
			words[127] = string.Empty;
			words[128] = string.Empty;
			words[129] = "Rimuovere la frase automaticamente una volta parlato. Questo potrebbe essere più comodo, specialmente se è difficile premere il tasto indietro piccolo";
			words[130] = "Rimuovere la frase automaticamente";
			words[131] = "Backup / Profili";
			words[132] = "Comportamento dell''app";
			// The number 100 in this text is wording only. No code here knows the actual cache
			// default, so this string has to be kept in step by hand.
			words[133] = "Numero di item nella cache d''immagine. Più item danno una prestazione migliore ma possono causare problemi a dispositivi con poca memoria. In caso di problemi ridurre la dimensione. Default a 100";
			words[134] = "Misura del cache d''immagine";
			words[135] = string.Empty;
			words[136] = string.Empty;
			words[137] = "Scegliere misura del cache";
			words[138] = string.Empty;
			words[139] = "Fare il download di lingue addizionali per parlare. Ciò dovrebbe essere fatto nel caso si usi una delle lingue che lo permette. Verificare prima di usare Voce, per una migliore qualità del suono";
			words[140] = "Download di file voce addizionali";
			words[141] = "Abilitare il cache d''immagine migliora notevolmente le prestazioni, ma può causare problemi di stabilità a dispositivi con poca memoria.";
			words[142] = "Abilitare il cache d''immagine";
			words[143] = "Disabilitare questa opzione rimuove la possibilità di aggiungere, modificare o cancellare immagini.";
			words[144] = "Abilitare modifiche";
			words[145] = string.Empty;
			words[146] = string.Empty;
			words[147] = "Abilitare o disabilitare voce";
			words[148] = "Abilitare voce";
			words[149] = string.Empty;
			words[150] = "Qui si può ritornare all''ultima lingua utilizzata";
			words[151] = "Cambiare lingua in %VALUE%";
			words[152] = "Scegliere lingua";
			words[153] = "Scegliere la lingua. Alcune lingue potrebbero non supportare voice.\nLingua corrente:";
			words[154] = "Scegliere lingua";
			words[155] = "Dimensione immagine";
			words[156] = "Configurazioni della lingua";
			// Indexes 157 and 159 hold the same label, and 158 and 161 describe the same action at
			// different lengths; all four are separate slots.
			words[157] = "Caricare profilo";
			words[158] = "Caricare un profilo (vocabolario) con categorie e immagini. Il profilo corrente verrà eliminato.";
			words[159] = "Caricare profilo";
			words[160] = "Profilo '%VALUE%' caricato";
			words[161] = "Qui si può sostituire le categorie e immagini correnti con altre presenti in un dato profilo\nL''attuale profilo verrà eliminato.";
			words[162] = "Scegliere il linguaggio di interfaccia dell''utente";
			words[163] = "Scegliere la lingua dell''interfaccia dell''utente (menu, configurazioni, ecc.)";
			words[164] = "Lingua UI";
			// Indexes 165 to 170 are empty in both languages, as are 173 to 176 below.
			words[165] = string.Empty;
			words[166] = string.Empty;
			words[167] = string.Empty;
			words[168] = string.Empty;
			words[169] = string.Empty;
			words[170] = string.Empty;
			words[171] = "Altre lingue";
			words[172] = "E'' possibile abilitare qualunque altra voce, tuttavia non sono disponibili traduzioni per le immagini di queste lingue.";
			words[173] = string.Empty;
			words[174] = string.Empty;
			words[175] = string.Empty;
			words[176] = string.Empty;
			words[177] = "Mostrare tasto PLAY grande. Questo può essere utile se l''utilizzatore ha difficoltà a premere tasti piccoli nella barra azioni";
			words[178] = "Tasto PLAY grande";
			words[179] = "Mostrare le parole sotto le immagini";
			words[180] = "Mostrare le parole";
			words[181] = "Scegliere la dimensione immagine nella categoria";
			words[182] = "Cambiare la dimensione immagine in una categoria";
			words[183] = "Dimensione immagine nella categoria";
			words[184] = "Scegliere la dimensione immagine nei risultati di ricerca";
			words[185] = "Cambiare la dimensione immagine nei risultati di ricerca";
			words[186] = "Dimensione immagine nei risultati di ricerca";
			words[187] = "Scegliere la dimensione immagine nella barra delle frasi";
			words[188] = "Cambiare la dimensione immagine nella barra delle frasi";
			words[189] = "Dimensione immagine nella barra delle frasi";
			words[190] = string.Empty;
			words[191] = "Attivare questa opzione perché l''app pronunci il nome della categoria quando si cambia categoria";
			words[192] = "Pronunciare il nome della categoria";
			words[193] = "Salvare l''attuale profilo con categorie e immagini. E'' possibile fare un backup sul tuo computer o condividerlo con altri.";
			words[194] = "Salvare profilo";
			words[195] = "Profilo '%VALUE%' salvato";
			words[196] = "Salvare";
			words[197] = "Inserire nome";
			words[198] = "Qui è possibile salvare le categorie e immagini correnti in un nuovo profilo\nE'' possibile fare un backup sul tuo computer e condividerlo con altri!";
			words[199] = "Interfaccia utente";
			words[200] = "Nessun rilevamento";
			words[201] = "Condividi LetMeTalk con queste app";
			// Indexes 202, 207 and 209 wrap the %VALUE% token in single quotes, unlike the Catalan
			// versions. Any substituted value therefore ends up quoted in Italian.
			words[202] = "Ciao,\n\nHo trovato questa nuova e interessante app, LetMeTalk, che mi permette dei comunicare molto più facilmente. '%VALUE%'";
			words[203] = "App LetMeTalk";
			words[204] = "Ho trovato questa nuova e interessante app, LetMeTalk, che mi permette di comunicare molto più facilmente con gli altri.";
			words[205] = "Fai sapere agli altri che ti piace LetMeTalk.\n\n";
			words[206] = "Condividi il link su Google PlayStore";
			words[207] = "Ho trovato questa nuova e interessante app, LetMeTalk, che mi permette di comunicare molto più facilmente con gli altri. '%VALUE%'";
			words[208] = "Condividere profilo";
			words[209] = "Ho trovato questa nuova e interessante app, LetMeTalk, che mi permette di comunicare molto più facilmente con gli altri. '%VALUE%'";
			words[210] = "Condividi LetMeTalk";
			// Index 211 has no token and ends in fixed text, so it is complete as stored.
			words[211] = "Ho trovato questa nuova e interessante app, LetMeTalk, che mi permette di comunicare molto più facilmente con gli altri. #autism";
			words[212] = "più piccolo";
			words[213] = "piccolo";
			words[214] = "Riavviare il sintetizzatore vocale TTS";
			words[215] = string.Empty;
			words[216] = string.Empty;
			words[217] = "Errore di database, per favore installare di nuovo LetMeTalk";
			words[218] = "File di immagine non trovato\n";
			words[219] = "Nessuna telecamera disponibile!";
			words[220] = "Nessuna SD Card. Uscire da LetMeTalk";
			words[221] = "Impossibile caricare nuovi file voce con l''attuale motore voce";
			words[222] = "Problema nel salvare le preferenze: %VALUE%";
			words[223] = "Molto grande";
			words[224] = "Molto piccolo";
			// Indexes 225 to 278 are all set to string.Empty, so each has a defined empty value in
			// this class too.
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
			// This is the last index written. A message added at 279 or beyond must be added to
			// every translation class, each of which fills its own entries.
			words[278] = string.Empty;
        }
     }
}
