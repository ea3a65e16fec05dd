/*
 * Fills the shared translation table with Chinese user-interface text, one string per numbered
 * slot from 0 to 278. It mirrors the Arabic class: the constructor calls the overridden
 * InitializeWords, which logs once and then assigns every slot in ascending order, so an instance
 * is complete as soon as it is built. Indices are shared with the Arabic table, and slots lacking
 * Chinese text hold empty strings.
 */
namespace Core.Shared
{	
	/// <summary>
	/// Holds no fields beyond its log tag; all text goes into the inherited words array.
	/// </summary>
	public class TranslationsZh : LanguageTranslation
	{
		/// <summary>
		/// Tag given to Logger.Debug, distinct from the Arabic class's tag so the two
		/// initializations can be told apart in the log.
		/// </summary>
		private const string TAG = "TranslationsZh";
			
		public TranslationsZh()
		{
			// The base constructor has already run at this point, so words must exist and hold at
			// least 279 elements, or an assignment throws and the object is never created.
			InitializeWords();
		}
	
		/// <summary>
		/// Each call overwrites slots 0 to 278 with the same literals, undoing any change made to
		/// them since the last call.
		/// </summary>
		protected override void InitializeWords ()
		{
			Logger.Debug (TAG, "InitializeWords");
			
			// Slot 0 is the language's own name and slot 1 its three-letter code, laid out as in
			// the Arabic table.
			words[0] = "中文";
			words[1] = "zho";
			words[2] = "Arasaac图";
			words[3] = "标志和图标设计";
			words[4] = "电子邮件";
			// Slot 5 is the same contact e-mail string as in the Arabic table, and slot 54 below
			// stores a web address specific to this language.
			words[5] = "contact@mail.example";
			words[6] = "关注我们";
			words[7] = "";
			words[8] = "程序设计";
			words[9] = "请评价LetMeTalk!";
			words[10] = "工商注册";
			words[11] = "工商注册号码";
			words[12] = "代表";
			words[13] = "特别感谢";
			words[14] = "关于 LetMeTalk";
			words[15] = "翻译";
			words[16] = "增值税ID";
			words[17] = "删除";
			words[18] = "取消";
			words[19] = "应用商店内购买";
			words[20] = "我们接受比特币！需要使用比特币钱包App！";
			words[21] = "比特币";
			words[22] = "请安装比特币钱包App";
			words[23] = "Flattr: 10%, LetMeTalk: 90%";
			words[24] = "Flattr";
			words[25] = "请赞助我们";
			words[26] = "谷歌应用商店：30%，LetMeTalk:70%";
			words[27] = "谷歌应用商店内购买";
			words[28] = "Paypal:1.2%+0.35€，LetMeTalk：其余";
			words[29] = "信用卡、借记卡或者paypal";
			words[30] = "收款人";
			words[31] = "用途：资助LetMeTalk安卓版";
			words[32] = "用途: 赞助 LetMeTalk 苹果版";
			// Each \n in these literals is a C# escape that becomes a newline, so this message
			// spans separate lines; the Arabic table uses no such escapes.
			words[33] = "LetMeTalk永久免费且不含广告！\n但是LetMeTalk这样的App也是需要花费时间和金钱的。您小小的赞助将推动LetMeTalk继续发展，有助于我们进一步完善它。";
			words[34] = "赞助LetMeTalk";
			words[35] = "通过Flattr赞助";
			words[36] = "通过PayPal和信用卡赞助";
			words[37] = "汇款";
			words[38] = "新的分类";
			words[39] = "新的图片";
			// %VALUE% marks a placeholder inside the message; keep it spelled exactly when
			// editing, since the same token is used across both tables.
			words[40] = "LetMeTalk：'%VALUE%'文件不兼容";
			words[41] = "无法导入配置";
			words[42] = "论坛";
			words[43] = "导入";
			words[44] = "你希望导入配置'%VALUE%'吗？";
			words[45] = "导入配置";
			words[46] = "使用配置";
			// Slot 47 is a %VALUE% template here but empty in the Arabic table, so the two
			// languages differ in which slots carry text.
			words[47] = "你想使用'%VALUE%'配置吗？警告：你当前的配置将会丢失！请确保在使用新配置之前已经保存过当前配置。";
			words[48] = "使用新配置吗？";
			words[49] = "正在准备目录";
			words[50] = "正在准备数据库";
			words[51] = "正在准备搜索引擎";
			words[52] = "开始LetMeTalk";
			words[53] = "大";
			words[54] = "http://info.example/cn";
			words[55] = "中";
			words[56] = "关于";
			words[57] = "插入图片或分类";
			words[58] = "删除图片";
			words[59] = "赞助";
			words[60] = "联系";
			words[61] = "支持";
			words[62] = "查找";
			words[63] = "设置";
			words[64] = "分享";
			words[65] = "说";
			words[66] = "";
			words[67] = "";
			words[68] = "";
			words[69] = "插入收藏图片";
			words[70] = "改变背景图";
			words[71] = "查找新的分类图";
			words[72] = "改变位置";
			words[73] = "图片改名";
			words[74] = "请选择一种背景色";
			words[75] = "请选出想要的词";
			words[76] = "";
			words[77] = "";
			words[78] = "装载数据包";
			words[79] = "装载数据包吗？";
			words[80] = "下载失败";
			words[81] = "下载数据包出现错误！\n 互联网是否已连接？错误：'%VALUE%'";
			words[82] = "正在从DalviRa服务器下载数据包\n请稍候！";
			words[83] = "下载数据包出现错误！\n 请重试！错误：'%VALUE%'";
			words[84] = "无法加载图片！";
			words[85] = "无法加载图片！请检查网络连接！";
			words[86] = "离开";
			words[87] = "发现同名的配置存在。你要覆盖已存在的配置吗？";
			words[88] = "配置已存在";
			words[89] = "新建分类";
			words[90] = "新建照片";
			words[91] = "请输入新名字";
			words[92] = "";
			words[93] = "请输入新名字";
			words[94] = "请输入新名字";
			words[95] = "请输入新名字";
			words[96] = "否";
			words[97] = "";
			words[98] = "";
			// Slots 99 to 102 are empty here, although the Arabic table fills them.
			words[99] = "";
			words[100] = "";
			words[101] = "";
			words[102] = "";
			words[103] = "OK";
			words[104] = "覆盖";
			words[105] = "请确定";
			words[106] = "解压文件时发生错误！";
			words[107] = "解压文件时发生错误！\n 请重试！错误：'%VALUE%'";
			words[108] = "删除";
			words[109] = "你真的要删除配置'%VALUE%'吗？";
			words[110] = "删除配置";
			words[111] = "配置'%VALUE%'已删除";
			words[112] = "你真的要删除分类'%VALUE%'吗？";
			words[113] = "你真的要删除图片'%VALUE%'吗？";
			words[114] = "你真的要删除吗？";
			words[115] = "删除分类";
			words[116] = "删除图片";
			words[117] = "重命名";
			words[118] = "重命名分类";
			words[119] = "在分类中查找图片";
			words[120] = "解压";
			words[121] = "解压文件！";
			words[122] = "解压文件 - 请稍候";
			words[123] = "图片作为分类图片使用";
			// The number in this message is literal text that also appears in the Arabic slot 124,
			// so changing it means editing both tables.
			words[124] = "要使用本App，你必须下载一个免费图片包\n该图片包大约70M，我们建议在Wlan环境中下载。";
			words[125] = "你想做什么？";
			words[126] = "是";
			words[127] = "";
			words[128] = "";
			words[129] = "输入的句子会在被朗诵之后自动删除，这将提高使用体验，特别是当某些用户使用小回退按钮有困难时。";
			words[130] = "自动删除句子";
			words[131] = "安全拷贝/配置";
			words[132] = "App性能";
			words[133] = "图片缓存数。数字越大性能越好，但是对RAM较小的机器会造成问题，建议值100。";
			words[134] = "图片缓存大小";
			words[135] = "";
			words[136] = "";
			words[137] = "选择缓存大小";
			words[138] = "";
			words[139] = "为更多语言下载扩展语音包。当使用被本应用支持的语言时，你应该下载它。他会改善语言引擎的质量，语音朗诵功能在部分情况下可以不需要互联网运行。";
			words[140] = "下载更多语音包";
			words[141] = "图片缓存会大幅提高应用体验，但在RAM较小的机器上可能带来问题。";
			words[142] = "激活图片缓存";
			words[143] = "取消这个选项将阻止插入、改变和删除图片";
			words[144] = "允许修改";
			words[145] = "";
			words[146] = "";
			words[147] = "朗读开启/关闭（如果可用的话）";
			words[148] = "启用朗读";
			words[149] = "";
			words[150] = "这里你可以切换到最近的使用过的语言";
			words[151] = "语言切换到%VALUE%";
			words[152] = "选择语言";
			words[153] = "选择图片的语言。其中一些可以朗读。\n当前语言：";
			words[154] = "选出语言";
			words[155] = "图片尺寸";
			words[156] = "语言设置";
			words[157] = "载入配置";
			words[158] = "载入一份新的配置（词汇表）及图片和分类";
			words[159] = "载入配置";
			words[160] = "配置'%VALUE%'已载入";
			words[161] = "这里你可以切换当前的图片和分类到其他配置。注意：为了房子数据丢失，请首先保存当前的配置。";
			words[162] = "选择用户界面的语言";
			words[163] = "选择用户界面的语言（菜单、设置等）";
			words[164] = "菜单语言";
			words[165] = "";
			words[166] = "";
			words[167] = "";
			words[168] = "";
			words[169] = "";
			words[170] = "";
			words[171] = "其他语言";
			words[172] = "你可以激活朗读效果，如果我们的图片翻译没有这种语言的话。";
			words[173] = "";
			words[174] = "";
			words[175] = "";
			words[176] = "";
			words[177] = "使用大的播放图标. 这对因图标太小而产生使用困难的用户特别有用。";
			words[178] = "使用大的播放图标";
			words[179] = "在图片下显示文字";
			words[180] = "显示文字";
			words[181] = "选择分类中的图片尺寸";
			words[182] = "修改分类中的图片的尺寸";
			words[183] = "分类中的图片尺寸";
			words[184] = "选择查找结果中的图片尺寸";
			words[185] = "修改查找结果中的图片的尺寸";
			words[186] = "查找结果中的图片尺寸";
			words[187] = "选择句子行中的图片尺寸";
			words[188] = "修改句子行中的图片的尺寸";
			words[189] = "句子行中的图片尺寸";
			words[190] = "";
			words[191] = "激活此选项，系统会在每次切换分类时朗读分类的名称。";
			words[192] = "朗读分类名";
			words[193] = "从图片和分类集中保存当前的配置（词汇表）。C";
			words[194] = "保存配置";
			words[195] = "配置 '%VALUE%' 已保存。";
			words[196] = "保存";
			words[197] = "输入名称";
			words[198] = "这里你可以保存当前的图片和分类到一个新的配置中去。\n配置可以存放于你的计算机中备用，或与他人分享。";
			words[199] = "用户界面";
			words[200] = "什么也没找到";
			words[201] = "通过下列App分享LetMeTalk";
			words[202] = "你好,\n\n我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。'%VALUE%'";
			words[203] = "试用LetMeTalk";
			words[204] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。";
			words[205] = "如果你喜欢LetMeTalk，并且它可以帮助到你的日常生活的话。请和你的朋友分享这个App:\n\n";
			words[206] = "谷歌PlayStore的分享连接";
			words[207] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。'%VALUE%'";
			words[208] = "分享配置";
			words[209] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。'%VALUE%'";
			words[210] = "分享LetMeTalk";
			words[211] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。#Autismus";
			words[212] = "较小";
			words[213] = "小";
			words[214] = "重启朗诵功能";
			words[215] = "";
			words[216] = "";
			words[217] = "数据库错误：请重新安装LetMeTalk";
			// This text ends with a newline escape, so anything placed after it would start on a
			// new line.
			words[218] = "图片文件找不到:\n";
			words[219] = "找不到摄像头！";
			words[220] = "没有可用的SD卡！LetMeTalk被终止!";
			words[221] = "不能朗读新的语言文件";
			words[222] = "无法保存设置: %VALUE%";
			words[223] = "很大";
			words[224] = "很小";
			// Slots 225 to 278 are all empty, the same as in the Arabic table; 278 is the highest
			// index written here.
			words[225] = "";
			words[226] = "";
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
			// This is the last assignment; the method's only effects are the one log call and
			// these writes into words.
			words[278] = "";
		}
	}
}
