/*
 * Fills the inherited words table with Yue user-interface text keyed by TextConstants, following
 * the same sequence as the Dutch class: a log line, keyed writes, a loop that empties every slot
 * after ImageSizeVeryBigWithCM2, then a final group of keyed writes. The constructor starts this
 * fill once per instance. Many keys here are written as string.Empty, so reading them returns an
 * empty string. A key in the blanked range keeps its text only if its assignment comes after the
 * loop.
 */
using System;

namespace Core.Shared
{
    /// <summary>
    /// Yue translation
    /// </summary>
    public class TranslationsYu : LanguageTranslation
    {
        /// <summary>
        /// Const tag passed to Logger.Debug to label this class's log line.
        /// </summary>
        private const string TAG = "TranslationsYu";

        /// <summary>
        /// Fills the table right after the base constructor returns. By then words must refer to an
        /// array large enough for every key written, because a null words makes the first write
        /// throw NullReferenceException.
        /// </summary>
        public TranslationsYu()
        {
            InitializeWords ();
        }

        /// <summary>
        /// Each line stores one string at the index given by a TextConstants member cast to int. An
        /// index outside words throws and stops the fill with only the earlier slots written. A
        /// later write to a slot replaces an earlier one.
        /// </summary>
        protected override void InitializeWords ()
        {
			// Writes one debug line per call, before the table changes.
			Logger.Debug (TAG, "InitializeWords");

            // The language's own name and its code; yue is the ISO 639-3 code for Yue Chinese.
            words [(int)TextConstants.LanguageNameReal] = "粵語";
            words [(int)TextConstants.LanguageNameShort] = "yue";

            words[(int)TextConstants.ArasaacPictograms] = "Arasaac图";
            words[(int)TextConstants.LogoAndIconDesign] = "标志和图标设计";
            words[(int)TextConstants.Email] = "电子邮件";
            words[(int)TextConstants.EmailContactAdress] = "contact@vendor.example";
            words[(int)TextConstants.FollowUs] = "关注我们";
            // LegalInformation is written empty while the neighbouring credit and register keys
            // have text, so reading it returns an empty string.
            words[(int)TextConstants.LegalInformation] = string.Empty;
            words[(int)TextConstants.ProgrammedBy] = "程序设计";
            words[(int)TextConstants.PleaseRateLetMeTalk] = "请评价LetMeTalk!";
            words[(int)TextConstants.CommercialRegister] = "工商注册";
            words[(int)TextConstants.CommercialRegisterNumber] = "工商注册号码";
            words[(int)TextConstants.PresentedBy] = "代表";
            words[(int)TextConstants.SpecialThanksTo] = "特别感谢";
            words[(int)TextConstants.AboutLetMeTalk] = "关于 LetMeTalk";
            words[(int)TextConstants.TranslationBy] = "翻译";
            words[(int)TextConstants.VatID] = "增值税ID";
            words[(int)TextConstants.Remove] = "删除";
            words[(int)TextConstants.Cancel] = "取消";
            words[(int)TextConstants.AppStorePurchase] = "应用商店内购买";
            words[(int)TextConstants.AcceptBitcoin] = "我们接受比特币！需要使用比特币钱包App！";
            words[(int)TextConstants.Bitcoin] = "比特币";
            words[(int)TextConstants.InstallBitcoinApp] = "请安装比特币钱包App";
            words[(int)TextConstants.Flattr10LetMeTalk90] = "Flattr: 10%, LetMeTalk: 90%";
            words[(int)TextConstants.Flattr] = "Flattr";
            words[(int)TextConstants.PleaseDonateNow] = "请赞助我们";
            // Uses full-width colon and comma characters, so searching these strings for the ASCII
            // ':' or ',' will not find them.
            words[(int)TextConstants.PlayStoreLetMeTalk] = "谷歌应用商店：30%，LetMeTalk:70%";
            words[(int)TextConstants.PlayStorePurchase] = "谷歌应用商店内购买";
            // The fee split is display text only; nothing here computes it.
            words[(int)TextConstants.PayPalLetMeTalk] = "Paypal:1.2%+0.35€，LetMeTalk：其余";
            words[(int)TextConstants.CreditPayPal] = "信用卡、借记卡或者paypal";
            words[(int)TextConstants.Recipient] = "收款人";
            words[(int)TextConstants.DonationLetMeTalkAndroid] = "用途：资助LetMeTalk安卓版";
            words[(int)TextConstants.DonationLetMeTalkApple] = "用途: 赞助 LetMeTalk 苹果版";
            // Two literals joined with +, with a \n after the first sentence, give a two-line
            // text.
            words[(int)TextConstants.DonationText1] = "LetMeTalk永久免费且不含广告！\n但是LetMeTalk这样的App也是需要花费时间和金钱的。" +
                                                      "您小小的赞助将推动LetMeTalk继续发展，有助于我们进一步完善它。";
            words[(int)TextConstants.DonationsForLetMeTalk] = "赞助LetMeTalk";
            words[(int)TextConstants.DonateViaFlattr] = "通过Flattr赞助";
            words[(int)TextConstants.DonateWithPaypalCreditcard] = "通过PayPal和信用卡赞助";
            words[(int)TextConstants.SecureMoneyTransfer] = "汇款";

            // new category image
            words [(int)TextConstants.NewCategory] = "新的分类";
            words [(int)TextConstants.NewImage] = "新的图片";
            // %VALUE% is kept literally and is not replaced by this class, so keep the token exact
            // when editing. Here it sits inside single quotes, as in most later entries.
            words [(int)TextConstants.ImportProfileErrorMessage] = "LetMeTalk：'%VALUE%'文件不兼容";
            words [(int)TextConstants.ImportProfileError] = "无法导入配置";
            words [(int)TextConstants.ProfileForum] = "论坛";
            words [(int)TextConstants.Import] = "导入";
            words [(int)TextConstants.DoYouWantToImportProfile] = "你希望导入配置'%VALUE%'吗？";
            words [(int)TextConstants.ProfileImport] = "导入配置";
            words [(int)TextConstants.UseProfile] = "使用配置";
            words [(int)TextConstants.DoYouWantToUseNewProfile] = "你想使用'%VALUE%'配置吗？警告：你当前的配置将会丢失！请确保在使用新配置之前已经保存过当前配置。";
            words [(int)TextConstants.UseNewProfile] = "使用新配置吗？";
            words [(int)TextConstants.PrepareDirectories] = "正在准备目录";
            words [(int)TextConstants.PrepareDatabase] = "正在准备数据库";
            words [(int)TextConstants.PrepareSearchEngine] = "正在准备搜索引擎";

            words [(int)TextConstants.StartLetMeTalk] = "开始LetMeTalk";
            words [(int)TextConstants.LargeTextLetMeTalk] = "大";
            words [(int)TextConstants.LetMeTalkCom] = "http://app-homepage.example";
            words [(int)TextConstants.MediumTextLetMeTalk] = "中";
            words [(int)TextConstants.AboutMenu] = "关于";
            words [(int)TextConstants.NewImageWithContextMenu] = "插入图片或分类";
            words [(int)TextConstants.RemoveImageWithContextMenu] = "删除图片";
            words [(int)TextConstants.DonationsMenu] = "赞助";
            words [(int)TextConstants.FeedbackMenu] = "联系";
            words [(int)TextConstants.ContactMenu] = "支持";
            words [(int)TextConstants.SearchMenu] = "查找";
            words [(int)TextConstants.SettingsMenu] = "设置";
            words [(int)TextConstants.ShareMenu] = "分享";
            words [(int)TextConstants.SpeakMenu] = "说";
            words [(int)TextConstants.TabCategories] = string.Empty;
            words [(int)TextConstants.TabSearchResults] = string.Empty;
            words [(int)TextConstants.TabSentences] = string.Empty;
            words [(int)TextConstants.AddImageWithContextMenu] = "插入收藏图片";
            words [(int)TextConstants.ChangeBackgroundImageWithContextMenu] = "改变背景图";
            words [(int)TextConstants.SearchNewCategoryImageWithContextMenu] = "查找新的分类图";
            words [(int)TextConstants.ChangePositionWithContextMenu] = "改变位置";
            words [(int)TextConstants.RenameWithContextMenu] = "图片改名";
            words [(int)TextConstants.PleaseSelectBackgroundColor] = "请选择一种背景色";
            words [(int)TextConstants.SearchResults] = "请选出想要的词";
            // Both database error keys are empty here. The only database text with wording in this
            // class is DatabaseErrorPleaseReinstall, further down.
            words [(int)TextConstants.DatabaseErrorMessage] = string.Empty;
            words [(int)TextConstants.DatabaseError] = string.Empty;
            words [(int)TextConstants.DownloadLetMeTalkData] = "装载数据包";
            words [(int)TextConstants.DownloadLetMeTalkDataQuestion] = "装载数据包吗？";
            words [(int)TextConstants.DownloadFailed] = "下载失败";
            // One \n gives two lines. The second line starts with a space and ends with the quoted
            // %VALUE% marker.
            words [(int)TextConstants.DownloadDataProblem] = "下载数据包出现错误！\n 互联网是否已连接？错误：'%VALUE%'";
            words [(int)TextConstants.DownloadingLetMeTalkDataInformation] = "正在从DalviRa服务器下载数据包\n请稍候！";
            words [(int)TextConstants.DownloadDataProblemTryAgain] = "下载数据包出现错误！\n 请重试！错误：'%VALUE%'";
            words [(int)TextConstants.ImageCouldNotBeLoaded] = "无法加载图片！";
            words [(int)TextConstants.ImageCouldNotBeLoadedFromGallery] = "无法加载图片！请检查网络连接！";
            words [(int)TextConstants.Exit] = "离开";
            words [(int)TextConstants.ProfileExistsAlreadyAndOverride] = "发现同名的配置存在。你要覆盖已存在的配置吗？";
            words [(int)TextConstants.ProfileExistsAlready] = "配置已存在";
            words [(int)TextConstants.AddNewCategory] = "新建分类";
            words [(int)TextConstants.TakeAPhoto] = "新建照片";
            words [(int)TextConstants.PleaseEnterNewName] = "请输入新名字";
            // NewProfile is empty, unlike the name prompts around it.
            words [(int)TextConstants.NewProfile] = string.Empty;
            words [(int)TextConstants.PleaseEnterNewCategoryName] = "请输入新名字";
            words [(int)TextConstants.PleaseEnterNewImageName] = "请输入新名字";
            words [(int)TextConstants.NewImageName] = "请输入新名字";
            words [(int)TextConstants.No] = "否";
            words [(int)TextConstants.ExportNow] = string.Empty;
            words [(int)TextConstants.ProfilesExportProblemTryAgain] = string.Empty;
            // All four memory and disk-space messages are written empty, so reading these keys
            // returns empty strings.
            words [(int)TextConstants.NotEnoughMemoryContactDeveloper] = string.Empty;
            words [(int)TextConstants.NotEnoughMemory] = string.Empty;
            words [(int)TextConstants.NotEnoughDiscSpace] = string.Empty;
            words [(int)TextConstants.NotEnoughtDiscSpaceCaption] = string.Empty;
            words [(int)TextConstants.OK] = "OK";
            words [(int)TextConstants.Override] = "覆盖";
            words [(int)TextConstants.PleaseConfirm] = "请确定";
            words [(int)TextConstants.DecompressFileError] = "解压文件时发生错误！";
            words [(int)TextConstants.DecompressProblem] = "解压文件时发生错误！\n 请重试！错误：'%VALUE%'";
            words [(int)TextConstants.DeleteWithContextMenu2] = "删除";
            words [(int)TextConstants.DeleteSelectedProfile] = "你真的要删除配置'%VALUE%'吗？";
            words [(int)TextConstants.DeleteProfile] = "删除配置";
            words [(int)TextConstants.ProfileMoved] = "配置'%VALUE%'已删除";
            words [(int)TextConstants.DeleteCategoryText] = "你真的要删除分类'%VALUE%'吗？";
            words [(int)TextConstants.DeleteImageText] = "你真的要删除图片'%VALUE%'吗？";
            words [(int)TextConstants.DeleteQuestionAgain] = "你真的要删除吗？";
            words [(int)TextConstants.DeleteCategory] = "删除分类";
            words [(int)TextConstants.DeleteImage] = "删除图片";
            words [(int)TextConstants.RenameWithContextMenu2] = "重命名";
            words [(int)TextConstants.RenameCategory] = "重命名分类";
            words [(int)TextConstants.SearchImageWithContextMenu] = "在分类中查找图片";
            words [(int)TextConstants.Decompressing] = "解压";
            words [(int)TextConstants.DecompressingTitle] = "解压文件！";
            words [(int)TextConstants.DecompressingMessage] = "解压文件 - 请稍候";
            words [(int)TextConstants.UseAsCategoryWithContextMenu] = "图片作为分类图片使用";
            // Two literals with one \n between them give a two-line message. The size figure is
            // text only.
            words [(int)TextConstants.YouHaveToInstallDataPacket] = "要使用本App，你必须下载一个免费图片包\n" +
                                                                    "该图片包大约70M，我们建议在Wlan环境中下载。";
            words [(int)TextConstants.WhatToDo] = "你想做什么？";
            words [(int)TextConstants.Yes] = "是";
            // qr code
            words [(int)TextConstants.QRCodeProfileAskSend] = string.Empty;
            words [(int)TextConstants.QRCodeProfileConfirmSend] = string.Empty;
            words [(int)TextConstants.AutomaticDeletionWithContextMenu] = "输入的句子会在被朗诵之后自动删除，这将提高使用体验，特别是当某些用户使用小回退按钮有困难时。";
            words [(int)TextConstants.AutomaticDeletionWithContextMenu2] = "自动删除句子";
            words [(int)TextConstants.SafetyCopiesProfiles] = "安全拷贝/配置";
            words [(int)TextConstants.AppBehaviours] = "App性能";
            // The default of 100 exists only in the text, because this class stores no buffer
            // value. If the default changes, this wording must be edited to match.
            words [(int)TextConstants.ImageBufferSizeDescription] = "图片缓存数。数字越大性能越好，但是对RAM较小的机器会造成问题，建议值100。";
            words [(int)TextConstants.CacheSizeWithContextMenu2] = "图片缓存大小";
            words [(int)TextConstants.ExpandMediaLanguagesDescription] = string.Empty;
            words [(int)TextConstants.ExpandMediaLanguagesWithContextMenu2] = string.Empty;
            words [(int)TextConstants.ChooseBufferSize] = "选择缓存大小";
            // EnableCachingDescription is empty, while the caching description three lines below
            // has text.
            words [(int)TextConstants.EnableCachingDescription] = string.Empty;
            words [(int)TextConstants.DownloadExtraSpeechFilesDescription] = "为更多语言下载扩展语音包。当使用被本应用支持的语言时，你应该下载它。他会改善语言引擎的质量，语音朗诵功能在部分情况下可以不需要互联网运行。";
            words [(int)TextConstants.DownloadExtraSpeechFiles] = "下载更多语音包";
            words [(int)TextConstants.EnableImageCaching] = "图片缓存会大幅提高应用体验，但在RAM较小的机器上可能带来问题。";
            words [(int)TextConstants.EnableImageCachingWithContextMenu] = "激活图片缓存";
            words [(int)TextConstants.EditingAllowedDescription] = "取消这个选项将阻止插入、改变和删除图片";
            words [(int)TextConstants.EditingAllowedWithContextMenu2] = "允许修改";
            words [(int)TextConstants.EnableToneTypeConstant] = string.Empty;
            words [(int)TextConstants.ToneDependant] = string.Empty;
            words [(int)TextConstants.ToneDependantDescription] = "朗读开启/关闭（如果可用的话）";
            words [(int)TextConstants.ToneDependantWithContextMenu] = "启用朗读";
            words [(int)TextConstants.ToneWithContextMenu] = string.Empty;
            words [(int)TextConstants.UiLanguageChangeLastDescription] = "这里你可以切换到最近的使用过的语言";
            words [(int)TextConstants.UiLanguageChangeLastWithContextMenu] = "语言切换到%VALUE%";
            words [(int)TextConstants.ChooseMediaLanguage] = "选择语言";
            // After the \n, the second line holds only a label ending in a full-width colon.
            words [(int)TextConstants.MediaLanguageDescription] = "选择图片的语言。其中一些可以朗读。\n" +
                "当前语言：";
            words [(int)TextConstants.MediaLanguageWithContextMenu2] = "选出语言";
            words [(int)TextConstants.ImageSize] = "图片尺寸";
            words [(int)TextConstants.UiLanguageWithContextMenu] = "语言设置";
            words [(int)TextConstants.ProfileLoad] = "载入配置";
            words [(int)TextConstants.ProfileLoadDescription] = "载入一份新的配置（词汇表）及图片和分类";
            words [(int)TextConstants.ProfileLoadWithContextMenu] = "载入配置";
            words [(int)TextConstants.ProfileLoaded] = "配置'%VALUE%'已载入";
            // Holds the load warning as a single literal with no line break. The description two
            // lines down ends with a stray Latin letter after the full-width full stop, which is
            // kept as written.
            words [(int)TextConstants.ProfileLoadDescriptionSub] = "这里你可以切换当前的图片和分类到其他配置。注意：为了房子数据丢失，请首先保存当前的配置。";
            words [(int)TextConstants.ProfileSaveDescription] = "从图片和分类集中保存当前的配置（词汇表）。C";
            words [(int)TextConstants.ProfileSaveWithContextMenu] = "保存配置";
            words [(int)TextConstants.ProfileSaved] = "配置 '%VALUE%' 已保存。";
            words [(int)TextConstants.ProfileSaveWithContextMenu2] = "保存";
            words [(int)TextConstants.ProfileSaveDescriptionSub] = "这里你可以保存当前的图片和分类到一个新的配置中去。\n配置可以存放于你的计算机中备用，或与他人分享。";
            words [(int)TextConstants.EnterName] = "输入名称";
            words [(int)TextConstants.ApplicationBehaviour] = "用户界面";
            words [(int)TextConstants.NotFound] = "什么也没找到";
            words [(int)TextConstants.ShareMenuShare] = "通过下列App分享LetMeTalk";
            // A greeting, a blank line from \n\n, then the body with the %VALUE% marker in quotes.
            // ShareOverride and ShareOverride2 repeat the body sentence as separate literals, so a
            // wording change must be copied to each.
            words [(int)TextConstants.ShareMessage1] = "你好,\n\n" +
                "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。'%VALUE%'";
            words [(int)TextConstants.ShareSubject] = "试用LetMeTalk";
            words [(int)TextConstants.ShareSubjectHashTag] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。";
            words [(int)TextConstants.ShareMessageText] = "如果你喜欢LetMeTalk，并且它可以帮助到你的日常生活的话。请和你的朋友分享这个App:\n\n";
            words [(int)TextConstants.ShareWithContextMenu] = "谷歌PlayStore的分享连接";
            words [(int)TextConstants.ShareOverride] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。'%VALUE%'";
            words [(int)TextConstants.ShareWithContextMenu2] = "分享配置";
            words [(int)TextConstants.ShareOverride2] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。'%VALUE%'";
            words [(int)TextConstants.ShareMenuShare2] = "分享LetMeTalk";
            // The hashtag is part of the literal; this class appends nothing to it.
            words [(int)TextConstants.DefaultShareMessage] = "我找到了一款叫LetMeTalk的新App。它可以使我更方便的和别人交流。#Autismus";
            // Smaller and Narrower hold different words here, each in its own slot.
            words [(int)TextConstants.Smaller] = "较小";
            words [(int)TextConstants.Narrower] = "小";
            words [(int)TextConstants.ReInitializeSTT] = "重启朗诵功能";
            words [(int)TextConstants.SomeOsFilesMissing] = string.Empty;
            words [(int)TextConstants.OurFault] = string.Empty;
            words [(int)TextConstants.DatabaseErrorPleaseReinstall] = "数据库错误：请重新安装LetMeTalk";
            // Ends with a colon and \n, so any text placed directly after this string begins on a
            // new line.
            words [(int)TextConstants.ImageNotFound] = "图片文件找不到:\n";
            words [(int)TextConstants.NoCameraAvailable] = "找不到摄像头！";
            words [(int)TextConstants.NoSDCardPresent] = "没有可用的SD卡！LetMeTalk被终止!";
            words [(int)TextConstants.ErrorOnLoadingSpeech] = "不能朗读新的语言文件";
            words [(int)TextConstants.StorePreference] = "无法保存设置: %VALUE%";
            words [(int)TextConstants.ImageSizeVeryBig] = "很大";
            words [(int)TextConstants.ImageSizeVeryBigWithCM2] = "很小";
            // The same blanking loop as in the Dutch class. Every index from
            // ImageSizeVeryBigWithCM2 + 1 to the TextConstants member count minus one becomes
            // string.Empty, overwriting earlier writes in that range. The member count matches the
            // index range only when the enum values start at 0 and have no gaps.
            for (int index = (int)TextConstants.ImageSizeVeryBigWithCM2 + 1; index < Enum.GetValues (typeof (TextConstants)).Length; index++)
            {
                words [index] = string.Empty;
            }
            // Written after the loop, so this text and the entries below survive it even when
            // their index falls in the blanked range.
            words [(int)TextConstants.ChooseUiLanguage] = "选择用户界面的语言";
            words [(int)TextConstants.UiLanguageDescription] = "选择用户界面的语言（菜单、设置等）";
            words [(int)TextConstants.UiLanguageMenu] = "菜单语言";
            // The language-name keys, and the three keys after OtherLanguagesDescription, are
            // written empty explicitly.
            words [(int)TextConstants.LanguageGerman] = string.Empty;
            words [(int)TextConstants.LanguageEnglish] = string.Empty;            
            words [(int)TextConstants.OtherLanguages] = "其他语言";
            words [(int)TextConstants.OtherLanguagesDescription] = "你可以激活朗读效果，如果我们的图片翻译没有这种语言的话。";
            words [(int)TextConstants.Activate] = string.Empty;
            words [(int)TextConstants.Free] = string.Empty;
            words [(int)TextConstants.Increase] = string.Empty;
            // Description and label for the large play button, following the same pairing as the
            // other settings entries.
            words [(int)TextConstants.BigPlayButtonDescription] = "使用大的播放图标. 这对因图标太小而产生使用困难的用户特别有用。";
            words [(int)TextConstants.BigPlayButtonWithContextMenu] = "使用大的播放图标";
            words [(int)TextConstants.WordsUnderPictures] = "在图片下显示文字";
            words [(int)TextConstants.ShowHideWordsBelowPictures] = "显示文字";
            // All six display-mode keys are empty.
            words [(int)TextConstants.DisplayModeNormal] = string.Empty;
            words [(int)TextConstants.DisplayModeLarge] = string.Empty;
            words [(int)TextConstants.DisplayModeSmall] = string.Empty;
            words [(int)TextConstants.DisplayModeAdd] = string.Empty;
            words [(int)TextConstants.DisplayModeSearch] = string.Empty;
            words [(int)TextConstants.DisplayModeSentence] = string.Empty;
            // Three groups of title, description and label cover image size in categories, search
            // results and the sentence row.
            words [(int)TextConstants.ChooseDirectorySize] = "选择分类中的图片尺寸";
            words [(int)TextConstants.DirectorySizeDescription] = "修改分类中的图片的尺寸";
            words [(int)TextConstants.DirectorySize] = "分类中的图片尺寸"; 
            words [(int)TextConstants.ChooseSearchSize] = "选择查找结果中的图片尺寸";
            words [(int)TextConstants.SearchSizeDescription] = "修改查找结果中的图片的尺寸";
            words [(int)TextConstants.SearchSize] = "查找结果中的图片尺寸";
            words [(int)TextConstants.ChooseSentenceSize] = "选择句子行中的图片尺寸";
            words [(int)TextConstants.SentenceSizeDescription] = "修改句子行中的图片的尺寸";
            words [(int)TextConstants.SentenceSize] = "句子行中的图片尺寸";
            words [(int)TextConstants.UiLanguageTypeConstant] = string.Empty;
            // The final two writes of the method. No later step changes words, so these texts
            // stand as written.
            words [(int)TextConstants.UiLanguageTypeConstantDescription] = "激活此选项，系统会在每次切换分类时朗读分类的名称。";
            words [(int)TextConstants.UiLanguageWithContextMenu2] = "朗读分类名";
        }
    }
}
