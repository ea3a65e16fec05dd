/*
 * Fills the German user-interface texts, each stored at a fixed integer position in the inherited
 * words collection. The constructor triggers the fill, and InitializeWords writes every entry in
 * one pass by plain assignment, logging once at the start. Nothing here reads, formats or checks
 * the texts. Identical wording can sit at several positions, and some entries carry a literal
 * %VALUE% token that this class leaves untouched.
 */
using System;

namespace Core.Shared
{
	/// <summary>
	/// Only InitializeWords is overridden here; the words storage and everything that reads it come
	/// from LanguageTranslation.
	/// </summary>
	public class TranslationsDe : LanguageTranslation
	{
		/// <summary>
		/// Passed as the source name on the debug log call so this class's log lines can be told
		/// apart.
		/// </summary>
		private const string TAG = "TranslationsDe";

		/// <summary>
		/// The base constructor runs before this body, so any base setup is done by the time
		/// InitializeWords writes the entries.
		/// </summary>
		public TranslationsDe ()
		{
			// Without this call a new instance would hold no German texts, because nothing else in
			// this class fills words.
			InitializeWords ();
		}
			
		/// <summary>
		/// Positions run from 0 to 278 with none skipped, so the storage behind words must accept
		/// 279 positions. Each position is written once, and a second write to the same index would
		/// silently replace the earlier text.
		/// </summary>
		protected override void InitializeWords ()
		{
			// Logs once per call, before any entry is written, so the message appears even if a
			// later assignment throws.
			Logger.Debug (TAG, "InitializeWords");

			// Position 0 holds the language's own name, as it would be shown in a language list.
			this.words [0] = "Deutsch";
			// Position 1 is the ISO 639-2 three-letter code for German, a code rather than display
			// text.
			this.words [1] = "deu";
			this.words [2] = "Arasaac Bilder";
			this.words [3] = "Logo + Icon Design";
			this.words [4] = "E-Mail";
			// Contact data rather than prose, kept at its own index next to its label at position
			// 4.
			this.words [5] = "kontakt@talker-app.example";
			this.words [6] = "Folge uns";
			this.words [7] = "Impressum";
			this.words [8] = "Programmierung";
			this.words [9] = "Bitte bewerte LetMeTalk!";
			this.words [10] = "Handelsregister";
			this.words [11] = "Handelsregister Nummer";
			this.words [12] = "Vertreten durch";
			this.words [13] = "Besonderen Dank an";
			// The embedded \n splits this long text into two paragraphs wherever it is rendered.
			this.words [14] = "Über LetMeTalk";
			this.words [15] = "Übersetzungen";
			this.words [16] = "USt-ID";
			
			this.words [17] = "Löschen";
			this.words [18] = "Abbrechen";
			this.words [19] = "App Store Kauf";
			// The %VALUE% token stays as literal text; filling it in is left to whatever uses this
			// entry.
			this.words [20] = "Wir akzeptieren Bitcoin! Benötigt die Bitcoin Wallet app!";
			this.words [21] = "Bitcoin";
			this.words [22] = "Bitte installiere die Bitcoin Wallet App";
			// The fee shares in this text and at positions 26 and 28 are fixed wording, not
			// computed from any value.
			this.words [23] = "Flattr: 10%, LetMeTalk: 90%";
			this.words [24] = "Flattr";
			this.words [25] = "Bitte spende!";
			this.words [26] = "Google PlayStore: 30%, LetMeTalk: 70%";
			this.words [27] = "Spende mit Google In App Kauf";
			this.words [28] = "Paypal: 1,2% + 0,35€, LetMeTalk: Rest";
			this.words [29] = "Kreditkarte, EC/Maestro Karte oder PayPal";
			this.words [30] = "Empfänger";
			this.words [31] = "Verwendungszweck: Spende LetMeTalk Android";
			this.words [32] = "Verwendungszweck: Spende LetMeTalk Apple";
			// Size labels are scattered rather than in size order: 224 very small, 213 small, 212
			// smaller, 55 medium, 53 large, 223 very large, 271 XXL. A caller needing an order
			// cannot get it from the index values.
			this.words [33] = "LetMeTalk ist kostenlos und wird auch immer kostenlos und werbefrei bleiben!\nJedoch kostet es Zeit und Geld, eine App wie LetMeTalk zu entwickeln. Mit einer kleinen Spende kannst Du uns mit der Verbesserung von LetMeTalk helfen und uns motivieren, dieses Projekt am laufen zu halten!";
			this.words [34] = "Spenden für LetMeTalk";
			this.words [35] = "Spenden mit Flattr";
			this.words [36] = "Spenden mit PayPal und Kreditkarten";
			this.words [37] = "Überweisung";
			this.words [38] = "Neue Kategorie";
			this.words [39] = "Neues Bild";
			this.words [40] = "LetMeTalk: Die Datei '%VALUE%' ist nicht kompatibel!";
			
// Indentation changes from here on but the pattern does not: each line is still one independent
// index assignment.
this.words[41] = "Profil kann nicht importiert werden!";
this.words[42] = "Forum";
this.words[43] = "Importieren";
this.words[44] = "Möchtest Du das Profil '%VALUE%' importieren?";
this.words[45] = "Importiere Profil";
this.words[46] = "Benutze Profil";
// Holds two sentences split by \n, with the warning text on the second line.
this.words[47] = "Möchtest Du das neue Profil '%VALUE%' benutzen?\nWARNUNG: Dein derzeitiges Profil geht verloren! Bitte stelle sicher, dass Du dieses vorher gespeichert hast.";
this.words[48] = "Neues Profil benutzen?";
this.words[49] = "Bereite Verzeichnisse vor";
this.words[50] = "Bereite Datenbank vor";
this.words[51] = "Bereite Suche vor";
this.words[52] = "Starte LetMeTalk";
this.words[53] = "groß";
// A web address stored as a translation, so it can differ per language like any other entry.
this.words[54] = "http://talker-app.example/de";
this.words[55] = "mittel";
this.words[56] = "Über";
this.words[57] = "Bild oder Kategorie hinzufügen";
this.words[58] = "Bild löschen";
this.words[59] = "Spenden";
this.words[60] = "Kontakt";
this.words[61] = "Support";
this.words[62] = "Suche";
			this.words [63] = "Einstellungen";
			this.words [64] = "LetMeTalk Teilen";
			this.words [65] = "Sprechen";
			// This line and the next two use different spacing around the index, but each is still
			// an ordinary assignment.
			this.words[66] = "Bitte installiere eine Web Browser App"; 
			this.words [67] = "(Gesendet mit LetMeTalk, %VALUE%)"; 
			this.words [68] = "Der gewählte Messenger ist nicht installiert. Installiere jetzt!";
			
// Positions 91, 93, 94 and 95 hold the same prompt. Each index is a separate entry, so merging
// them would change what the other indices return.
this.words[69] = "Galeriebild hinzufügen";
this.words[70] = "Hintergrundfarbe ändern";
this.words[71] = "Neues Kategoriebild suchen";
this.words[72] = "Ändere Position";
this.words[73] = "Bild umbenennen";
			this.words[74] = "Bitte wähle eine Hintergrundfarbe";
			this.words[75] = "Bitte wähle das gewünschte Wort aus:";
// Three sentences separated by \n, shown as three lines.
this.words[76] = "Leider ist die Datenbank nicht mehr benutzbar!\nLetMeTalk wird nun das Standard Profil wieder einrichten.\nFalls Du ein Backup angelegt hast, kannst Du es in den Einstellungen wieder laden.";
this.words[77] = "Unbenutzbare Datenbank!";
this.words[78] = "Lade Datenpaket";
this.words[79] = "Datenpaket laden?";
this.words[80] = "Fehler beim Download!";
// Like positions 40, 44 and others, the %VALUE% token sits inside quotes so an inserted value
// appears quoted.
this.words[81] = "Es gab ein Problem beim Herunterladen des Datenpaktes!\nIst das Internet aktiviert?\nFehler: '%VALUE%'";
this.words[82] = "Lade Datenpaket vom DalviRa Server\nBitte warten!";
this.words[83] = "Es gab ein Problem beim Herunterladen des Datenpaktes!\nBitte probiere es erneut!\nFehler: '%VALUE%'";
this.words[84] = "Das Bild konnte nicht geladen werden!";
this.words[85] = "Das Bild konnte nicht geladen werden! Bitte prüfe deine Internet Verbindung!";
this.words[86] = "Verlassen";
this.words[87] = "Ein Profil mit diesem Namen besteht bereits. Willst du das existierende Profil überschreiben?";
this.words[88] = "Profil existiert bereits!";
this.words[89] = "Neue Kategorie erstellen";
this.words[90] = "Neues Foto erstellen";
this.words[91] = "Bitte einen neuen Namen eingeben";
this.words[92] = "Neues Profil";
this.words[93] = "Bitte einen neuen Namen eingeben";
this.words[94] = "Bitte einen neuen Namen eingeben";
// Rename labels follow at 118 for categories and at 95 for the name prompt, spread over unrelated
// positions.
this.words[95] = "Bitte einen neuen Namen eingeben";
this.words[96] = "Nein";
this.words[97] = "LetMeTalk kann seine Dateien nicht lesen oder schreiben!";
this.words[98] = "Zugriffsfehler!";
this.words[99] = "Es gibt nicht genug freien Speicher. Bitte stelle etwas freien Speicher bereit und probiere es erneut!";
this.words[100] = "Nicht genug Speicher!";
this.words[101] = "Es gibt nicht genug freien Platz auf dem Flash Speicher. Bitte lösche einige Dateien und schaffe dadurch mehr Platz. Dann probiere es noch einmal!";
this.words[102] = "Nicht genug Speicher!";
this.words[103] = "OK";
this.words[104] = "Überschreiben";
this.words[105] = "Bitte bestätigen";
this.words[106] = "Problem beim Entpacken der Datei!";
this.words[107] = "Es gab ein Problem beim Entpacken der Datei!\nBitte versuche es erneut!\nFehler: '%VALUE%'";
// Paired with 129: the short label is at the higher index and its longer description directly
// before it, a pattern repeated for many settings below.
this.words[108] = "Löschen";
this.words[109] = "Möchtest Du das Profil '%VALUE%' wirklich löschen?";
this.words[110] = "Profil löschen";
this.words[111] = "Das Profil '%VALUE%' wurde gelöscht";
this.words[112] = "Möchtest Du die Kategorie '%VALUE%' wirklich löschen?";
this.words[113] = "Möchtest Du das Bild '%VALUE%' wirklich löschen?";
this.words[114] = "Möchtest Du das wirklich löschen?";
this.words[115] = "Kategorie löschen";
this.words[116] = "Bild löschen";
this.words[117] = "Umbenennen";
this.words[118] = "Kategorie umbenennen";
this.words[119] = "Bild in Katalog suchen";
this.words[120] = "Entpacke:";
this.words[121] = "Entpacke Dateien!";
this.words[122] = "Entpacke Dateien – Bitte warten!";
			this.words [123] = "Bild als Kategoriebild verwenden";
			// The stated size of about 70 megabytes is fixed wording and not measured by this
			// class.
			this.words[124] = "Um diese App zu verwenden, musst Du ein kostenloses Bilderpaket herunterladen.\nDieses Paket ist etwa 70Mbyte groß.\nWir empfehlen hierfür die Verwendung von WLAN.";
		    this.words[125] = "Was möchtest Du tun?";
		    this.words[126] = "Ja";
		    // The speed labels are not neighbours: fast is at 149 and slow at 190.
		    this.words[127] = "Nach Auswahl eines Wortes automatisch in die Hauptkategorie wechseln";
		    this.words[128] = "Zurück zur Hauptkategorie nach Auswahl eines Wortes";
			this.words[129] = "Der eingegebene Satz wird automatisch gelöscht, wenn er ausgesprochen wurde. Dieses kann den Komfort erhöhen, vor allem wenn der Nutzer Schwierigkeiten hat, das kleine 'Zurück' Icon zu benutzen.";
			this.words[130] = "Automatisches Löschen des Satzes";
			this.words[131] = "Sicherheitskopien / Profile";
			this.words[132] = "Verhalten der App";
			// The default of 100 mentioned here is prose only; this class neither reads nor sets a
			// cache size.
			this.words[133] = "Anzahl der Bilder im Bildercache. Eine höhere Zahl bedeutet eine höhere Performance, kann aber auf Geräten mit wenig RAM zu Problemen führen. Die Voreinstellung ist 100.";
			this.words[134] = "Größe Bildercache";
			this.words[135] = "Dieses kann sinnvoll sein, wenn die Sprachgeschwindigkeit zu langsam oder zu schnell ist.";
			this.words[136] = "Ändere Sprachgeschwindigkeit";
			this.words[137] = "Wähle Cache Größe";
			this.words[138] = "Standard";
			// Positions 157 and 159 carry the same label, so both indices return identical text.
			this.words[139] = "Zusätzliche Sprachen für die Sprachausgabe herunterladen. Wenn man eine Sprache verwendet, bei der dieses angeboten wird, sollte man dieses tun. Dieses führt bei einigen Sprachengines zu besserer Qualität und die Sprachausgabe funktioniert teilweise auch ohne Internetverbindung.";
			this.words[140] = "Zusätzliche Sprachdateien herunterladen";
			this.words[141] = "Der Bildercache erhöht die Performanz enorm, kann aber problematisch bei Geräte mit wenig RAM sein.";
			this.words[142] = "Cache für Bilder aktivieren";
			this.words[143] = "Das Deaktivieren dieser Option verhindert das Hinzufügen, Verändern und Löschen von Bildern.";
			this.words[144] = "Erlaube Veränderungen";
			this.words[145] = "Aktiviere eine Zeile, in der der Satz formuliert werden kann";
			this.words[146] = "Aktiviere Satzzeile";
			this.words[147] = "Sprachausgabe aktivieren / deaktiveren (wenn verfügbar)";
			this.words[148] = "Sprachausgabe aktivieren";
			this.words[149] = "Schnell";
			this.words[150] = "Hier kannst Du zu der zuletzt verwendeten Sprache wechseln.";
			// Here a description precedes its label at 174, the same description-then-label order
			// as 129 and 130.
			this.words[151] = "Sprache wechseln zu %VALUE%";
			this.words[152] = "Wähle Sprache";
			this.words[153] = "Sprache der Bilder auswählen. Einige der Sprachen verfügen über Sprachausgabe.\nDerzeitige Sprache:";
			this.words[154] = "Sprache auswählen";
			this.words[155] = "Größe der Bilder";
			this.words[156] = "Spracheinstellungen";
			this.words[157] = "Lade Profil";
this.words[158] = "Lade ein neues Profile (Wortschatz) mit anderen Bildern und Kategorien.";
this.words[159] = "Lade Profil";
this.words[160] = "Profil '%VALUE%' wurde geladen";
this.words[161] = "Hier kannst Du Deine derzeitigen Bilder und Kategorien durch andere Profile austauschen. Achtung: Bitte speichere zunächst Deine aktuelle Konfiguration, damit keine Daten verloren gehen.";
this.words[162] = "Wähle die Sprache der Benutzeroberfläche";
this.words[163] = "Wähle die Sprache der Benutzeroberfläche (Menüs, Einstellungen usw)";
this.words[164] = "Menüsprache";
	
			// Positions 166 and 170 share the same label, again as separate entries.
			this.words[165] = "Auswahl";
			this.words[166] = "Wähle Messenger App";
			this.words[167] = "Sende Satz";
			this.words[168] = "Keiner";
			this.words[169] = "Wähle eine App zum Senden des Satzes";
			this.words[170] = "Wähle Messenger App";
			this.words[171] = "Andere Sprachen";
			this.words[172] = "Du kannst hier eine Sprachausgabe aktivieren, für die es keine Übersetzungen unserer Bilder gibt.";
			this.words[173] = "Wenn aktiviert, werden die gewählten Worte in der Satzzeile angezeigt";
			this.words[174] = "Zeige Worte in Satzzeile";
			this.words[175] = "Das Verstecken der Aktionsleiste beschleunigt die Bedienung bei der Verwendung von externen Tastern.";
			this.words[176] = "Zeige Aktionsleiste";
			this.words[177] = "Zeige große Abspiel-Taste. Dieses kann nützlich sein, wenn der Nutzer Schwierigkeiten hat, die kleine Abspiel-Taste zu drücken.";
			this.words[178] = "Große Abspiel-Taste";
			this.words[179] = "Zeige Worte unter den Bildern";
			this.words[180] = "Zeige Worte";
			this.words[181] = "Wähle Bildgröße in Kategorie";
			this.words[182] = "Ändere die Größe der Bilder in den Kategorien";
			this.words[183] = "Bildgröße in Kategorie";
			this.words[184] = "Wähle Bildgröße in den Suchergebnissen";
			this.words[185] = "Ändere die Größe der Bilder in den Suchergebnissen";
			this.words[186] = "Bildgröße in Suchergebnissen";
            // Three groups follow, for category, search results and sentence line, each with a
            // prompt, a description and a label.
            this.words[187] = "Wähle Bildgröße in Satzzeile";
			this.words[188] = "Ändere die Größe der Bilder in der Satzzeile";
			// This and 213 join the size labels listed at position 53.
			this.words[189] = "Bildgröße in Satzzeile";
			this.words[190] = "Langsam";
			this.words[191] = "Aktiviere diese Option, damit die App den Kategorienamen beim Wechseln der Kategorie ausspricht.";
			this.words[192] = "Spreche Kategorienamen";
			this.words[193] = "Speichere Dein derzeitiges Profil (Wortschatz) aus Bildern und Kategorien. Dieses Profil kannst Du dann beispielsweise auf einem Computer sichern und mit anderen teilen.";
			this.words[194] = "Speichere Profil";
			// Ends with a line break, so anything shown after this text starts on a new line.
			this.words[195] = "Profil '%VALUE%' wurde gespeichert";
			this.words[196] = "Speichern";
			this.words[197] = "Name eingeben";
			this.words[198] = "Hier kannst Du Deine derzeitigen Bilder und Kategorien in einem neuen Profil speichern.\nDiese kannst Du dann beispielsweise auf einem Computer sichern und mit anderen teilen.";
			this.words[199] = "Benutzeroberfläche";
			// This and 224 complete the size scale begun at 212 and 213, with 271 added later as
			// the largest.
			this.words[200] = "Nichts gefunden";
			this.words[201] = "Teile LetMeTalk mit einer dieser Apps";
			// Starts the age-filter and password group, whose texts run to 235 and continue at 274
			// to 278.
			this.words[202] = "Hallo,\n\nich habe eine neue App namens LetMeTalk gefunden, welche es mir erleichtert, mit anderen zu kommunizieren: %VALUE%";
			this.words[203] = "LetMeTalk – eine kostenlose Talker App";
			this.words[204] = "Ich habe eine neue App namens LetMeTalk gefunden, welche es mir erleichtert, mit anderen zu kommunizieren.";
			// The minimum of 5 characters here and at 231 is wording only; this class performs no
			// length check.
			this.words[205] = "Wenn dir LetMeTalk gefällt und im Alltag hilft, teile bitte diese App doch einfach mit deinen Freunden:\n\n";
			this.words[206] = "Teile Link im Google PlayStore";
			this.words[207] = "Ich habe eine neue App namens LetMeTalk gefunden, welche es mir erleichtert, mit anderen zu kommunizieren: %VALUE%";
			this.words[208] = "Teile Profil";
			this.words[209] = "Ich habe eine neue App namens LetMeTalk gefunden, welche es mir erleichtert mit anderen zu kommunizieren: %VALUE%";
			this.words[210] = "Teile LetMeTalk";
			this.words[211] = "Ich habe eine neue App namens LetMeTalk gefunden, welche es mir erleichtert mit anderen zu kommunizieren. #Autismus";
			this.words[212] = "kleiner";
			this.words[213] = "klein";
			// From here to 270 the entries are labels for a speech-output diagnostic view, several
			// ending in a colon so a value can follow them.
			this.words[214] = "Neustart der Sprachausgabe";
			this.words[215] = "Es gab ein Problem beim Zugriff auf die Datenbank: %VALUE%";
			this.words[216] = "Datenbankfehler";
			this.words[217] = "Datenbankfehler: Bitte installiere LetMeTalk neu";
			this.words[218] = "Bilddatei nicht gefunden:\n";
			this.words[219] = "Keine Kamera verfügbar!";
			this.words[220] = "Keine SD Karte verfügbar! LetMeTalk wird beendet!";
			this.words[221] = "Mit dieser Sprachausgabe ist es leider unmöglich, neue Sprachdateien zu laden.";
			this.words[222] = "Fehler beim Speichern der Einstellung: %VALUE%";
			this.words[223] = "sehr groß";
			this.words[224] = "sehr klein";
			
			
			this.words[225] = "Aktiviere Filter für Alter";
			this.words[226] = "Verstecke Bilder in Suche, die für kleine Kinder ungeeignet sein könnten. In den Kategorien werden sie weiterhin angezeigt.";
			this.words[227] = "Passworteingabe";
			this.words[228] = "Bitte wähle ein Passwort mit mindestens 5 Zeichen.";
			this.words[229] = "Passwort hier eingeben";
			this.words[230] = "Fehler";
			this.words[231] = "Das Passwort muss aus mindestens 5 Zeichen bestehen.";
			this.words[232] = "Bitte gib dein Passwort ein.";
			this.words[233] = "Das eingegebene Passwort ist falsch.";
			this.words[234] = "Passwortschutz";
			this.words[235] = "Schütze das Einstellungen-Menü mit einem Passwort.";
			
			// Title of the speech diagnostic view whose labels follow; the group closes with its
			// summary texts at 269 and 270.
			this.words[236] = "Tool Sprachausgabe";
			this.words[237] = "LetMeTalk Version:";
			this.words[238] = "Android Version:";
			this.words[239] = "Zeige Abspiel Button?";
			this.words[240] = "Läuft Sprachausgaben Engine?:";
			this.words[241] = "Derzeitige Sprachausgabe:";
			this.words[242] = "Ist Sprache aktiviert?:";
			this.words[243] = "Sprache des Gerätes::";
			this.words[244] = "Region des Gerätes:";
			// Stored apart from the other size labels, so it takes an index after the whole
			// diagnostic group.
			this.words[245] = "LetMeTalk Sprache:";
			// Label and description at 272 and 273 list the label first, the reverse of many
			// settings pairs above.
			this.words[246] = "Gibt es LetMeTalk Sprache für diese Engine?:";
			this.words[247] = "Grad der Unterstützung für diese Sprache::";
			// The final password and donation texts extend the group from 225 to 235 rather than
			// sitting next to it.
			this.words[248] = "Unterstützte Sprache für diese Engine:";
			this.words[249] = "Sprache ist abgeschaltet!";
			this.words[250] = "Sprache ist abgeschaltet. Bitte aktivieren Sie diese!";
			this.words[251] = "Sprache aktivieren";
			// This is the highest index written, so the storage must accept 279 positions in all.
			this.words[252] = "Alles ist in Ordnung";
			this.words[253] = "Es könnte ein Problem geben!";
			this.words[254] = "Ihre LetMeTalk Sprache wird durch diese Engine nicht unterstützt. Bitte installieren Sie eine neue Engine aus der folgenden Liste:";
			this.words[255] = "Ihre Sprache wird unterstützt, aber der Akzent eventuell nicht. Vielleicht finden Sie bessere Ünterstützung in einer anderen Sprachausgabe?";
			this.words[256] = "Ihre Sprache und Ihr Land wird unterstützt, aber eventuell nicht der korrekte Akzent. Vieleicht finden Sie noch bessere Unterstützung in einer der anderen Sprach-Engines?";
			this.words[257] = "Es sieht so aus, als wird Ihre Sprache perfekt unterstützt. Sie können natürlich trotzdem eine andere Engine installieren.";
			this.words[258] = "Leider kennen wir derzeit keine Sprachausgabe, die Ihre Sprache unterstützt.\nSollten Sie eine solche Sprachausgabe kennen, setzen Sie sich bitte einfach mit und und Verbindung!";
			this.words[259] = "Installiere %VALUE%";
			this.words[260] = "Derzeitige Sprachausgaben Engine";
			this.words[261] = "Unterstützte Akzente: %VALUE%";
			this.words[262] = "Die aktuelle Sprachausgabe unterstützt zwar Ihre Sprache, aber die dafür benötigten Sprachfiles sind nicht installiert. Bitte klicken Sie auf den Button und installieren Sie die Sprachfiles für Ihre Sprache!";
			this.words[263] = "Installiere Sprachfiles";
			this.words[264] = "Weitere Troubleshooting Informationen";
			this.words[265] = "Falls dieses Tool ihnen nicht helfen konnte, dann finden Sie weitere Informationen auf der Voice-Trouble Shooting Seite auf der LetMeTalk Website. Bitte klicken Sie auf den Button, um dorthin zu gelangen.";
			this.words[266] = "Trouble Shooting Website";
			this.words[267] = "Zeige Informationen zur Sprachausgaben Engine";
			this.words[268] = "Zeige alle Sprachausgaben Engines an";
			this.words[269] = "Zusammenfassung";
			this.words[270] = "Dieses ist eine Übersicht mit Informationen zu der Sprachausgabe auf Ihrem Gerät.";
			
			this.words[271] = "XXL";
			
			this.words[272] = "Spreche ausgewähltes Wort";
			this.words[273] = "Spreche ein Wort, wenn es ausgewählt wurde.";
			
			this.words [274] = "Passwort wurde gespeichert und aktiviert";
			this.words [275] = "Deine Spende kann sprachbehinderten Menschen auf der ganzen Welt helfen.";
			this.words [276] = "Speichern und Aktivieren";
			this.words [277] = "Bitte gib zuerst ein Passwort ein";
			this.words [278] = "Passwort deaktiviert";
		}
	}
}
