/*
 * Describes one speech engine: its name, store package, short description and language lists, plus
 * lookups for language support and the idioms of a language.
 */
using System.Collections.Generic;

namespace LetMeTalk_Android
{
    public interface iSpeechEngineInfo
    {
        string Name { get; }
        Dictionary<string, List<EngineLanguages>> SupportedLanguages { get; }

        List<EngineLanguages> LanguageList { get; }

        string PlaystorePackage { get; }

        string ShortDescription { get; }

        bool IsLanguageSupported(string languageId);
        List<EngineLanguages> GetIdioms(string languageId);
    }
}
