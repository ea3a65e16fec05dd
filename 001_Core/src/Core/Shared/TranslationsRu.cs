/*
 * Fills the inherited words table for the language named at index 0, using the same index layout
 * as TranslationsRo. The constructor calls InitializeWords once, and that method assigns each
 * index from 0 to 278 exactly once, in ascending order. Only four indexes get text: 0 and 1 hold
 * the language's name and three-letter code, and 5 and 54 hold a contact address and a web link.
 * Every other index is set to string.Empty, so no entry in the range is left null.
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
    /// Subclass of LanguageTranslation with the same shape as TranslationsRo: a TAG constant, a
    /// constructor and an override of InitializeWords, and no other state of its own.
    /// </summary>
    public class TranslationsRu : LanguageTranslation
    {
        /// <summary>
        /// Tag passed to Logger.Debug. It differs from TranslationsRo's tag, so the log shows which
        /// of the two classes ran its initialization.
        /// </summary>
        private const string TAG = "TranslationsRu";

        /// <summary>
        /// Loads all entries eagerly, so the table is complete, empty strings included, when the
        /// constructor returns.
        /// </summary>
        public TranslationsRu ()
        {
            // The base-class constructor has already run at this point, so words must exist and
            // accept every index from 0 to 278. If it does not, the assignments below fail
            // partway, and only the indexes written before the failure are filled.
            InitializeWords ();
        }

        // --------------------------------------
        // initialize the name and words
        // --------------------------------------
        protected override void InitializeWords ()
        {
            // Logs before any entry is written. Calling this method again rewrites all 279 indexes
            // with the values below and replaces anything stored in words since.
            Logger.Debug (TAG, "InitializeWords");
            // Index 0 holds the language's name written in that language, and index 1 holds its
            // three-letter code. These match the roles of the same indexes in TranslationsRo.
            words [0] = "русский";
            words [1] = "rus";
            // Indexes from 2 onward with no text here are set to string.Empty. This keeps every
            // position from 0 to 278 holding a non-null string, as in the Romanian table.
            words [2] = string.Empty;
            words [3] = string.Empty;
            words [4] = string.Empty;
            // Index 5 holds the same contact address as TranslationsRo. An update to that address
            // has to be made in both classes.
            words [5] = "contact@support.example";
            words [6] = string.Empty;
            words [7] = string.Empty;
            words [8] = string.Empty;
            words [9] = string.Empty;
            words [10] = string.Empty;
            words [11] = string.Empty;
            words [12] = string.Empty;
            words [13] = string.Empty;
            words [14] = string.Empty;
            words [15] = string.Empty;
            words [16] = string.Empty;
            words [17] = string.Empty;
            words [18] = string.Empty;
            words [19] = string.Empty;
            words [20] = string.Empty;
            words [21] = string.Empty;
            words [22] = string.Empty;
            words [23] = string.Empty;
            words [24] = string.Empty;
            words [25] = string.Empty;
            words [26] = string.Empty;
            words [27] = string.Empty;
            words [28] = string.Empty;
            words [29] = string.Empty;
            words [30] = string.Empty;
            words [31] = string.Empty;
            words [32] = string.Empty;
            words [33] = string.Empty;
            words [34] = string.Empty;
            words [35] = string.Empty;
            words [36] = string.Empty;
            words [37] = string.Empty;
            words [38] = string.Empty;
            words [39] = string.Empty;
            words [40] = string.Empty;
            words [41] = string.Empty;
            words [42] = string.Empty;
            words [43] = string.Empty;
            words [44] = string.Empty;
            words [45] = string.Empty;
            words [46] = string.Empty;
            words [47] = string.Empty;
            words [48] = string.Empty;
            words [49] = string.Empty;
            words [50] = string.Empty;
            words [51] = string.Empty;
            words [52] = string.Empty;
            words [53] = string.Empty;
            // Index 54 holds this language's web link. It differs from the Romanian entry at the
            // same index, while index 5 is identical in both classes.
            words [54] = "http://www.app-site.example/ru";
            // Indexes 55 through 278 are all set to string.Empty, so 54 is the last entry in this
            // table that has text.
            words [55] = string.Empty;
            words [56] = string.Empty;
            words [57] = string.Empty;
            words [58] = string.Empty;
            words [59] = string.Empty;
            words [60] = string.Empty;
            words [61] = string.Empty;
            words [62] = string.Empty;
            words [63] = string.Empty;
            words [64] = string.Empty;
            words [65] = string.Empty;
            words [66] = string.Empty;
            words [67] = string.Empty;
            words [68] = string.Empty;
            words [69] = string.Empty;
            words [70] = string.Empty;
            words [71] = string.Empty;
            words [72] = string.Empty;
            words [73] = string.Empty;
            words [74] = string.Empty;
            words [75] = string.Empty;
            words [76] = string.Empty;
            words [77] = string.Empty;
            words [78] = string.Empty;
            words [79] = string.Empty;
            words [80] = string.Empty;
            words [81] = string.Empty;
            words [82] = string.Empty;
            words [83] = string.Empty;
            words [84] = string.Empty;
            words [85] = string.Empty;
            words [86] = string.Empty;
            words [87] = string.Empty;
            words [88] = string.Empty;
            words [89] = string.Empty;
            words [90] = string.Empty;
            words [91] = string.Empty;
            words [92] = string.Empty;
            words [93] = string.Empty;
            words [94] = string.Empty;
            words [95] = string.Empty;
            words [96] = string.Empty;
            words [97] = string.Empty;
            words [98] = string.Empty;
            words [99] = string.Empty;
            words [100] = string.Empty;
            words [101] = string.Empty;
            words [102] = string.Empty;
            words [103] = string.Empty;
            words [104] = string.Empty;
            words [105] = string.Empty;
            words [106] = string.Empty;
            words [107] = string.Empty;
            words [108] = string.Empty;
            words [109] = string.Empty;
            words [110] = string.Empty;
            words [111] = string.Empty;
            words [112] = string.Empty;
            words [113] = string.Empty;
            words [114] = string.Empty;
            words [115] = string.Empty;
            words [116] = string.Empty;
            words [117] = string.Empty;
            words [118] = string.Empty;
            words [119] = string.Empty;
            words [120] = string.Empty;
            words [121] = string.Empty;
            words [122] = string.Empty;
            words [123] = string.Empty;
            words [124] = string.Empty;
            words [125] = string.Empty;
            words [126] = string.Empty;
            words [127] = string.Empty;
            words [128] = string.Empty;
            words [129] = string.Empty;
            words [130] = string.Empty;
            words [131] = string.Empty;
            words [132] = string.Empty;
            words [133] = string.Empty;
            words [134] = string.Empty;
            words [135] = string.Empty;
            words [136] = string.Empty;
            words [137] = string.Empty;
            words [138] = string.Empty;
            words [139] = string.Empty;
            words [140] = string.Empty;
            words [141] = string.Empty;
            words [142] = string.Empty;
            words [143] = string.Empty;
            words [144] = string.Empty;
            words [145] = string.Empty;
            words [146] = string.Empty;
            words [147] = string.Empty;
            words [148] = string.Empty;
            words [149] = string.Empty;
            words [150] = string.Empty;
            words [151] = string.Empty;
            words [152] = string.Empty;
            words [153] = string.Empty;
            words [154] = string.Empty;
            words [155] = string.Empty;
            words [156] = string.Empty;
            words [157] = string.Empty;
            words [158] = string.Empty;
            words [159] = string.Empty;
            words [160] = string.Empty;
            words [161] = string.Empty;
            words [162] = string.Empty;
            words [163] = string.Empty;
            words [164] = string.Empty;
            words [165] = string.Empty;
            words [166] = string.Empty;
            words [167] = string.Empty;
            words [168] = string.Empty;
            words [169] = string.Empty;
            words [170] = string.Empty;
            words [171] = string.Empty;
            words [172] = string.Empty;
            words [173] = string.Empty;
            words [174] = string.Empty;
            words [175] = string.Empty;
            words [176] = string.Empty;
            words [177] = string.Empty;
            words [178] = string.Empty;
            words [179] = string.Empty;
            words [180] = string.Empty;
            words [181] = string.Empty;
            words [182] = string.Empty;
            words [183] = string.Empty;
            words [184] = string.Empty;
            words [185] = string.Empty;
            words [186] = string.Empty;
            words [187] = string.Empty;
            words [188] = string.Empty;
            words [189] = string.Empty;
            words [190] = string.Empty;
            words [191] = string.Empty;
            words [192] = string.Empty;
            words [193] = string.Empty;
            words [194] = string.Empty;
            words [195] = string.Empty;
            words [196] = string.Empty;
            words [197] = string.Empty;
            words [198] = string.Empty;
            words [199] = string.Empty;
            words [200] = string.Empty;
            words [201] = string.Empty;
            words [202] = string.Empty;
            words [203] = string.Empty;
            words [204] = string.Empty;
            words [205] = string.Empty;
            words [206] = string.Empty;
            words [207] = string.Empty;
            words [208] = string.Empty;
            words [209] = string.Empty;
            words [210] = string.Empty;
            words [211] = string.Empty;
            words [212] = string.Empty;
            words [213] = string.Empty;
            words [214] = string.Empty;
            words [215] = string.Empty;
            words [216] = string.Empty;
            words [217] = string.Empty;
            words [218] = string.Empty;
            words [219] = string.Empty;
            words [220] = string.Empty;
            words [221] = string.Empty;
            words [222] = string.Empty;
            words [223] = string.Empty;
            words [224] = string.Empty;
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
            // Index 278 is the highest one written, matching TranslationsRo, so both tables cover
            // the same range of 279 positions.
            words [278] = string.Empty;
        }
    }
}
