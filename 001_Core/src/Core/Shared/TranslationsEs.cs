using System.Linq;

namespace Core.Shared {
	/// <summary>
	/// Spanish interface texts. Every slot index means the same message in every language class, so
	/// a text must stay at the index its English note names.
	/// </summary>
	public class TranslationsEs : 
		LanguageTranslation {
		
		/// <summary>
		/// Log tag that marks this class's debug output.
		/// </summary>
		private const string TAG = "TranslationsEs";

		/// <summary>
		/// base() finishes before InitializeWords runs, so the words array must already exist by
		/// then, or the first assignment throws.
		/// </summary>
		public TranslationsEs ():base() {
			InitializeWords ();
		}
		
		/// <summary>
		/// Fills every slot from 0 to 278. Each slot is written exactly once, and the order of the
		/// lines does not matter; only the index does.
		/// </summary>
		protected override void InitializeWords() {
			
			// Logged before any slot is written, so a failure while filling the table still shows
			// this line in the debug log.
			Logger.Debug(TAG, "InitializeWords");
			// This is the language's own name for itself, written the way a speaker of it would
			// look for it in the language list.
			words[0] = "Español";								// Name of the language only used in languages list. Translate the name only, not the language
			// Three-letter ISO 639-2/T code, lower case. It is data, not display text, so it is
			// not translated.
			words[1] = "spa"; 									// ISO 639-2/T Code of this language
			words[2] = "Pictogramas de Arasaac"; 				// Symbol Copyright: Terms and Conditions = ARASAAC page
			words[3] =  "Logo + Diseño de Iconos";	 			// LetMeTalk logo and icon copyright
			words[4] = "Correo electrónico";					// E-Mail
			// An address, not a sentence, so it is the same in every language.
			words[5] = "contact@mail.example";					// Contact e-mail
			words[6] = "Síguenos";								// Follow us..
			// An empty string leaves this slot with no Spanish text. The index stays reserved so
			// later indexes do not shift.
			words[7] = "";										// Follow us on..
			words[8] = "Programado por";						// Programmed by
			words[9] = "Por favor, valora LetMe Talk"; 			// Please rate LetmeTalk
			words[10] = "Registro mercantil";					// Commercial register location
			words[11] = "ID Registro mercantil";				// Commercial register ID
			words[12] = "Representante";						// Represented by
			words[13] = "Agradecimientos";						// Special thanks to
			words[14] = "Acerca de LetMe Talk";					// About LetMeTalk
			words[15] = "Traducido por";						// Translated by
			words[16] = "CIF";									// VAT ID
			words[17] = "Borrar";								// Delete
			words[18] = "Cancelar";								// Cancel
			words[19] = "Compra en App Store";					// Purchase on Apple AppStore
			words[20] = "Aceptamos Bitcoins. Requiere app de Bitcoins";// We accept Bitcoins, an app for Bitcoins is required 
			words[21] = "Bitcoin"; 								// Bitcoins
			words[22] = "Por favor, instale una aplicación de Bitcoins"; // Please install a Bitcoin app
			// The shares are display text only and nothing here computes them. They add up to 10 +
			// 90 = 100.
			words[23] = "Flattr: 10%, LetMeTalk: 90%";			// Flattr: 10%, LetMeTalk 90%
			words[24] = "Flattr";								// Flattr
			words[25] = "Por favor, realice una donación."; 	// Please donate
			// Display text only. 30 + 70 = 100 percent of a purchase.
			words[26] = "Google PlayStore: 30%, LetMeTalk: 70%";// Google Play Store 30%, LetMeTalk 70%
			words[27] = "Compra en Google PlayStore";			// Purchase on Google Play Store
			// Display text only. On a 10€ donation the fee reads as 0.12 + 0.35 = 0.47€, leaving
			// 9.53€.
			words[28] = "PayPal: 1.2% + 0.35€, LetMeTalk: rest";	// PayPal 1.2% + 0.35€, LetMeTalk rest
			words[29] = "Credit card, EC/Maestro, PayPal";		// Credit card, PayPal, Wired transfer
			words[30] = "";										// recipient: no trans.
			words[31] = "Detalles del pago: Donación LetMeTalk Android";	// Payment Details: Donation LetMeTalk Android
			words[32] = "Detalles del pago: Donación LetMeTalk Apple";		// Payment Details: Donation LetMeTalk Apple
			// Long free text on a single line. The index, not the length, is what links it to the
			// donation screen.
			words[33] = "LetMe Talk es gratis y siempre será gratis y sin anuncios. Sin embargo, su desarrollo supone tiempo y dinero. Con una pequeña donación puedes ayudarnos a mejorar LetMe Talk y motivarnos para seguir manteniendo este proyecto vivo.";	//You may help us with a donation.
			words[34] = "Donaciones para LetMe Talk";			// Donate for..
			words[35] = "Donaciones via Flattr";				// Donation via Flattr
			words[36] = "Donar con Paypal y Tarjeta de Crédito";// Donation via PayPal or Credit card
			words[37] = "Transferencia bancaria";				// Wired money transfer
			words[38] = "Nueva categoría";						// Add new category
			words[39] = "Nueva imagen";							// Add new image
			// %VALUE% is a placeholder filled at run time with a file name. It must stay spelled
			// exactly like this, inside the quotes.
			words[40] = "LetMeTalk: El archivo '%VALUE%' no es un perfil compatible"; //Not a valid profile zip file
			words[41] = "¡No se puede importar el perfil!";		// Profile cannot be imported
			words[42] = "Foro";									// Forum
			words[43] = "Importar";								// Import
			// Keep %VALUE% unchanged; the profile name is put in its place.
			words[44] = "¿Quiere importar el perfil '%VALUE%'?";// Do you want to import profile?
			words[45] = "Importar perfil";						// Import profile
			words[46] = "Usar perfil";							// Use profile
			// \n is a real line break in the dialog. %VALUE% is the profile name.
			words[47] = "Quiere usar el nuevo perfil '%VALUE%'?\nATENCIÓN: se perderá su perfil actual. Asegúrese antes de que ha guardado el perfil actual."; // Do you want to use profile?
			words[48] = "¿Usar nuevo perfil?";					// Use new profile?
			words[49] = "Preparar carpetas";					// Prepare storage
			words[50] = "Preparar base de datos";				// Prepare database
			words[51] = "Preparar búsqueda";					// Prepare search database
			words[52] = "Iniciar LetMe Talk";					// Starting LetMeTalk...
			words[53] = "Grande";								// Big
			// Web address for this language, not translated text.
			words[54] = "http://app-site.example/es";			// Web page
			words[55] = "Normal";								// Normal
			words[56] = "Acerca";								// About
			words[57] = "Añadir imagen o categoria";			// Add image or category
			words[58] = "Eliminar imagen";						// Delete image
			words[59] = "Donaciones";							// Donations
			words[60] = "Comentarios";							// Feedback
			// Three lines separated by \n. %VALUE% receives the error text.
			words[61] = "Soporte";								// Support
			// DalviRa is kept as it stands in every language.
			words[62] = "Búsqueda";								// Search
			words[63] = "Configuración";						// Settings
			words[64] = "Compartir LetMeTalk";					// Share the APP
			words[65] = "Hablar";								// Speak
			// Slots 66 to 68 are reserved and have no Spanish text yet.
			words[66] = "";										// Select all
			words[67] = "";										// Set Visible
			words[68] = "";										// Unset visible
			words[69] = "Añadir imagen de la galeria";			// Add image from gallery
			words[70] = "Cambiar color de fondo";				// Change background color
			words[71] = "Buscar nueva imagen para la categoria";// Search new image for category
			words[72] = "Cambiar la posición";					// Change position
			words[73] = "Renombrar imagen";						// Rename image
			words[74] = "Por favor, elija un color de fondo.";	// Please choose a background color
			words[75] = "Por favor, elija la palabra deseada.";	// Please select the suitable word
			// Slots 76 and 77 are still empty in Spanish.
			words[76] = "";										// Save
			words[77] = "";										// Entry needs a name/text
			words[78] = "Descargar paquete de datos";			// Request Download Data
			words[79] = "¿Descargar paquete de datos?";			// Do you want to download?
			words[80] = "¡Falló la descarga!";					// Download failed!
			words[81] = "¡Hubo un problema descargando el paquete de datos!\n¿Está Internet habilitado?\nError: '%VALUE%'"; // Problem during download of Data Zip!
			words[82] = "Descargando paquete de datos desde el servidor de DalviRa\n¡Por favor, espere!";	// Download in progress of Data Zip
			// Same placeholder rule as slot 81: %VALUE% is the error text.
			words[83] = "¡Hubo un problema descargando el paquete de datos!\n¡Por favor, inténtelo de nuevo!\nError: '%VALUE%'";	// Download failed. Please try again later. Close App
			words[84] = "No se pudo cargar la imagen";			// Image cannot be loaded
			words[85] = "¡No se pudo cargar la imagen de la galería! ¡Por favor, verifique su conexión a Internet!";// Please verify your internet connection
			words[86] = "Salir";								// Quit Yes, Quit confirm
			words[87] = "Existe un perfil con el mismo nombre. ¿Quiere sobrescribirlo?";// Use profile overwrite?
			words[88] = "El perfil ya existe.";					// Profile exists. User profile or rename
			words[89] = "Añadir una nueva categoría"; 			// New category in folder
			words[90] = "Tomar una foto."; 						// T. Take a photo.
			words[91] = "Por favor, introduzca un nuevo nombre";// Please enter new name X
			words[92] = "Nuevo perfil";							// New profile title
			// Slots 91, 93, 94 and 95 hold the same sentence but are separate slots. Changing one
			// of them leaves the others as they are.
			words[93] = "Por favor, introduzca un nuevo nombre";// Please enter new name Y
			words[94] = "Por favor, introduzca un nuevo nombre";// Please enter new name Z
			words[95] = "Por favor, introduzca un nuevo nombre";// Please enter new name u
			words[96] = "No";									// "No" in Yes-No question
			// Slots 97 to 102 are reserved and have no text yet.
			words[97] = "";										// Delete entry
			words[98] = "";										// Delete entry title
			words[99] = "";										// Add Button with text/entry
			words[100] = "";									// Enter a name
			words[101] = "";									// Entry already exists
			words[102] = "";									// OK Button
			words[103] = "Sí";									// "Yes" in Yes-No question
			words[104] = "Sobrescribir";						// Overwrite
			words[105] = "Por favor, confirmar";				// Confirm
			words[106] = "¡Problema al descomprimir el archivo!"; // Problem during decompression of Data Zip!
			// Like slot 103, but for unpacking errors. %VALUE% is the error.
			words[107] = "¡Hubo un problema al descomprimir el archivo descargado!\n¡Por favor, inténtelo de nuevo!\nError: '%VALUE%'";
			// Slots 17 and 108 both read "Borrar" but are separate indexes.
			words[108] = "Borrar";								// Delete
			words[109] = "¿Quiere eliminar el perfil '%VALUE%'?";// Delete profile?
			words[110] = "Eliminar perfil";						// Delete profile
			words[111] = "Perfil '%VALUE%' eliminado";			// Profile '%VALUE%' deleted
			// Slots 112 and 113 are identical, separate entries, each with its own %VALUE%.
			words[112] = "¿Quiere eliminar '%VALUE%'?";		// Do you want to delete '%VALUE%'?
			words[113] = "¿Quiere eliminar '%VALUE%'?";		// Do you want to delete '%VALUE%'?
			words[114] = "¿Quiere eliminarlo?";					// Do you want to delete it?
			words[115] = "Eliminar categoría";					// Delete category
			words[116] = "Eliminar imagen";						// Delete image
			words[117] = "Renombrar";							// Rename
			words[118] = "Renombrar categoria";					// Rename category
			words[119] = "Buscar imagen";						// Search image
			words[120] = "Descomprimir:";						// Decompress:
			words[121] = "¡Descomprimir archivos!";				// Decompress files!
			words[122] = "Descomprimir archivos - Por favor, espere."; // Decompress files - Please wait
			words[123] = "Usar imagen para esta categoría";		// Use a folder as image
			// Three lines joined with \n. The 70 Mbytes figure is plain text, not a measured size.
			words[124] = "Para usar esta app debes descargar gratis un paquete de datos.\nEste paquete tiene un tamaño aproximado de 70Mbytes.\nRecomendamos usar una conexión WIFI."; // To use this app a data package has to be download.\nThere are no costs for this\nThe data package is around 70Mbytes big.
			words[125] = "¿Qué quieres hacer?";					// What do you want to do?
			words[126] = "Sí";									// YES!
			words[127] = "Volver a la pantalla principal tras elegir una imagen"; // Go to the home screen after choose an image
			// Privacy policy slot, currently empty.
			words[128] = "";									// Privacy policy
			words[129] = "Eliminar la frase automáticamente una vez pronunciada. Esto puede ser más cómodo especialmente si es difícil tocar el botón de retroceso.";// Delete sentence automatically. This might be more comfortable especially if it is hard to touch the back space button.
			words[130] = "Eliminar frase automáticamente";		// ES Delete sentence automatically
			words[131] = "Guardar / Perfiles";					// ES Save / Profiles
			words[132] = "Comportamiento de la App";				// ES App Behaviour
			// The default of 100 appears only in this text; nothing here reads or enforces it.
			words[133] = "Número de elementos en la caché de imagen. Más elementos mejoran el funcionamiento, pero pueden producir problemas en dispositivos con poca memoria. Reduzca el tamaño si encuentra problemas. El tamaño por defecto es 100."; // Number of elements in image cache. More elements lead to better performance but may cause stability issues on low memory devices. Reduce size if you run into issues. (default is 100)
			words[134] = "Tamaño del caché de imagen";			// ES Image cache size
			// Slots 135 and 136 are empty duplicates of the cache texts in 133 and 134.
			words[135] = "";									//Number of elements in image cache. More elements lead to better performance but may cause stability issues
			words[136] = "";									// ES Image cache size
			words[137] = "Elegir tamaño del caché";				// ES Choose cache size
			// Slot 138 is an empty parameter slot.
			words[138] = "";											// Param
			words[139] = "Descargar idiomas adicionales para la pronunciación de frases."; // Download additional languages for speaking out the sentences.
			words[140] = "Descargar archivos de voz adicionales"; // ES Download additional language files
			words[141] = "Habilitando la caché de imagen mejora el funcionamiento bastante, pero puede causar problemas de estabilidad en dispositivos con baja memoria."; // ES Enabling image cache improves performance quite a lot but might cause stability issues on low memory devices.
			words[142] = "Habilitar la caché de imagen";			// ES Enable image cache
			words[143] = "Esta opción permite añadir, modificar o eliminar imágenes."; // ES Disable this option removes the ability to add, modify or delete images.
			words[144] = "Habilitar modificaciones";				// ES Enable modifications
			words[145] = "";									// Subtitles
			words[146] = "Habilitar la barra de pronunciación";	// ES Enable pronounciation bar
			words[147] = "Habilitar o deshabilitar la voz";		// ES Enable to disable voice
			words[148] = "Habilitar la voz";						// ES Enable voice
			// Slot 149 is written with no English note and stays empty.
			words[149] = "";
			words[150] = "Aquí puede volver al idioma que usó por última vez"; //ES Here you can go back to the language that you used last time.
			words[151] = "Cambiar el idioma a %VALUE%";			// ES Change language to %VALUE%
			words[152] = "Elegir el idioma";						// ES Choose the language
			// Ends right after "Idioma actual:" because the current language is shown after this
			// text.
			words[153] = "Elegir el idioma. Algunos idiomas podrían no soportar voz.\nIdioma actual:";//ES Choose the language. Some languages may not support vocal interface.\nCurrent:
			words[154] = "Elegir el idioma";						// ES Choose the language
			words[155] = "Tamaños de imagen";					// ES Image sizes
			words[156] = "Configuración de idioma";				// ES Language Settings
			words[157] = "Importar perfil"; 						// ES Import a profile
			words[158] = "Importar un perfil (vocabulario) con categorias e imágenes. Se eliminará su perfil actual."; // ES Here you can replace your current categories and images with other found in the given profile.\nYour current profile (vocabulary) will be lost.
			words[159] = "Importar perfil";						// ES Import profile
			words[160] = "Perfil '%VALUE%' importado";			// ES Profile '%VALUE%' imported
			// \n splits the warning onto its own line.
			words[161] = "Aquí puede sustituir sus imágenes y categorias actuales con otras encontradas en el perfil elegido.\nSu perfil actual (vocabulario) se eliminará!"; // Here you can replace your current categories and images with other found in the given profile.\nYour profile (vocabulary) will be lost!
			words[162] = "Elija el idioma para la interfaz"; 	// ES Choose UI language
			words[163] = "Elija el idioma para la interfaz de usuario (menús, configuraciones…)";// ES Choose the language for user interface (menus, settings...)
			words[164] = "Idioma del UI"; 						// ES UI language
			// Slots 165 to 169 (UI text sizes) are empty in Spanish.
			words[165] = "";									// ES UI text size
			words[166] = "";									// ES Large
			words[167] = "";									// ES Normal
			words[168] = "";									// ES Small
			words[169] = "";									// ES Extra Small
			// Slot 190 is empty.
			words[170] = "Seleccione aplicación de mensajería por defecto";	// Select standard message app
			words[171] = "Otros idiomas"; 						// Other languages
			words[172] = "Puede habilitar cualquier otra voz. Sin embargo, no ofrecemos traducciones de las imágenes en estos idiomas.";// You can enable any other vocal interface, however, we do not offer translations for these languages.
			words[173] = "La imagen y su nombre se mostrarán en la barra de pronunciación"; // When working with images of a category this will display the label visible in the sentence bar
			words[174] = "Mostrar palabras en la barra de pronunciación";			//ES Display words in pronunciation bar
			words[175] = "Activar para un mejor control";		// ES Enable for better of control
			words[176] = "Mostrar la barra de acciones";			// ES Show action bar
			words[177] = "Mostrar botón PLAY enorme. Esto puede ser útil si tiene problemas para tocar los botones pequeños en la barra de acciones.";//ES Display huge PLAY button. This might be useful if you have trouble to press the small buttons in the action bar..
			words[178] = "Botón PLAY enorme.";							// ES Huge PLAY Button
			words[179] = "Mostar palabras debajo de las imágenes";		// ES Display words below images
			words[180] = "Mostrar palabras";								// ES Display words
			words[181] = "Elegir tamaño de imagen de la categoria";		// ES Choose category image size
			// Begins with a greeting and a blank line (\n\n). %VALUE% is the link being shared.
			words[182] = "Cambiar tamaño de imagen de la categoria";		// ES Change category image size
			words[183] = "Tamaño de imagen de la categoria";				// ES Category image size
			words[184] = "Elegir tamaño de imagen en los resultados de búsqueda.";//ES Choose image size for search result.
			// Ends with two \n so that whatever follows begins after a blank line.
			words[185] = "Cambiar tamaño de imagen en los resultados de búsqueda";//ES Change image size for search results.
			words[186] = "Tamaño de imagen en los resultados de búsqueda";		// ES Image size for search results
			words[187] = "Elegir tamaño de imagen en la barra de pronunciación"; // ES Choose image size for pronunciation bar
			words[188] = "Cambiar tamaño de imagen en la barra de pronunciación";// ES Choose image size for the sentence bar
			words[189] = "Tamaño de imagen en la barra de pronunciación";			// ES Image size for pronunciation bar
			words[190] = "";									// ES Optimizing the sentence bar image size
			// #autismo is part of the text that is shared, not a placeholder.
			words[191] = "Active esta opción para permitir que la app pronuncie el nombre de la categoría cuando se cambie entre categorias."; // Enable this option to let the app speak out the label of a category whenever you switch over to another category.
			words[192] = "Pronunciar el nombre de las categorias";				// ES Speak category names
			words[193] = "Guardar el perfil actual con sus categorias e imágenes. Puede guardarlo en su dispositivo o compartirlo con otros.";//ES Save current profile with categories and images. You can save it on your device or share with others.
			words[194] = "Guardar perfil";					//ES Save profile
			// Slots 215 and 216 are still empty.
			words[195] = "Perfil '%VALUE%' guardado";				// ES Profile '%VALUE%' saved
			words[196] = "Guardar";							// ES Save
			words[197] = "Introducir nombre";				// ES Enter name
			// The trailing \n is part of the message, so text added after it starts on a new line.
			words[198] = "Aquí puede guardar sus categorias e imágenes en un nuevo perfil.\nPuede guardarlo en su dispositivo o compartirlo con otros.";//ES Here you can save your current categories and images into a new profile.\nYou can save on your device and share it with others!
			words[199] = "Interfaz de usuario";				// ES User Interface
			words[200] = "No se ha encontrado nada";			// ES Nothing found
			words[201] = "Compartir LetMe Talk con estas apps";	// ES Share LetMeTalk using apps
			// %VALUE% carries the description of the failure.
			words[202] = "Hola,\n\nHe descubierto LetMeTalk, una app muy interesante que me hace más fácil comunicarme con otras personas: %VALUE%";//ES Share LetMeTalk using apps + Hi,\n\nI have found a new app LetMeTalk, interesting, and much easier for me to communicate with others: %VALUE%
			words[203] = "LetMeTalk app";					// ES LetMeTalk App
			words[204] = "He descubierto LetMeTalk, una app muy interesante que me hace más fácil comunicarme con otras personas:"; 	//ES I have found new app LetMeTalk, interesting and much easier for me to communicate with others"
			words[205] = "Ayuda a otras personas a conocer LetMeTalk.\n\n"; //ES Let others know that you like LetMeTalk
			words[206] = "Compartir la página de LetMeTalk en Google PlayStore";	//ES Share link with Google Playstore
			// Slots 227 to 278 are empty, but every one of them is still written, so each index up
			// to 278 exists. Writing past the array length throws IndexOutOfRangeException.
			words[207] = "He descubierto LetMeTalk, una app muy interesante que me hace más fácil comunicarme con otras personas: %VALUE%";//ES I found new app LetMeTalk: ...
			words[208] = "Compartir perfil";					// ES Share profile
			words[209] = "He descubierto LetMeTalk, una app muy interesante que me hace más fácil comunicarme con otras personas: %VALUE%";//ES I have found new app LetMeTalk, interesting and much easier for me to communicate with others: %VALUE%
			words[210] = "Compartir LetMeTalk";					// ES Share LetMeTalk
			words[211] = "He descubierto LetMeTalk, una app muy interesante que me hace más fácil comunicarme con otras personas: #autismo";//ES I have found new app LetMeTalk, interesting and much easier for me to communicate with others: #autismo
			words[212] = "más pequeño";					// ES Longest tap tap text
			words[213] = "pequeño";						// ES Longer than longest single tap text
			words[214] = "Reiniciar motor de voz TTS";			// ES Restart TTS engine
			words[215] = "";									// ES Use other language
			words[216] = "";									// ES Swipe up and left to check translation
			words[217] = "Error en base de datos. Por favor, reinstale LetMeTalk";// ES Database error. Please re-install LetMeTalk!
			words[218] = "Imagen no encontrada\n"; 					// ES Image not found\n
			words[219] = "No hay cámara disponible!"; 				// ES No camera available!
			words[220] = "No se ha encontrado tarjeta SD! Salir de LetMeTalk..."; 				// ES No SD card found! Quit LetMeTalk...
			words[221] = "Lo sentimos. Es imposible importar nuevos archivos de voz para este motor de voz."; 				// ES Sorry. It's impossible to import new voice files to this speech engine.
			words[222] = "Problema al guardar las preferencias: %VALUE%"; 				// ES Problem in saving pref
			words[223] = "muy grande"; // ES Too big
			words[224] = "muy pequeño"; // ES Too small
			words[225] = "Habilitar control parental"; // ES Enable parent control
			words[226] = "Protege a tus hijos de resultados de búsqueda no deseados"; // ES Protects your children from unwanted search results
			words[227] = "";
			words[228] = "";
			words[229] = "";
			words[230] = "";
			words[231] = "";
			words[232] = "";
			words[233] = "";
			words[234] = "";
			words[235] = "";
			words[236] = "";
			words[237] = "";
			words[238] = "";
			words[239] = "";
			words[240] = "";
			words[241] = "";
			words[242] = "";
			words[243] = "";
			words[244] = "";
			words[245] = "";
			words[246] = "";
			words[247] = "";
			words[248] = "";
			words[249] = "";
			words[250] = "";
			words[251] = "";
			words[252] = "";
			words[253] = "";
			words[254] = "";
			words[255] = "";
			words[256] = "";
			words[257] = "";
			words[258] = "";
			words[259] = "";
			words[260] = "";
			words[261] = "";
			words[262] = "";
			words[263] = "";
			words[264] = "";
			words[265] = "";
			words[266] = "";
			words[267] = "";
			words[268] = "";
			words[269] = "";
			words[270] = "";
			words[271] = "";
			words[272] = "";
			words[273] = "";
			words[274] = "";
			words[275] = "";
			words[276] = "";
			words[277] = "";
			words[278] = "";
			
		}
	}
}
