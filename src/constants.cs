/*
 * Shared static settings: a database file name, integer codes that tell types and station kinds
 * apart, a registry subkey, a preference key with its default value, and a lookup from area name
 * to a three-digit code string.
 */
using System.Collections.Generic;

namespace netRadio
{
    public class constants
    {
        public static string _db_file = "netRadio.db";

        /// <summary>
        /// The two type codes are 0 and 1, so a comparison against either one tells the two kinds
        /// apart.
        /// </summary>
        public static int type_service = 0;
        public static int type_genre = 1;

        public static int station_type_NHK = 0;
        public static int station_type_Radiko = 1;

        /// <summary>
        /// The doubled backslash in the literal yields a single separator, so this is a two-level
        /// relative subkey path.
        /// </summary>
        public static string RegistryKey = "Software\\TordaZo_neRadio";

        public static string preference_key_NHK_Area = "NHK_Area";

        /// <summary>
        /// This default is one of the keys of _prefectures_dic, so looking it up there yields
        /// "270".
        /// </summary>
        public static string preference_value_NHK_Area = "大阪";

        /// <summary>
        /// Codes are stored as strings so that leading zeros, as in "010", are kept, and each code
        /// appears only once.
        /// </summary>
        public static Dictionary<string, string> _prefectures_dic = new Dictionary<string, string> {
            { "札幌", "010" }, { "函館", "011" }, { "旭川", "012" }, { "帯広", "013" }, { "釧路", "014" }, { "北見", "015" }, { "室蘭", "016" }, { "青森", "020" }, { "盛岡", "030" }, { "仙台", "040" }, { "秋田", "050" }, { "山形", "060" }, { "福島", "070" }, { "水戸", "080" }, { "宇都宮", "090" }, { "前橋", "100" }, { "さいたま", "110" }, { "千葉", "120" }, { "東京", "130" }, { "横浜", "140" }, { "新潟", "150" }, { "富山", "160" }, { "金沢", "170" }, { "福井", "180" }, { "甲府", "190" }, { "長野", "200" }, { "岐阜", "210" }, { "静岡", "220" }, { "名古屋", "230" }, { "津", "240" }, { "大津", "250" }, { "京都", "260" }, { "大阪", "270" }, { "神戸", "280" }, { "奈良", "290" }, { "和歌山", "300" }, { "鳥取", "310" }, { "松江", "320" }, { "岡山", "330" }, { "広島", "340" }, { "山口", "350" }, { "徳島", "360" }, { "高松", "370" }, { "松山", "380" }, { "高知", "390" }, { "福岡", "400" }, { "北九州", "401" }, { "佐賀", "410" }, { "長崎", "420" }, { "熊本", "430" }, { "大分", "440" }, { "宮崎", "450" }, { "鹿児島", "460" }, { "沖縄", "470" }
        };
    }
}
