/*
 * Fills the shared translation table with Arabic user-interface text, one string per numbered
 * slot. The base class LanguageTranslation supplies the words array and the overridable
 * InitializeWords. This class overrides InitializeWords and calls it from its own constructor, so
 * a new instance is fully populated as soon as it is built. Slot numbers are the link between
 * languages: the Chinese class fills the same indices 0 to 278, so one index names one message in
 * either table. Slots with no Arabic text are explicitly set to empty strings rather than skipped.
 */
namespace Core.Shared
{
	/// <summary>
	/// Holds no data of its own apart from a log tag; every value it contributes is written into
	/// the inherited words array by InitializeWords.
	/// </summary>
	public class TranslationsAr : LanguageTranslation
	{
		/// <summary>
		/// Log tag passed to Logger.Debug so this class's initialization message can be told apart
		/// from the Chinese class, which uses its own tag in the same way.
		/// </summary>
		private const string TAG = "TranslationsAr";
		
		/// <summary>
		/// Building the object is all a caller has to do, because the constructor runs
		/// InitializeWords once and there is no separate load step.
		/// </summary>
		public TranslationsAr ()
		{
			// Runs after the base constructor has finished, so the inherited words array must
			// already exist and hold at least 279 elements; otherwise one of the assignments
			// throws and construction fails.
			InitializeWords();
		}
		
		/// <summary>
		/// Writes slots 0 to 278 in ascending order with fixed literals, so calling it again
		/// rewrites the same values over any change made since and logs one more debug line.
		/// </summary>
		protected override void InitializeWords ()
		{
			// Logged on every call, so each construction produces exactly one debug entry under
			// this class's tag.
			Logger.Debug (TAG, "InitializeWords");
			
			// Slot 0 holds the language's name written in that language and slot 1 a three-letter
			// language code, so these two describe the language itself rather than labelling a
			// screen element.
			words[0] = "العربية";
			words[1] = "ara";
			// Slot 2 is empty here while the Chinese table fills it, and slot 7 is the reverse, so
			// the two languages do not carry text in every same slot.
			words[2] = "";
			words[3] = "ايقونه التصميم + لوقو";
			words[4] = "البريد الإلكتروني";
			// Slot 5 holds a contact e-mail address that is identical in the Chinese table, not
			// translated text.
			words[5] = "contact@mail.example";
			words[6] = "تابعنا";
			words[7] = "لايمكن الطبع";
			words[8] = "مبرمج من قبل";
			words[9] = "قيمنا على دعني اتحدث";
			words[10] = "التسجيل التجاري";
			words[11] = "رقم الإتش ار بي";
			words[12] = "عرض من قبل";
			words[13] = "شكر خاص لـــ";
			words[14] = "عن دعني اتحدث";
			words[15] = "مترجم من قبل";
			words[16] = "رقم الفات";
			words[17] = "حذف";
			words[18] = "الغاء";
			words[19] = "الشراء على مستودع أبل";
			words[20] = "بيتكون قبلت مطلوبه محفضه البيتكون اب";
			words[21] = "بيتكون";
			words[22] = "الرجاء ادراج محفضه البيتكون اب";
			// Slots 23 and 24 hold identical text here, but each slot is assigned on its own, so
			// editing one leaves the other unchanged.
			words[23] = "تصنيف: 10% دعني اتحدث: 90%";
			words[24] = "تصنيف: 10% دعني اتحدث: 90%";
			words[25] = "الرجاء التبرع";
			words[26] = "متجر قوقل للألعاب: 20% خلني اتحدث: 70%";
			words[27] = "شراء قوقل للألعاب";
			words[28] = "بي بال: 1ز2% +0.35€, خلني اتحدث: تحديث";
			words[29] = "بطاقه إتمانية, ميسترو, بيبال";
			words[30] = "المستلم";
			words[31] = "تفاصيل الدفع: تبرع لبرنامج دعني اتحدث اندرويد";
			words[32] = "معلومات الدفع: تبرع لبرنامج دعني اتحدث على مستودع ابل";
			words[33] = "دعني اتحدث هو برنامج مجاني ودائما سيكون خالي من الدفع وخالي من الإعلانات ولكن قد اخذ هذا العمل الكثير من الوقت والمال. لذلك مع قليل من التبرع سوف يساعدنا لتطوير برنامج دعني اتحدث وسوف يعطينا الكثر من التشجيع لبقاء هذا المشروع";
			words[34] = "تبرع لدعني اتحدث";
			words[35] = "تبرع من خلال الفليكر";
			words[36] = "تبرع عن طريق البي بال والبطاقه الإتمانيه";
			words[37] = "تحويل الأموال";
			words[38] = "مجموعه جديدة";
			words[39] = "صوره جديدة";
			// A string containing %VALUE% is a template with a placeholder; when translating or
			// editing, keep the token spelled exactly as in the other templates of both tables,
			// including its percent signs.
			words[40] = "خلني أتكلم: ملف/%VALUE%/ ملف غير ملائم";
			words[41] = "ملف لايمكن تنزيله";
			words[42] = "منتدي";
			words[43] = "استيراد";
			words[44] = "هل ترغب في استيراد الملف /%VALUE%/؟";
			words[45] = "استيراد الملف";
			words[46] = "استخدام الملف";
			// Slot 47 is empty in Arabic, whereas the Chinese slot 47 is a longer %VALUE%
			// template.
			words[47] = "";
			words[48] = "استخدم ملف جديد؟";
			words[49] = "اعداد ملف";
			words[50] = "اعداد البيانات";
			words[51] = "اعداد البحث";
			words[52] = "ابداء دعني اتحدث";
			words[53] = "كبير";
			// Slot 54 stores a web address rather than a label, and the Chinese table stores a
			// different address in the same slot.
			words[54] = "http://info.example/ar";
			words[55] = "وسط";
			words[56] = "عن";
			words[57] = "اضف صوره او مجموعة";
			words[58] = "حذف صورة";
			words[59] = "التبرعات";
			words[60] = "ملاحظات وآراء";
			words[61] = "الدعم";
			words[62] = "بحث";
			words[63] = "اعدادات";
			words[64] = "ساهم وانشر";
			words[65] = "تكلم";
			// Slots 66 to 68 are empty in both tables; they are still written so that every index
			// from 0 to 278 receives a value.
			words[66] = "";
			words[67] = "";
			words[68] = "";
			words[69] = "اضف صوره من الجاليري";
			words[70] = "تغير لون الخلفيه";
			words[71] = "بحث عن صوره للمجموعة";
			words[72] = "تغير الوضعيه";
			words[73] = "تسميه الصورة";
			words[74] = "الرجاء اختيار لون الخلفيه";
			words[75] = "الرجاء اختيار الكلمه المرغوب بها";
			words[76] = "أسف, لكن البيانات غير مستخدمه!. برنامج دعني اتحدث سوف يحفض البيانات الأصليه/نتمنى ان يكون لديك نسحه اضافيه لملفك الشخصي (انظر الإعدادات)";
			words[77] = "بيانات غير مستخدمه";
			words[78] = "تنزيل تطبيقات الباقة";
			words[79] = "تنزيل تطبيقات الباقة؟";
			words[80] = "خطأ في التنزيل";
			// Slots 81, 83 and 85 are error templates here; the Chinese table has %VALUE% in 81
			// and 83 but not in 85, so the placeholder set for one index can differ by language.
			words[81] = "هناك خطأ في تحميل باقه البيانات/تمكين الإنترنت/ خطأ '%VALUE%'";
			words[82] = "تحميل باقه البيانات من محرك الخادم/ الرجاء الإنتظار";
			words[83] = "هناك خطا في تحميل باقة البيانات! الرجاء حاول مره أخرى/ خطأظ'%VALUE%'";
			words[84] = "الصوره لايمكن تنزيلها";
			words[85] = "هذه الصورة لايمكن تحميلها من موسوعه البيانات/حاول مرة أخرى/خطأ/'%VALUE%'";
			words[86] = "الخروج";
			words[87] = "اسم الملف متوفر حاليا. هل توريد حقا ان تحفضه مرة اخري؟";
			words[88] = "الملف موجود";
			words[89] = "اضف مجموعه جديدة";
			words[90] = "خذ صورة";
			words[91] = "الرجاء اضف اسم جديد";
			words[92] = "";
			// Slots 93 to 95 repeat the text of slot 91, with slot 92 empty between them, and the
			// Chinese table follows the same pattern.
			words[93] = "الرجاء اضف اسم جديد";
			words[94] = "الرجاء اضف اسم جديد";
			words[95] = "الرجاء اضف اسم جديد";
			words[96] = "لا";
			words[97] = "";
			words[98] = "";
			// Slots 99 to 102 carry Arabic text but are empty in the Chinese table.
			words[99] = "لايوجد مساحه اضافيه في الذاكرة. الرجاء افراغ بعض المساحة وحاول مرة أخرى";
			words[100] = "الذاكره ممتلأة";
			words[101] = "لآيوجد مساحه فارغه في ذاكره الفلاش. حرر بعض من المساحه وحاول مرة أخرى";
			words[102] = "لايوجد ذاكرة فارغه";
			words[103] = "نعم";
			words[104] = "إعادة الكتابة";
			words[105] = "الرجاء التأكيد";
			words[106] = "مشكله في فتح الملف المضغوط";
			words[107] = "هنتك خطأ في فنح الملف المضغوط حاول مره اخري";
			words[108] = "حذف";
			words[109] = "هل ترغب في حذف الملف؟";
			words[110] = "حذف الملف";
			words[111] = "تم حذف الملف '%VALUE%'";
			// Slots 112 to 114 share one template here, whereas the Chinese table words those
			// three slots differently.
			words[112] = "هل حقا تريد حذف '%VALUE%'؟";
			words[113] = "هل حقا تريد حذف '%VALUE%'؟";
			words[114] = "هل حقا تريد حذف '%VALUE%'؟";
			words[115] = "هل حقا تريد حذف هذا";
			words[116] = "حذف مصنف";
			words[117] = "حذف صورة";
			words[118] = "نتسميه مصنف";
			words[119] = "بحث صورة";
			words[120] = "فتح المضغوط";
			words[121] = "فتح الملف المضغوط";
			words[122] = "فتح الملف المضغوط: الرجاء الإنتضار";
			words[123] = "استخدم صوره للمصنف";
			// The number inside this message is plain text in the literal and also appears in the
			// Chinese slot 124, so each table has to be edited separately for it to change.
			words[124] = "لاستخدام هذا الآب يجب تحميل باقه البيانات. سعه البيانات هي 70 ميجابايت؟ ننصح بأستخدام الواي فاي";
			words[125] = "ماذا تريد ان تفعل؟";
			words[126] = "نعم";
			// Slots 127 and 128 are empty in both tables.
			words[127] = "";
			words[128] = "";
			words[129] = "حذف تلقائي للجمله";
			words[130] = "حذف تلقائي للجمله";
			words[131] = "نسخه اضافيه/ملفات";
			words[132] = "عمل اللآب";
			words[133] = "عدد الأشياء في صوره الكاتش. أشياء كثيرة سوف تحسن من الأداء ولكن فد تسبب مشاكل في ضعف الذاكرة. صغر الحجم اذا واجهتك مشكله. الإعداد هو 100";
			words[134] = "حجم صورة الكاتش";
			words[135] = "";
			words[136] = "";
			words[137] = "اختار حجم الكاتش";
			words[138] = "";
			words[139] = "تحميل لغات اضافيه للمحادثة. يمكن عمل هذا اذا استخدمت احدي اللغات اذا توفرت. تحقق قبل الإستخدام بمساعدة الصوت";
			words[140] = "تحميل ملفات الاصوات الإضافيه";
			words[141] = "تمكين صورة كات سوف يحسن الأداء كثيرا ولكن قد يسبب مشكله عدم انتظام والذاكرة لجهازك قد تكون قليله";
			words[142] = "تمكين صورة كاتش";
			words[143] = "عدم تمكين هذا الإختيار سوف يخذف القدرة على اضافت او تعديل او حذف الصور";
			words[144] = "تمكين التعديلات";
			words[145] = "";
			words[146] = "";
			words[147] = "تمكين أو عدم تمكين الصوت";
			words[148] = "تمكين الصوت";
			words[149] = "";
			words[150] = "هنا يمكنك تغير الى اخر لغه استخدمتها";
			words[151] = "تغير اللغه ل%VALUE%";
			words[152] = "اختيار اللغه";
			words[153] = "اختيار اللغه. بغض اللغات لن تدعم الصوت./لغتك الحاليه";
			words[154] = "اختيار اللغه";
			words[155] = "حجم الصورة";
			words[156] = "اعدادات اللغه";
			words[157] = "تحميل الملف";
			words[158] = "تحميل ملف (الكلمات) مع التصنيفات والصور. ملفك الحالي سوف يفقد";
			words[159] = "تحميل ملف";
			words[160] = "ملف '%VALUE%' تحمل";
			words[161] = "هنا يمكنك تبديل التصنيفات والصور الحاليه مع أخرى موجوده في الملف/ ملفك الحالي (كلمات) سوف يختفي";
			words[162] = "اختار لغه لواجهه المستخدم";
			words[163] = "اختاراللغه لواجهه المستخدم (القائمه, الإعدادات)";
			words[164] = "لغات";
			// Slots 165 to 170 are empty in both tables, as are slots 173 to 176 further on.
			words[165] = "";
			words[166] = "";
			words[167] = "";
			words[168] = "";
			words[169] = "";
			words[170] = "";
			words[171] = "لغات أخرى";
			words[172] = "يمكنك ان لاتفعل اس من الأصوات الخرى ولكن لايمكن ان نوفر الترجمه لهذة الصور بهذة اللغات";
			words[173] = "";
			words[174] = "";
			words[175] = "";
			words[176] = "";
			words[177] = "اضهر زر اللعب بحجم كبير.هذا الخيار مفيد اذا المستخدم يواجه صعوبات بالضغط على الزر في قالب التنفيذ";
			words[178] = "زر لعب كبير";
			words[179] = "اضهر الكلمات تحت الصور";
			words[180] = "اضهر الكلمات";
			words[181] = "اختيار حجم الصورة في التصنيفات";
			words[182] = "تغيير حجم الصوره في التصنيفات";
			words[183] = "حجم الصوره في التصنيفات";
			words[184] = "اختيار حجم الصورة في نتائج البحث";
			words[185] = "تغيير حجم الصورة في نتائج البحث";
			words[186] = "حجم الصورة في نتائج البحث";
			words[187] = "اختيار حجم الصورة في قالب الجمله";
			words[188] = "تغيير حجم الصورة في قالب الجملة";
			words[189] = "حجم الصورة في قالب الجملة";
			words[190] = "";
			words[191] = "تفعيل هذا الخيار لنخبر ادات التحدث باسم التصنيف عندما نفتح التصنيفات";
			words[192] = "اسماك تصنيفات التحدث";
			words[193] = "حفظ الملف الحالي مع التصنيفات والصور. يمكن ان تعمل نسخه اصافيه في كمبيوترك الخاص او مشاركته مع الآخرين";
			words[194] = "حفظ الملف";
			words[195] = "حفظ '%VALUE%' الملف";
			words[196] = "حفظ";
			words[197] = "اضف الإسم";
			words[198] = "بمفدورك ان تحفظ التصنيفات الحالية والصور في ملف جديد/ وأيضا بمقدورك ان تحفظه في كمبيوترك الشخصي أو مشاركته مع الآخرين";
			words[199] = "واجهه المستخدم";
			words[200] = "لايوجد شيء";
			words[201] = "انشر برنامج دعني اتحدث مع هذه الآب";
			// Slots 202, 207 and 209 are %VALUE% templates, while slot 211 instead ends with a
			// fixed hashtag that differs between the two tables.
			words[202] = "مرحبا!! وجدت هذا ممتع مع برنامج دعني اتحدث الجدي اللذي هو سهل للغاية بالنسبه لي للأتحدث مع الآخرين %VALUE%";
			words[203] = "وجدت هذا ممتع مع برنامج دعني اتحدث الجدي اللذي هو سهل للغاية بالنسبه لي للأتحدث مع الآخرين";
			words[204] = "دعني اتحدث على الأندرويد";
			words[205] = "دع الآخرين يعلمون عن برنامج دعني اتحدث";
			words[206] = "انشر الوصله على قوقل مستودع الألعاب";
			words[207] = "وجدت هذا ممتع مع برنامج دعني اتحدث الجدي اللذي هو سهل للغاية بالنسبه لي للأتحدث مع الآخرين : %VALUE%";
			words[208] = "انشر الملف";
			words[209] = "وجدت هذا ممتع مع برنامج دعني اتحدث الجدي اللذي هو سهل للغاية بالنسبه لي للأتحدث مع الآخرين : %VALUE%";
			words[210] = "انشر برنامج دعني اتحدث";
			words[211] = "وجدت هذا ممتع مع برنامج دعني اتحدث الجدي اللذي هو سهل للغاية بالنسبه لي للأتحدث مع الآخرين. #autism";
			words[212] = "أصغر";
			words[213] = "صغير جداً";
			words[214] = "إعادة تشغيل محرك TTS للكلام";
			words[215] = "";
			words[216] = "";
			words[217] = "مشكلة في البيانات, الرجاء محاوله تحميل برنامج دعني اتحدث مره أخرى";
			words[218] = "ملف الصور غير موجود";
			words[219] = "الكاميرى غير متوفرة";
			words[220] = "لايوجد بطاقه اس دي. اغلق برنامج دعني اتحدث";
			words[221] = "آسف: لايمكن تحميل ملفات صوت جديدة مع هذا النظام";
			words[222] = "مشكله في حفظ الأفضليات %VALUE%";
			// Slots 223 and 224 close the filled range; every slot after them in this table is
			// empty.
			words[223] = "كبير جدُ";
			words[224] = "صغير جداً";
			// Slots 225 to 278 are empty in both tables; 278 is the highest index written, which
			// is why the words array needs at least 279 elements.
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
			// The method ends after this slot and returns nothing; its only effects are the one
			// log call and these assignments.
			words[278] = "";
		}
	}
}
