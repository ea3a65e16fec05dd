/*
 * Supplies a Portuguese text table by filling the words collection inherited from
 * LanguageTranslation. The constructor lets the base constructor finish and then calls
 * InitializeWords. InitializeWords writes a debug log entry and assigns indices 0 through 278 in
 * ascending order, each exactly once. The caution note ties each index to the XML numbering, so an
 * entry's position, not its wording, is what identifies it. Many slots are set to the empty
 * string, which keeps the numbering continuous. Several texts repeat under different indices and
 * still remain distinct entries.
 */
namespace Core.Shared
{
	/// <summary>
	/// Adds no fields of its own besides TAG. Everything it produces lives in the inherited words
	/// collection, which has to accept every index up to 278 by the time InitializeWords runs.
	/// </summary>
	public class TranslationsPt : LanguageTranslation
	{
		/// <summary>
		/// Given to Logger.Debug as the first argument, so the entry written by InitializeWords
		/// carries this class's name.
		/// </summary>
		private const string TAG = "TranslationsPt";

		/// <summary>
		/// Filling happens in the constructor body, which C# runs only after base() has returned.
		/// Anything the base constructor sets up for words therefore exists before the first
		/// assignment, and the instance is fully populated when construction ends.
		/// </summary>
		public
		TranslationsPt () : base()
		{
			// InitializeWords is virtual, so if a further subclass overrides it, that override is
			// what runs here, and it runs before that subclass's own constructor body.
			InitializeWords ();
		}

		/// <summary>
		/// Writes fixed literals only and reads nothing, so calling it a second time on the same
		/// instance puts back the same values and adds one more log line.
		/// </summary>
		protected override void
		InitializeWords ()
		{

			// Reached through the constructor for each instance, so every new TranslationsPt adds
			// a debug entry.
			Logger.Debug (TAG, "InitializeWords");

			// CAUTION: THIS IS THE SAME NUMBERING AS IN XML, DO NOT CHANGE IT SINCE %PLACEHOLDER%
			words [0] = "Português";
			// Index 0 holds the language's own name as written in that language, and index 1 holds
			// a short form given literally.
			words [1] = "por";
			words [2] = "Pictogramas Arasaac";
			words [3] = "Design de Logo + Ícone";
			words [4] = "Email";
			words [5] = "contact@mail.example";
			words [6] = "Siga-nos";
			// The empty string keeps slot 7 defined. Because every assignment names its index,
			// deleting such a line would shift nothing else, but that slot would keep whatever
			// value it held before.
			words [7] = "";
			words [8] = "Programado por";
			words [9] = "Avalie a gente!";
			words [10] = "Registro Comercial";
			words [11] = "HRB Number";
			words [12] = "Representado por";
			words [13] = "Agradecimentos especiais a";
			words [14] = "Sobre LetMeTalk";
			words [15] = "Traduzido por";
			words [16] = "CNPJ";
			// The same word also sits at indices 104 and 108. Each index is a separate entry, so a
			// change here leaves those two as they are.
			words [17] = "Apagar";
			words [18] = "Cancelar";
			words [19] = "Compra na App Store";
			words [20] = "Bitcoin aceita! Necessita do aplicativo Bitcoin Wallet!";
			words [21] = "Bitcoin";
			words [22] = "Por favor, instale o aplicativo Bitcoin Wallet";
			words [23] = "Flattr: 10%, LetMeTalk: 90%";
			words [24] = "Flattr";
			words [25] = "Faça sua doação!";
			words [26] = "Google PlayStore: 30%, LetMeTalk: 70%";
			words [27] = "Compra na Google PlayStore";
			words [28] = "PayPal: 1.2% + 0.35€, LetMeTalk: o restante";
			words [29] = "Cartão de Crédito, EC/Maestro, PayPal";
			words [30] = "";
			words [31] = "Detalhes do pagamento: Doação LetMeTalk Android";
			words [32] = "Detalhes do pagamento: Doação LetMeTalk Apple";
			words [33] = "LetMeTalk é grátis e sempre será grátis e sem propaganda!\nEntretanto, é necessário tempo e dinheiro para desenvolver um aplicativo como este. Com uma pequena doação, você nos ajuda e melhorar o LetMeTalk e nos dá muita motivação para manter esse projeto acontecendo!";
			words [34] = "Doações para LetMeTalk";
			words [35] = "Doe via Flattr";
			words [36] = "Doe com Paypal ou Cartão de Crédito";
			words [37] = "Transferência de dinheiro a cabo";
			words [38] = "Nova categoria";
			words [39] = "Nova imagem";
			// %VALUE% is the placeholder the caution note speaks of and must stay letter for
			// letter in any translation. The same token also appears at indices 44, 47, 81, 83,
			// 107, 109, 111, 112, 113, 151, 160, 195, 202, 207, 209 and 222.
			words [40] = "LetMeTalk: Arquivo '%VALUE%' não é compatível com o perfil.";
			words [41] = "Perfil não pôde ser importado!";
			words [42] = "Fórum";
			words [43] = "Importar";
			words [44] = "Você deseja importar o perfil '%VALUE%'?";
			words [45] = "Importar perfil";
			words [46] = "Usar perfil";
			words [47] = "Você deseja usar o novo perfil '%VALUE%'?\nATENÇÃO: o seu perfil atual pode ser perdido! Tenha certeza de que você salvou seu perfil atual.";
			words [48] = "Usar novo perfil?";
			words [49] = "Preparar pastas";
			words [50] = "Preparar base de dados";
			words [51] = "Preparar pesquisa";
			words [52] = "Começar LetMeTalk";
			// Size labels are not grouped: large sits at 53, medium at 55, smaller and small at
			// 212 and 213, and very large and very small at 223 and 224.
			words [53] = "grande";
			words [54] = "http://app.example/pt";
			words [55] = "médio";
			words [56] = "Sobre";
			words [57] = "Adicionar imagem ou categoria";
			words [58] = "Apagar imagem";
			words [59] = "Doações";
			words [60] = "Sua opinião";
			words [61] = "Suporte";
			words [62] = "Pesquisar";
			words [63] = "Configurações";
			words [64] = "Compartilhar LetMeTalk";
			words [65] = "Falar";
			words [66] = "";
			words [67] = "";
			words [68] = "";
			words [69] = "Adicionar imagem da galeria";
			words [70] = "Mudar cor de fundo";
			words [71] = "Imagem procurar nova categoria";
			words [72] = "Mudar posição";
			words [73] = "Renomear imagem";
			words [74] = "Por favor, escolha uma cor de fundo.";
			words [75] = "Por favor, escolha a palavra que você quer:";
			words [76] = "";
			words [77] = "";
			words [78] = "Download do pacote de dados";
			words [79] = "Fazer o download do pacote de dados?";
			words [80] = "Falha no download!";
			// Each \n is a line-break escape, so this message shows as three lines: the problem, a
			// question about the connection, and the error with %VALUE% between single quotes.
			words [81] = "Houve um problema ao fazer o download do pacote de dados!\nA internet está funcionando?\nErro: '%VALUE%'";
			words [82] = "Fazendo o download do pacote de dados do servidor do DalviRa\nPor favor, aguarde!";
			words [83] = "Houve um problema ao fazer o download do pacote de dados!\nPor favor, tente de novo!\nErro: '%VALUE%'";
			words [84] = "A imagem não pôde ser carregada";
			words [85] = "A imagem não pôde ser carregada da galeria! Por favor, cheque a sua conexão com a internet.";
			words [86] = "Sair";
			words [87] = "Um perfil com esse nome já existe. Tem certeza de que deseja apagá-lo?";
			words [88] = "Perfil já existe";
			words [89] = "Adicionar nova categoria";
			words [90] = "Tirar uma foto";
			// Indices 91, 93, 94 and 95 hold the same prompt yet stay separate entries, so
			// rewording one changes only what is read under that number.
			words [91] = "Por favor, insira um novo nome";
			words [92] = "Novo perfil";
			words [93] = "Por favor, insira um novo nome";
			words [94] = "Por favor, insira um novo nome";
			words [95] = "Por favor, insira um novo nome";
			words [96] = "Não";
			// Indices 97 through 102 are all empty, filling the gap between 96 and 103 so the
			// numbering stays continuous.
			words [97] = "";
			words [98] = "";
			words [99] = "";
			words [100] = "";
			words [101] = "";
			words [102] = "";
			words [103] = "OK";
			words [104] = "Apagar";
			words [105] = "Por favor, confirme";
			words [106] = "Problema ao descompactar o arquivo!";
			words [107] = "Houve um problema ao descompactar o arquivo baixado!\nPor favor, tente novamente!\nErro: '%VALUE%'";
			words [108] = "Apagar";
			words [109] = "Você realmente deseja apagar o perfil '%VALUE%'?";
			words [110] = "Apagar perfil";
			words [111] = "Perfil '%VALUE%' removido";
			// Indices 112 and 113 repeat the same question with %VALUE%, and 114 gives the form
			// without a placeholder.
			words [112] = "Você realmente deseja apagar '%VALUE%'?";
			words [113] = "Você realmente deseja apagar '%VALUE%'?";
			words [114] = "Você realmente deseja apagar isso?";
			words [115] = "Apagar categoria";
			words [116] = "Apagar imagem";
			words [117] = "Renomear";
			words [118] = "Renomear categoria";
			words [119] = "Procurar imagem";
			words [120] = "Descompactar:";
			words [121] = "Descompactar arquivos!";
			words [122] = "Descompactar arquivos - Por favor, aguarde";
			words [123] = "Usar imagem para essa categoria";
			words [124] = "Para usar esse aplicativo, você deve baixar um pacote de dados grátis.\nEsse pacote tem aproximadamente 70 MBytes.\nNós recomendamos usar uma conexão Wi Fi.";
			words [125] = "O que você quer fazer?";
			words [126] = "Sim";
			words [127] = "";
			words [128] = "";
			words [129] = "Automaticamente remover a frase quando ela for falada. Isso pode ser mais confortável, especialmente se é difícil tocar o pequeno botão de apagar.";
			words [130] = "Remover automaticamente a frase";
			words [131] = "Backups / Perfis";
			words [132] = "Comportamento do aplicativo";
			words [133] = "Number of items in image cache. More items lead to better performance but can cause problems on low memory devices. Reduce size if you encounter problems . Default is 100";
			words [134] = "Tamanho da imagem em cache";
			words [135] = "";
			words [136] = "";
			words [137] = "Escolher tamanho de cache";
			words [138] = "";
			words [139] = "Fazer o download de idiomas adicionais para falar. Isso deve ser feito se você usa um dos idiomas que nós oferecemos. Verifique isso antes de usar a Fala para melhor qualidade de som.";
			words [140] = "Download os arquivos de vozes adicionais";
			words [141] = "Ativar imagem em cache melhora bastante a performance, mas pode causar problemas de estabilidade em dispositivos com pouca memória.";
			words [142] = "Ativar imagem em cache";
			words [143] = "Desativar essa opção remove a possibilidade de adicionar, modificar e excluir imagens.";
			words [144] = "Ativar modificações";
			words [145] = "";
			words [146] = "";
			words [147] = "Ativar ou desativar voz";
			words [148] = "Ativar voz";
			words [149] = "";
			words [150] = "Aqui você pode voltar para o último idioma usado";
			words [151] = "Mudar idioma para %VALUE%";
			words [152] = "Escolher idioma";
			words [153] = "Escolha o idioma. Alguns idiomas podem não suportar a voz.\nIdioma atual:";
			words [154] = "Escolher idioma";
			words [155] = "Tamanhos de imagem";
			words [156] = "Configurações de idioma";
			words [157] = "Carregar perfil";
			words [158] = "Carregar um perfil (vocabulário) com categorias e imagens. Seu perfil atual será perdido.";
			words [159] = "Carregar perfil";
			words [160] = "Perfil '%VALUE%' carregado";
			words [161] = "Aqui você pode trocar suas categorias e imagens atuais por outras encontradas no novo perfil.\nSeu perfil atual (vocabulário) será perdido!";
			words [162] = "Escolha o idioma de interface do usuário";
			words [163] = "Escolha o idioma de interface do usuário (menus, configurações)";
			words [164] = "Idioma UI";
			words [165] = "";
			words [166] = "";
			words [167] = "";
			words [168] = "";
			words [169] = "";
			words [170] = "";
			words [171] = "Outros idiomas";
			words [172] = "Você pode ativar qualquer outra voz, entretanto, nós não oferecemos traduções para imagens nesses outros idiomas.";
			words [173] = "";
			words [174] = "";
			words [175] = "";
			words [176] = "";
			words [177] = "Mostrar o botão PLAY grande. Isso pode ser útil se o usuário tiver dificuldade de pressionar os pequenos botões da barra de ações.";
			words [178] = "Botão PLAY grande";
			words [179] = "Mostrar palavras abaixo das imagens";
			words [180] = "Mostrar palavras";
			words [181] = "Escolher o tamanho da imagem na categoria";
			words [182] = "Mudar o tamanho da imagem em uma categoria";
			words [183] = "Tamanho da imagem na categoria";
			words [184] = "Escolher o tamanho da imagem nos resultados da busca";
			words [185] = "Mudar o tamanho da imagem nos resultados da busca";
			words [186] = "Tamanho da imagem nos resultados da busca";
			words [187] = "Escolher o tamanho da imagem na barra de frases";
			words [188] = "Mudar o tamanho da imagem na barra de frases";
			words [189] = "Tamanho da imagem na barra de frases";
			words [190] = "";
			words [191] = "Ative essa opção para o aplicativo falar o nome da categoria quando muder de categorias.";
			words [192] = "Fale o nome das categorias";
			words [193] = "Salve o seu perfil atual com categorias e imagens. Você pode fazer o backup no seu computador ou compartilhar com outros usuários.";
			words [194] = "Salvar perfil";
			words [195] = "Perfil '%VALUE%' salvo";
			words [196] = "Salvar";
			words [197] = "Insira um nome";
			words [198] = "Aqui você pode salvar suas categorias e imagens atuais em um novo perfil\nVocê pode fazer um backup no seu computador e compartilhar com outros usuários!";
			words [199] = "Interface do usuário";
			words [200] = "Nada foi encontrado";
			words [201] = "Compartilhe LetMeTalk com esses aplicativos";
			words [202] = "Oi!\n\nEu achei esse novo e interessante aplicativo LetMeTalk, que faz com que fique muito mais fácil para eu me comunicar com os outros. %VALUE%";
			words [203] = "LetMeTalk app";
			words [204] = "Eu achei esse novo e interessante aplicativo LetMeTalk, que faz com que fique muito mais fácil para eu me comunicar com os outros.";
			// Two trailing \n leave a blank line between this sentence and any text placed right
			// after it.
			words [205] = "Deixar outras pessoas saberem que você curte o LetMeTalk.\n\n";
			words [206] = "Compartilhar link na Google PlayStore";
			words [207] = "Eu achei esse novo e interessante aplicativo LetMeTalk, que faz com que fique muito mais fácil para eu me comunicar com os outros. %VALUE%";
			words [208] = "Compartilhar perfil";
			words [209] = "Eu achei esse novo e interessante aplicativo LetMeTalk, que faz com que fique muito mais fácil para eu me comunicar com os outros. %VALUE%";
			words [210] = "Compartilhar LetMeTalk";
			words [211] = "Eu achei esse novo e interessante aplicativo LetMeTalk, que faz com que fique muito mais fácil para eu me comunicar com os outros. #autismo";
			words [212] = "menor";
			words [213] = "pequeno";
			words [214] = "Reiniciar o mecanismo TTS Speech";
			words [215] = "";
			words [216] = "";
			words [217] = "Erro na base de dados, reinstale o LetMeTalk";
			// The trailing \n ends this text with a line break, so anything appended directly
			// after it starts on a new line.
			words [218] = "Imagem não encontrada\n";
			words [219] = "Nenhuma câmera disponível!";
			words [220] = "Nenhum Cartão de Memória encontrado! Sair do LetMeTalk…";
			words [221] = "Desculpe, é impossível carregar novos arquivos de voz com esse mecanismo de fala.";
			words [222] = "Problema para salvar preferência: %VALUE%";
			words [223] = "muito grande";
			words [224] = "muito pequeno";
			// Every slot from 225 to 278 is empty. Giving a new string one of these numbers keeps
			// it in step with the XML numbering the caution note requires.
			words [225] = "";
			words [226] = "";
			words [227] = "";
			words [228] = "";
			words [229] = "";
			words [230] = "";
			words [231] = "";
			words [232] = "";
			words [233] = "";
			words [234] = "";
			words [235] = "";
			words [236] = "";
			words [237] = "";
			words [238] = "";
			words [239] = "";
			words [240] = "";
			words [241] = "";
			words [242] = "";
			words [243] = "";
			words [244] = "";
			words [245] = "";
			words [246] = "";
			words [247] = "";
			words [248] = "";
			words [249] = "";
			words [250] = "";
			words [251] = "";
			words [252] = "";
			words [253] = "";
			words [254] = "";
			words [255] = "";
			words [256] = "";
			words [257] = "";
			words [258] = "";
			words [259] = "";
			words [260] = "";
			words [261] = "";
			words [262] = "";
			words [263] = "";
			words [264] = "";
			words [265] = "";
			words [266] = "";
			words [267] = "";
			words [268] = "";
			words [269] = "";
			words [270] = "";
			words [271] = "";
			words [272] = "";
			words [273] = "";
			words [274] = "";
			words [275] = "";
			words [276] = "";
			words [277] = "";
			// This is the last and highest write. If words is a fixed-length array with fewer than
			// 279 elements, this or an earlier assignment throws IndexOutOfRangeException and the
			// constructor does not complete.
			words [278] = "";
		}



	}



}
