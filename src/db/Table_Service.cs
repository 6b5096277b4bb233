/*
 * Maps the service table, one row per station holding its display name, code, station type and a
 * free note. It also carries the built-in station list used to seed that table. Rows can be built
 * empty, from values, from an id and name, or from a SQLiteDataReader. Each instance produces its
 * own insert, update and delete statements, and static helpers build delete and select statements
 * for a given id. handle.get_Table_Service_List and get_Table_Service_By_ID read rows back, and
 * Table_Broadcast seeds ids that depend on the insertion order of _service_list.
 */
using netRadio.NHK;
using System.Collections.Generic;
using System.Data.SQLite;

namespace netRadio.db
{
    public class Table_Service : DB_Table
    {
        /// <summary>
        /// Selects exactly the five columns the reader constructor reads by name; a column read
        /// there but left out here would fail when the reader is indexed.
        /// </summary>
        static public string sql01 = "select _id, name, code, type, note from service;";

        /// <summary>
        /// Stays -1 until the row is stored or read; make_update_sql and make_delete_sql match on
        /// it.
        /// </summary>
        public long _id;
        public string name;
        public string code;
        /// <summary>
        /// Compared with constants.station_type_Radiko and constants.station_type_NHK, the same
        /// values Service.station_type uses.
        /// </summary>
        public int type;
        public string note;

        // コンストラクタ
        public Table_Service()
        {
            initialize();
        }
        /// <summary>
        /// Sets the table metadata used by handle.create_table_data and resets every field, so the
        /// constructors below only overwrite what they receive.
        /// </summary>
        public override void initialize()
        {
            _table_name = "service";
            _table_create_sql = 
            "create table service (_id integer primary key autoincrement, name text, code text, type integer, note text);";
            _table_type = "table";
            
            _id = -1;
            name = "";
            code = "";
            type = constants.station_type_Radiko; // 外部結合なので、どんな値か
            note = "";
        }
        /// <summary>
        /// Builds an unsaved row from explicit values; SQLite assigns the id on insert.
        /// </summary>
        public Table_Service(string nn, string cc, int tt, string mm)
        {
            initialize();
            _id = -1;
            name = nn;
            code = cc;
            type = tt;
            note = mm;
        }
        //見つからない時、AddNewItemに使用。
        public Table_Service(long id, string nn)
        {
            initialize();
            // Keeps the caller's id rather than -1, so the placeholder still refers to the
            // looked-up service id, while code and note stay empty and the type is Radiko.
            _id = id;
            name = nn;
            code = "";
            type = constants.station_type_Radiko;
            note = "";
        }
        // SQLite から
        public Table_Service(SQLiteDataReader reader)
        {
            // Each column is read as text and parsed, so _id and type must hold digits; a NULL in
            // either gives an empty string that makes the parse throw.
            initialize();
            _id = long.Parse(reader["_id"].ToString());
            name = reader["name"].ToString();
            code = reader["code"].ToString();
            type = int.Parse(reader["type"].ToString());
            note = reader["note"].ToString();
        }

        // テーブルに対応する各メンバー処理 Dialog_Service で使用。
        public string get_display_string_for_type()
        {
            // Any type other than the Radiko value, including the NHK value, displays as NHK.
            if (type == constants.station_type_Radiko) return "Radiko";
            return "NHK";
        }

        // SQL 文字列リテラル用のエスケープ
        static string escape_sql(string ss)
        {
            // Doubles single quotes so the value can sit inside a quoted literal. Null stays null,
            // and concatenating null in the callers yields '', so a null field is stored as an
            // empty string.
            return ss == null ? null : ss.Replace("'", "''");
        }

        //----------------------------------------------------------------------------------
        // SQL文生成関数のオーバーライド 派生元で実装してくれと言う、意味で、virtual ではない。
        //----------------------------------------------------------------------------------
        public override string make_insert_sql()
        {
            // Name, code and note are escaped. type is an int written as a quoted number, which
            // the integer column stores as an integer under SQLite type affinity.
            string mstr = "insert into service ";
            mstr += " ( name, code, type, note)";
            mstr += "values(";
            mstr += "'" + escape_sql(name) + "', ";
            mstr += "'" + escape_sql(code) + "', ";
            mstr += "'" + type + "', ";
            mstr += "'" + escape_sql(note) + "')";
            return mstr;
        }
        public override string make_update_sql()
        {
            // Rewrites every column of the row whose _id matches, so an unsaved object with _id -1
            // updates nothing unless a row with that id exists.
            string mstr = "update service ";
            mstr += "set name = '" + escape_sql(name) + "', ";
            mstr += "code = '" + escape_sql(code) + "', ";
            mstr += "type = '" + type + "', ";
            mstr += "note = '" + escape_sql(note) + "' ";
            mstr += " where _id = '" + _id + "';";
            return mstr;
        }
        public override string make_delete_sql()
        {
            // Targets this object's _id only; broadcast rows whose serv_id points at it are left
            // as they are.
            return "delete from " + " service where _id = '" + _id + "';";
        }
        /// <summary>
        /// Deletes by id without building an object first.
        /// </summary>
        static public string make_delete_sql( long ID )
        {
            return "delete from " + " service where _id = '" + ID + "';";
        }
        /// <summary>
        /// Returns at most one row because _id is the primary key; handle.get_Table_Service_By_ID
        /// returns null when none comes back.
        /// </summary>
        static public string make_select_data_by_ID_sql(long ID)
        {
            return "select _id, name, code, type, note from service where _id = '" + ID + "';";
        }

        /// <summary>
        /// Seed list in insertion order, with the seven NHK entries first and then the Radiko
        /// stations. With the autoincrement key, a fresh table gives them ids 1, 2, 3 and so on in
        /// this order. Table_Broadcast._initial_data_list refers to ids 1 to 14, so adding,
        /// removing or reordering entries near the top changes which stations those ids mean.
        /// </summary>
        static public List<Service> _service_list = new List<Service>()
        {
            //--------
            // NHK
            new Service( "ＮＨＫ総合", "g1", constants.station_type_NHK ),
            new Service( "ＮＨＫＥテレ", "e1", constants.station_type_NHK ),
            new Service( "ＮＨＫＢＳ１", "s1", constants.station_type_NHK ),
            new Service( "ＮＨＫＢＳプレミアム", "s3", constants.station_type_NHK ),

            new Service( "NHKネットラジオ第一", "n1", constants.station_type_NHK ),
            new Service( "NHKネットラジオ第二", "n2", constants.station_type_NHK ),
            new Service( "NHKネットラジオFM", "n3", constants.station_type_NHK ),
            //--------
            // Radiko
            new Service( "朝日放送(ABC)", "ABC", constants.station_type_Radiko ),
            new Service( "毎日放送(MBS)", "MBS", constants.station_type_Radiko ),
            new Service( "ラジオ大阪", "OBC", constants.station_type_Radiko ),
            new Service( "FM COCOLO", "CCL", constants.station_type_Radiko ),
            new Service( "FM802", "802", constants.station_type_Radiko ),
            new Service( "FM OSAKA", "FMO", constants.station_type_Radiko ),
            new Service( "Kiss FM", "KISSFMKOBE", constants.station_type_Radiko ),
            new Service( "ラジオNIKKEI第1", "RN1", constants.station_type_Radiko ),
            new Service( "ラジオNIKKEI第2", "RN2", constants.station_type_Radiko ),
            new Service( "放送大学", "HOUSOU-DAIGAKU", constants.station_type_Radiko ),
            new Service( "北海道放送(HBC)", "HBC", constants.station_type_Radiko ),
            new Service( "STVラジオ", "STV", constants.station_type_Radiko ),
            new Service( "FM北海道", "AIR-G", constants.station_type_Radiko ),
            new Service( "FM NORTH WAVE", "NORTHWAVE", constants.station_type_Radiko ),
            new Service( "青森放送(RAB)", "RAB", constants.station_type_Radiko ),
            new Service( "IBC岩手放送", "IBC", constants.station_type_Radiko ),
            new Service( "FM岩手", "FMI", constants.station_type_Radiko ),
            new Service( "東北放送(TBC)", "TBC", constants.station_type_Radiko ),
            new Service( "山形放送(YBC)", "YBC", constants.station_type_Radiko ),
            new Service( "ラジオ福島(RFC)", "RFC", constants.station_type_Radiko ),
            new Service( "ふくしまFM", "FMF", constants.station_type_Radiko ),
            new Service( "TBSラジオ", "TBS", constants.station_type_Radiko ),
            new Service( "文化放送", "QRR", constants.station_type_Radiko ),
            new Service( "ニッポン放送", "LFR", constants.station_type_Radiko ),
            new Service( "Inter FM", "INT", constants.station_type_Radiko ),
            new Service( "TOKYO FM", "FMT", constants.station_type_Radiko ),
            new Service( "J-WAVE", "FMJ", constants.station_type_Radiko ),
            new Service( "茨城放送", "IBS", constants.station_type_Radiko ),
            new Service( "RFラジオ日本", "JORF", constants.station_type_Radiko ),
            new Service( "bayfm", "BAYFM78", constants.station_type_Radiko ),
            new Service( "NACK5", "NACK5", constants.station_type_Radiko ),
            new Service( "FMヨコハマ", "YFM", constants.station_type_Radiko ),
            new Service( "エフエム栃木", "RADIOBERRY", constants.station_type_Radiko ),
            new Service( "FMぐんま", "FMGUNMA", constants.station_type_Radiko ),
            new Service( "新潟放送(BSN)", "BSN", constants.station_type_Radiko ),
            new Service( "FM NIIGATA", "FMNIIGATA", constants.station_type_Radiko ),
            new Service( "FM PORT", "FMPORT", constants.station_type_Radiko ),
            new Service( "北日本放送(KNB)", "KNB", constants.station_type_Radiko ),
            new Service( "ＦＭとやま", "FMTOYAMA", constants.station_type_Radiko ),
            new Service( "北陸放送(MRO)", "MRO", constants.station_type_Radiko ),
            new Service( "エフエム石川", "HELLOFIVE", constants.station_type_Radiko ),
            new Service( "福井放送(FBC)", "FBC", constants.station_type_Radiko ),
            new Service( "信越放送(SBC)", "SBC", constants.station_type_Radiko ),
            new Service( "ＦＭ長野", "FMN", constants.station_type_Radiko ),
            new Service( "中部日本放送(CBC)", "CBC", constants.station_type_Radiko ),
            new Service( "東海ラジオ", "TOKAIRADIO", constants.station_type_Radiko ),
            new Service( "岐阜放送", "GBS", constants.station_type_Radiko ),
            new Service( "ZIP-FM", "ZIP-FM", constants.station_type_Radiko ),
            new Service( "FM　GIFU", "FMGIFU", constants.station_type_Radiko ),
            new Service( "RADIO NEO", "RADIONEO", constants.station_type_Radiko ),
            new Service( "＠FM(FM AICHI)", "FMAICHI", constants.station_type_Radiko ),
            new Service( "静岡放送(SBS)", "SBS", constants.station_type_Radiko ),
            new Service( "K-MIX SHIZUOKA", "K-MIX", constants.station_type_Radiko ),
            new Service( "FM三重", "FMMIE", constants.station_type_Radiko ),
            new Service( "FM滋賀", "E-RADIO", constants.station_type_Radiko ),
            new Service( "京都放送(KBS)", "KBS", constants.station_type_Radiko ),
            new Service( "FM京都", "ALPHA-STATION", constants.station_type_Radiko ),
            new Service( "ラジオ関西", "CRK", constants.station_type_Radiko ),
            new Service( "和歌山放送", "WBS", constants.station_type_Radiko ),
            new Service( "山陽放送(RSK)", "RSK", constants.station_type_Radiko ),
            new Service( "中国放送", "RCC", constants.station_type_Radiko ),
            new Service( "広島FM", "HFM", constants.station_type_Radiko ),
            new Service( "四国放送(JRT)", "JRT", constants.station_type_Radiko ),
            new Service( "高知放送(RKC)", "RKC", constants.station_type_Radiko ),
            new Service( "RKB毎日放送", "RKB", constants.station_type_Radiko ),
            new Service( "KBC九州朝日放送", "KBC", constants.station_type_Radiko ),
            new Service( "Love FM", "LOVEFM", constants.station_type_Radiko ),
            new Service( "FM FUKUOKA", "FMFUKUOKA", constants.station_type_Radiko ),
            new Service( "cross fm", "CROSSFM", constants.station_type_Radiko ),
            new Service( "南日本放送(MBC)", "MBC", constants.station_type_Radiko ),
            new Service( "山陰放送(BSS)", "BSS", constants.station_type_Radiko ),
            new Service( "南海放送(RNB)", "RNB", constants.station_type_Radiko ),
            new Service( "長崎放送(NBC)", "NBC", constants.station_type_Radiko ),
            new Service( "FM長崎", "FMNAGASAKI", constants.station_type_Radiko ),
            new Service( "熊本放送(RKK)", "RKK", constants.station_type_Radiko ),
            new Service( "FMKエフエム熊本", "FMK", constants.station_type_Radiko ),
            new Service( "大分放送(OBS)", "OBS", constants.station_type_Radiko ),
            new Service( "エフエム大分", "FM_OITA", constants.station_type_Radiko ),
            new Service( "宮崎放送", "MRT", constants.station_type_Radiko ),
            new Service( "琉球放送(RBC)", "RBC", constants.station_type_Radiko ),
        };

        // サービスデータの初期化
        public override void exec_initial_data()
        {
            // Inserts one row per _service_list entry, using its station_type as the type column
            // and this same note text in each row. It runs only when handle.create_table_data has
            // just created the table, so the ids follow the list order.
            string ss = "初期データ";
            foreach (var vv in _service_list)
            {
                handle.exec_sql("insert into service ( name, code, type, note) values('" + vv.name +
                    "', '" + vv.code + "', '" + vv.station_type + "', '" + ss + "')");
            }
        }

    }
}
