using System;

namespace CyleRia
{
    public static class CountryCodeConverter
    { 
        /// <summary>
        /// Attempts to convert a two-letter (ISO 3166-1) region code
        /// to a standard English world country name.
        /// </summary>
        /// <param name="code">Two digit ISO 3166 code</param>
        /// <returns>World Region (Country) name</returns>
        public static string CodeToCountry(string code)
        {
            // Novel implementation which is very case insensitive and null-tolerant, shows international Region names
            // (instead of shorter names) and has a strange cheeky side-feature - also converts Languages 
            // (three-letter language codes (ISO 639-2/T) to the appropriate language.
            // This explains the cheeky try+catches in here.
            try
            {
                //RegionInfo is so much nicer, uses EnglishName: DisplayName gives the Region's
                //own-language name on .NET's ICU globalisation (eg "Deutschland" instead of "Germany")
                return new System.Globalization.RegionInfo(code).EnglishName;
            }
            catch (Exception)
            {
                try
                {
                    return new System.Globalization.CultureInfo(code).EnglishName;
                }
                catch (Exception)
                {
                    //probably bad input, return empty
                }
            }

            return "";
        }
    }
    
}
