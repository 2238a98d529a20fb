/*
 * Translates between the CountryCode enum and two-letter country code strings in both directions,
 * using one shared static dictionary as the only source of mappings. GetCountryCode does a keyed
 * lookup from enum to string, while GetCountryName scans the dictionary's values to go from string
 * back to enum. A miss in either direction falls back to the NONE pairing: unknown strings give
 * CountryCode.NONE and unmapped enum members give the text "null". No call order is needed, since
 * the table is built the first time CountryCodeTable is touched and is only read here.
 */
using System.Collections.Generic;
using System.Linq;

namespace BackEnd.GlobalSupport
{
    /// <summary>
    /// Both methods are static and only read CountryCodeTable.Code, so they can be called from
    /// anywhere in the assembly without setup.
    /// </summary>
    public class CountryCodeDic
    {
        /// <summary>
        /// Reverse lookup from a code string to its enum member. The match is exact, case-sensitive
        /// string equality, so "GH" yields CountryCode.Ghana but "gh", " GH" or "XX" yield
        /// CountryCode.NONE. The string "null" also matches, because it is the value stored for
        /// NONE, and returns NONE. Each call walks the dictionary values up to twice, so cost grows
        /// with table size rather than being a hashed lookup.
        /// </summary>
        public static CountryCode GetCountryName(string code)
        {
            // This check is what makes a miss return NONE: without it, FirstOrDefault with no
            // match would return a default KeyValuePair whose Key is whichever enum member has the
            // value zero, and that need not be NONE.
            if (!CountryCodeTable.Code.ContainsValue(code))
            {
                // An unknown string and the string "null" both end up as NONE, so a NONE result
                // does not tell the caller which of the two was passed.
                return CountryCode.NONE;
            }
            // Reached only when some entry holds this value, so the predicate is sure to match and
            // the Key is a real table key. If more than one key carried the same string, the first
            // one enumerated would be returned, so code strings should stay unique across the
            // table.
            return CountryCodeTable.Code.FirstOrDefault(x => x.Value == code).Key;
        }

        /// <summary>
        /// Forward lookup from enum member to code string through the dictionary's hashed key
        /// lookup, e.g. CountryCode.Japan gives "JP" and CountryCode.NONE gives "null". An enum
        /// member with no table entry also gives "null", so a missing mapping shows up as that
        /// literal text rather than as a null reference or an empty string.
        /// </summary>
        public static string GetCountryCode(CountryCode code)
        {
            string codeValue = string.Empty;

            // TryGetValue writes codeValue only when the key exists; on a miss the method returns
            // before codeValue is read.
            if (!CountryCodeTable.Code.TryGetValue(code, out codeValue))
            {
                // This literal is the same text stored for CountryCode.NONE, so passing this
                // result back into GetCountryName gives NONE for any enum member missing from the
                // table, and gives back the original member for a mapped one whose code is not
                // shared.
                return "null";
            }

            return codeValue;
        }
    }

    /// <summary>
    /// Holds the single mapping used by CountryCodeDic. With no access modifier it is internal to
    /// the assembly, and it carries no instance data; everything lives in the static Code field.
    /// </summary>
    class CountryCodeTable
    {
        /// <summary>
        /// Built once by a collection initializer when the class is first used. Each entry goes
        /// through Dictionary.Add, so a repeated enum key throws during type initialization and
        /// every later access to the table then fails; new countries need a key not already listed.
        /// readonly fixes only the field reference, so the dictionary itself can still be changed
        /// by code in the assembly and both lookups would see it. Values are uppercase two-letter
        /// codes compared case-sensitively, so new entries should keep that form.
        /// </summary>
        public static readonly Dictionary<CountryCode, string> Code = new Dictionary<CountryCode, string>()
        {
            {CountryCode.NONE       , "null"},
            {CountryCode.Ghana              , "GH"},
            {CountryCode.Gabon              , "GA"},
            {CountryCode.Guyana             , "GY"},
            {CountryCode.Gambia             , "GM"},
            {CountryCode.Guatemala          , "GT"},
            {CountryCode.Grenada            , "GD"},
            {CountryCode.Greece             , "GR"},
            {CountryCode.Guinea             , "GN"},
            {CountryCode.GuineaBissau       , "GW"},
            {CountryCode.Namibia            , "NA"},
            {CountryCode.Nauru              , "NR"},
            {CountryCode.Nigeria            , "NG"},
            {CountryCode.SouthSudan         , "SS"},
            {CountryCode.SouthAfrica        , "ZA"},
            {CountryCode.Netherlands        , "NL"},
            {CountryCode.Nepal              , "NP"},
            {CountryCode.Norway             , "NO"},
            {CountryCode.NewZealand         , "NZ"},
            {CountryCode.Niger              , "NE"},
            {CountryCode.Nicaragua          , "NI"},
            {CountryCode.SouthKorea         , "KR"},
            {CountryCode.Denmark            , "DK"},
            {CountryCode.Dominica           , "DM"},
            {CountryCode.DominicanRepublic  , "DO"},
            {CountryCode.Germany            , "DE"},
            {CountryCode.TimorLeste         , "TL"},
            {CountryCode.Laos               , "LA"},
            {CountryCode.Liberia            , "LR"},
            {CountryCode.Latvia             , "LV"},
            {CountryCode.Russian            , "RU"},
            {CountryCode.Lebanon            , "LB"},
            {CountryCode.Lesotho            , "LS"},
            {CountryCode.Romania            , "RO"},
            {CountryCode.Luxembourg         , "LU"},
            {CountryCode.Rwanda             , "RW"},
            {CountryCode.Libya              , "LY"},
            {CountryCode.Lithuania          , "LT"},
            {CountryCode.Liechtenstein      , "LI"},
            {CountryCode.Madagascar         , "MG"},
            {CountryCode.MarshallIslands    , "MH"},
            {CountryCode.Malawi             , "MW"},
            {CountryCode.Malaysia           , "MY"},
            {CountryCode.Mali               , "ML"},
            {CountryCode.Mexico             , "MX"},
            {CountryCode.Monaco             , "MC"},
            {CountryCode.Morocco            , "MA"},
            {CountryCode.Mauritius          , "MU"},
            {CountryCode.Mauritania         , "MR"},
            {CountryCode.Mozambique         , "MZ"},
            {CountryCode.Montenegro         , "ME"},
            {CountryCode.Moldova            , "MD"},
            {CountryCode.Maldives           , "MV"},
            {CountryCode.Malta              , "MT"},
            {CountryCode.Mongolia           , "MN"},
            {CountryCode.UnitedStates       , "US"},
            {CountryCode.Myanmar            , "MM"},
            {CountryCode.Micronesia         , "FM"},
            {CountryCode.Vanuatu            , "VU"},
            {CountryCode.Bahrain            , "BH"},
            {CountryCode.Barbados           , "BB"},
            {CountryCode.HolySee            , "VA"},
            {CountryCode.Bahamas            , "BS"},
            {CountryCode.Bangladesh         , "BD"},
            {CountryCode.Benin              , "BJ"},
            {CountryCode.Venezuela          , "VE"},
            {CountryCode.VietNam            , "VN"},
            {CountryCode.Belgium            , "BE"},
            {CountryCode.Belarus            , "BY"},
            {CountryCode.Belize             , "BZ"},
            {CountryCode.BosniaAndHerzegovina, "BA"},
            {CountryCode.Botswana           , "BW"},
            {CountryCode.Bolivia            , "BO"},
            {CountryCode.Burundi            , "BI"},
            {CountryCode.BurkinaFaso        , "BF"},
            {CountryCode.Bhutan             , "BT"},
            {CountryCode.NorthMacedonia     , "MK"},
            {CountryCode.Bulgaria           , "BG"},
            {CountryCode.Brazil             , "BR"},
            {CountryCode.BruneiDarussalam   , "BN"},
            {CountryCode.Samoa              , "WS"},
            {CountryCode.SaudiArabia        , "SA"},
            {CountryCode.SanMarino          , "SM"},
            {CountryCode.SaoTomeAndPrincipe , "ST"},
            {CountryCode.Senegal            , "SN"},
            {CountryCode.Serbia             , "RS"},
            {CountryCode.Seychelles         , "SC"},
            {CountryCode.SaintLucia         , "LC"},
            {CountryCode.SaintVincentAndtheGrenadines   , "VC"},
            {CountryCode.SaintKittsAndNevis , "KN"},
            {CountryCode.Somalia            , "SO"},
            {CountryCode.SolomonIslands     , "SB"},
            {CountryCode.Sudan              , "SD"},
            {CountryCode.Suriname           , "SR"},
            {CountryCode.SriLanka           , "LK"},
            {CountryCode.Sweden             , "SE"},
            {CountryCode.Switzerland        , "CH"},
            {CountryCode.Spain              , "ES"},
            {CountryCode.Slovakia           , "SK"},
            {CountryCode.Slovenia           , "SI"},
            {CountryCode.SyrianArabRepublic , "SY"},
            {CountryCode.SierraLeone        , "SL"},
            {CountryCode.Singapore          , "SG"},
            {CountryCode.UnitedArabEmirates , "AE"},
            {CountryCode.Armenia            , "AM"},
            {CountryCode.Argentina          , "AR"},
            {CountryCode.Iceland            , "IS"},
            {CountryCode.Haiti              , "HT"},
            {CountryCode.Ireland            , "IE"},
            {CountryCode.Azerbaijan         , "AZ"},
            {CountryCode.Afghanistan        , "AF"},
            {CountryCode.Andorra            , "AD"},
            {CountryCode.Albania            , "AL"},
            {CountryCode.Algeria            , "DZ"},
            {CountryCode.Angolav            , "AO"},
            {CountryCode.AntiguaandBarbuda  , "AG"},
            {CountryCode.Eritrea            , "ER"},
            {CountryCode.Eswatini           , "SZ"},
            {CountryCode.Estonia            , "EE"},
            {CountryCode.Ecuador            , "EC"},
            {CountryCode.Ethiopia           , "ET"},
            {CountryCode.ElSalvador         , "SV"},
            {CountryCode.UnitedKingdom      , "GB"},
            {CountryCode.Yemen              , "YE"},
            {CountryCode.Oman               , "OM"},
            {CountryCode.Australia          , "AU"},
            {CountryCode.Austria            , "AT"},
            {CountryCode.Honduras           , "HN"},
            {CountryCode.Jordan             , "JO"},
            {CountryCode.Uganda             , "UG"},
            {CountryCode.Uruguay            , "UY"},
            {CountryCode.Uzbekistan         , "UZ"},
            {CountryCode.Ukraine            , "UA"},
            {CountryCode.Iraq               , "IQ"},
            {CountryCode.Iran               , "IR"},
            {CountryCode.Israel             , "IL"},
            {CountryCode.Egypt              , "EG"},
            {CountryCode.Italy              , "IT"},
            {CountryCode.India              , "IN"},
            {CountryCode.Indonesia          , "ID"},
            {CountryCode.Japan              , "JP"},
            {CountryCode.Jamaica            , "JM"},
            {CountryCode.Zambia             , "ZM"},
            {CountryCode.EquatorialGuinea   , "GQ"},
            {CountryCode.NorthKorea         , "KP"},
            {CountryCode.Georgia            , "GE"},
            {CountryCode.China              , "CN"},
            {CountryCode.CentralAfricanRepublic, "CF"},
            {CountryCode.Djibouti           , "DJ"},
            {CountryCode.Zimbabwe           , "ZW"},
            {CountryCode.Chad               , "TD"},
            {CountryCode.Czechia            , "CZ"},
            {CountryCode.Chile              , "CL"},
            {CountryCode.Cameroon           , "CM"},
            {CountryCode.CaboVerde          , "CV"},
            {CountryCode.Kazakhstan         , "KZ"},
            {CountryCode.Qatar              , "QA"},
            {CountryCode.Cambodia           , "KH"},
            {CountryCode.Canada             , "CA"},
            {CountryCode.Kenya              , "KE"},
            {CountryCode.Comoros            , "KM"},
            {CountryCode.CostaRica          , "CR"},
            {CountryCode.IvoryCoast         , "CI"},
            {CountryCode.Colombia           , "CO"},
            {CountryCode.Congo              , "CG"},
            {CountryCode.DRCongo            , "CD"},
            {CountryCode.Cuba               , "CU"},
            {CountryCode.Kuwait             , "KW"},
            {CountryCode.Croatia            , "HR"},
            {CountryCode.Kyrgyzstan         , "KG"},
            {CountryCode.Kiribati           , "KI"},
            {CountryCode.Cyprus             , "CY"},
            {CountryCode.Taiwan             , "TW"},
            {CountryCode.Tajikistan         , "TJ"},
            {CountryCode.Tanzania           , "TZ"},
            {CountryCode.Thailand           , "TH"},
            {CountryCode.Turkey             , "TR"},
            {CountryCode.Togo               , "TG"},
            {CountryCode.Tonga              , "TO"},
            {CountryCode.Turkmenistan       , "TM"},
            {CountryCode.Tuvalu             , "TV"},
            {CountryCode.Tunisia            , "TN"},
            {CountryCode.TrinidadAndTobago  , "TT"},
            {CountryCode.Panama             , "PA"},
            {CountryCode.Paraguay           , "PY"},
            {CountryCode.Pakistan           , "PK"},
            {CountryCode.PapuaNewGuinea     , "PG"},
            {CountryCode.Palau              , "PW"},
            {CountryCode.Palestine          , "PS"},
            {CountryCode.Peru               , "PE"},
            {CountryCode.Portugal           , "PT"},
            {CountryCode.Poland             , "PL"},
            {CountryCode.France             , "FR"},
            {CountryCode.Fiji               , "FJ"},
            {CountryCode.Finland            , "FI"},
            {CountryCode.Philippines        , "PH"},
            {CountryCode.Hungary            , "HU"},

        };
    }
}
