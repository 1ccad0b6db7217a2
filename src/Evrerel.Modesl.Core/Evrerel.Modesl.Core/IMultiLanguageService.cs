/*
 * Declares text lookup and storage by language and code, plus listings of the supported languages
 * and the valid languages.
 */
using System.Collections.Generic;

namespace Evrerel
{
    public interface IMultiLanguageService
    {
        string GetValue(string lang, string code);
        void SetValue(string lang, string code, string value);

        IDictionary<string, string> GetMultiLanguages(
            string lang);

        IDictionary<string, string> GetSupportLanguages();
        IEnumerable<string> GetValidLanguages();
    }
}
