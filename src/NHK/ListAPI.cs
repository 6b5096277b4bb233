/*
 * Downloads program schedules and program details from the NHK program-guide web API and turns the
 * JSON into lists of Program objects, handing radiko stations to radiko.handle. The two
 * get_programList overloads for checked list-view rows clear the shared static dictionaries, build
 * one URL per service and date (and per genre in the genre variant), fetch it synchronously
 * through access_server, and parse the reply with DynamicJson into Program objects. While they run
 * they record which services and which dates produced data in _service_on_program and
 * _date_on_program, which stay readable until the next list build. add_info is a separate
 * per-program call that fetches one program's detail record and copies its URLs into the Program.
 */
using System;
using System.Web;
using System.Net;
using System.IO;
using Codeplex.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace netRadio.NHK
{
    //  番組表API Ver2
    public class ListAPI{
        /// <summary>
        /// Maps the two date keys to day offsets; get_DateTime_For_date_key only checks whether the
        /// offset is 0 or less (today) or positive (tomorrow). Any other key throws
        /// KeyNotFoundException.
        /// </summary>
        static Dictionary<string,int> _date = new Dictionary<string,int>(){{"当日",0},{"翌日",1}};// 番組表の一時保存用
        /// <summary>
        /// Sent as the key query parameter on every request URL; the logging calls cut the URL at
        /// '?' so this value stays out of the log.
        /// </summary>
        static string _apikey = "YOUR_API_KEY";
        // ジャンルリスト
        public static List<Genre> _genre_list = new List<Genre>
        {
            new Genre("ニュース／報道 ：定時・総合 ","0000"),
            new Genre("ニュース／報道 ：天気  ","0001"),
            new Genre("ニュース／報道 ：特集・ドキュメント  ","0002"),
            new Genre("ニュース／報道 ：政治・国会  ","0003"),
            new Genre("ニュース／報道 ：経済・市況  ","0004"),
            new Genre("ニュース／報道 ：海外・国際  ","0005"),
            new Genre("ニュース／報道 ：解説  ","0006"),
            new Genre("ニュース／報道 ：討論・会談   ","0007"),
            new Genre("ニュース／報道 ：報道特番   ","0008"),
            new Genre("ニュース／報道 ：ローカル・地域   ","0009"),
            new Genre("ニュース／報道 ：交通   ","0010"),
            new Genre("ニュース／報道 ：その他   ","0015"),
            new Genre("スポーツ  ：スポーツニュース  ","0100"),
            new Genre("スポーツ  ：野球   ","0101"),
            new Genre("スポーツ  ：サッカー  ","0102"),
            new Genre("スポーツ  ：ゴルフ  ","0103"),
            new Genre("スポーツ  ：その他の球技   ","0104"),
            new Genre("スポーツ  ：相撲・格闘技   ","0105"),
            new Genre("スポーツ  ：オリンピック・国際大会  ","0106"),
            new Genre("スポーツ  ：マラソン・陸上・水泳 ","0107"),
            new Genre("スポーツ  ：モータースポーツ  ","0108"),
            new Genre("スポーツ  ：マリン・ウィンタースポーツ   ","0109"),
            new Genre("スポーツ  ：競馬・公営競技   ","0110"),
            new Genre("スポーツ  ：その他  ","0115"),
            new Genre("情報／ワイドショー   ：芸能・ワイドショー  ","0200"),
            new Genre("情報／ワイドショー   ：ファッション  ","0201"),
            new Genre("情報／ワイドショー   ：暮らし・住まい   ","0202"),
            new Genre("情報／ワイドショー   ：健康・医療   ","0203"),
            new Genre("情報／ワイドショー   ：ショッピング・通販   ","0204"),
            new Genre("情報／ワイドショー   ：グルメ・料理   ","0205"),
            new Genre("情報／ワイドショー   ：イベント   ","0206"),
            new Genre("情報／ワイドショー   ：番組紹介・お知らせ   ","0207"),
            new Genre("情報／ワイドショー   ：その他   ","0215"),
            new Genre("ドラマ   ：国内ドラマ  ","0300"),
            new Genre("ドラマ   ：海外ドラマ   ","0301"),
            new Genre("ドラマ   ：時代劇   ","0302"),
            new Genre("ドラマ   ：その他   ","0315"),
            new Genre("音楽    ：国内ロック・ポップス  ","0400"),
            new Genre("音楽    ：海外ロック・ポップス   ","0401"),
            new Genre("音楽    ：クラシック・オペラ  ","0402"),
            new Genre("音楽    ：ジャズ・フュージョン  ","0403"),
            new Genre("音楽    ：歌謡曲・演歌   ","0404"),
            new Genre("音楽    ：ライブ・コンサート ","0405"),
            new Genre("音楽    ：ランキング・リクエスト  ","0406"),
            new Genre("音楽    ：カラオケ・のど自慢   ","0407"),
            new Genre("音楽    ：民謡・邦楽   ","0408"),
            new Genre("音楽    ：童謡・キッズ   ","0409"),
            new Genre("音楽    ：民族音楽・ワールドミュージック   ","0410"),
            new Genre("音楽    ：その他   ","0415"),
            new Genre("バラエティ：クイズ   ","0500"),
            new Genre("バラエティ：ゲーム    ","0501"),
            new Genre("バラエティ：トークバラエティ  ","0502"),
            new Genre("バラエティ：お笑い・コメディ    ","0503"),
            new Genre("バラエティ：音楽バラエティ   ","0504"),
            new Genre("バラエティ：旅バラエティ    ","0505"),
            new Genre("バラエティ：料理バラエティ    ","0506"),
            new Genre("バラエティ：その他    ","0515"),
            new Genre("映画 ：洋画    ","0600"),
            new Genre("映画 ：邦画     ","0601"),
            new Genre("映画 ：アニメ     ","0602"),
            new Genre("映画 ：その他    ","0615"),
            new Genre("アニメ／特撮  ：国内アニメ     ","0700"),
            new Genre("アニメ／特撮  ：海外アニメ      ","0701"),
            new Genre("アニメ／特撮  ：特撮      ","0702"),
            new Genre("アニメ／特撮  ：その他     ","0715"),
            new Genre("ドキュメンタリー／教養 ：社会・時事  ","0800"),
            new Genre("ドキュメンタリー／教養 ：歴史・紀行   ","0801"),
            new Genre("ドキュメンタリー／教養 ：自然・動物・環境   ","0802"),
            new Genre("ドキュメンタリー／教養 ：宇宙・科学・医学   ","0803"),
            new Genre("ドキュメンタリー／教養 ：カルチャー・伝統文化   ","0804"),
            new Genre("ドキュメンタリー／教養 ：文学・文芸   ","0805"),
            new Genre("ドキュメンタリー／教養 ：スポーツ  ","0806"),
            new Genre("ドキュメンタリー／教養 ：ドキュメンタリー全般   ","0807"),
            new Genre("ドキュメンタリー／教養 ：インタビュー・討論   ","0808"),
            new Genre("ドキュメンタリー／教養 ：その他  ","0815"),
            new Genre("劇場／公演 ：現代劇・新劇 ","0900"),
            new Genre("劇場／公演 ：ミュージカル ","0901"),
            new Genre("劇場／公演 ：ダンス・バレエ ","0902"),
            new Genre("劇場／公演 ：落語・演芸  ","0903"),
            new Genre("劇場／公演 ：歌舞伎・古典 ","0904"),
            new Genre("劇場／公演 ：その他 ","0915"),
            new Genre("趣味／教育 ：旅・釣り・アウトドア ","1000"),
            new Genre("趣味／教育 ：園芸・ペット・手芸  ","1001"),
            new Genre("趣味／教育 ：音楽・美術・工芸  ","1002"),
            new Genre("趣味／教育 ：囲碁・将棋  ","1003"),
            new Genre("趣味／教育 ：麻雀・パチンコ  ","1004"),
            new Genre("趣味／教育 ：車・オートバイ ","1005"),
            new Genre("趣味／教育 ：コンピュータ・ＴＶゲーム  ","1006"),
            new Genre("趣味／教育 ：会話・語学  ","1007"),
            new Genre("趣味／教育 ：幼児・小学生  ","1008"),
            new Genre("趣味／教育 ：中学生・高校生  ","1009"),
            new Genre("趣味／教育 ：大学生・受験  ","1010"),
            new Genre("趣味／教育 ：生涯教育・資格  ","1011"),
            new Genre("趣味／教育 ：教育問題  ","1012"),
            new Genre("趣味／教育 ：その他  ","1015"),
            new Genre("福祉 ：高齢者  ","1100"),
            new Genre("福祉 ：障害者   ","1101"),
            new Genre("福祉 ：社会福祉   ","1102"),
            new Genre("福祉 ：ボランティア   ","1103"),
            new Genre("福祉 ：手話   ","1104"),
            new Genre("福祉 ：文字（字幕）   ","1105"),
            new Genre("福祉 ：音声解説   ","1106"),
            new Genre("福祉 ：その他  ","1115")
        };

        // 番組のサービス情報 <service_code, Service>
        public static Dictionary<string,Service> _service_on_program = new Dictionary<string,Service>();
        // 番組が保有する日付情報一覧 <date,1> <2013/1/1,1>といった感じ
        public static Dictionary<DateTime,int> _date_on_program = new Dictionary<DateTime,int>();

        // 日付情報をリセット（プログラム単位での通信情報なのでクリアが必要）
        private static void reset_service_date(){
            // Both dictionaries are static and shared by all callers, so each list build clears
            // them first; otherwise services and dates from an earlier build would still be
            // listed.
            _service_on_program.Clear();
            _date_on_program.Clear();
        }

        // プログラムデータに番組情報を付け加える
        public static void add_info(Program prm, string area){
            // Radiko programs get no detail lookup, so no request is made for them.
            if(prm.station_type == constants.station_type_Radiko){// Ver2では番組情報取得機能無し radiko
                return;
            }

            // 番組情報取得の通信処理を行う
            string exData = get_programInfo(area, prm.service.code, prm.id, _apikey);
            // get_programInfo does not catch errors, so a failed request throws out of add_info;
            // this check only skips an empty body.
            if(!exData.Equals("")){
                get_info(exData, prm.service.code, prm);
            }
        }

        // リストJSONから番組情報をセットしていく
        private static void get_info(string json,string code, Program prm){
            // Parses once and picks the array under list.<code>; a code outside the seven handled
            // leaves prm unchanged. There is no catch here, so a reply without that member lets
            // the RuntimeBinderException reach the caller.
            dynamic list = DynamicJson.Parse(json);
            if(code.Equals("g1")){
                get_info(list.list.g1,prm);
            }else if(code.Equals("e1")){
                get_info(list.list.e1,prm);
            }else if(code.Equals("s1")){
                get_info(list.list.s1,prm);
            }else if(code.Equals("s3")){
                get_info(list.list.s3,prm);
            }else if(code.Equals("n1")){
                get_info(list.list.n1,prm);
            }else if( code.Equals("n2")){
                get_info(list.list.n2,prm);
            }else if(code.Equals("n3")){
                get_info(list.list.n3,prm);
            }
        }

        // g1もしくはe1らを取得
        // 番組情報を取得し、コードから取得jsonを特定しているので「list」の項目は特に無い。
        private static void get_info(dynamic list,Program prm){
            // Only the first entry is read. Each field has its own try, so a reply without
            // program_url can still supply episode_url; a missing member raises
            // RuntimeBinderException, which is ignored and leaves that property as it was.
            dynamic programs = list[0];
            try{
                prm.program_url = programs.program_url;
            }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                // not error
            }
            try{
                prm.episode_url = programs.episode_url;
            }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                // not error
            }
        }


        // プログラム情報の取得（ネットを使わない、サービスの日付を軸とした番組情報リストを作成する）
        //（radiko版参照）
        public static List<Program> get_programList(ListView.CheckedListViewItemCollection select_services,string erea){
            // Builds the date-based list. Each checked row's columns 0, 1 and 2 are used as
            // service name, service code and station type.
            List<Program> plist = new List<Program>();
            
            // 保持システムの初期化
            reset_service_date();

            string d;
            string exData;
            Service sv;
            int type;
            foreach (ListViewItem item in select_services){
                // int.Parse throws FormatException if the third column is not an integer, which
                // stops the whole build.
                type = int.Parse(item.SubItems[2].Text);
                 // Every checked service is registered before its type is checked, so radiko
                 // services also appear in _service_on_program, even when they return nothing.
                 sv = new Service(item.SubItems[0].Text , item.SubItems[1].Text ,type);

                // ーーーーー　保持システムに保存　ーーーーー
                // 番組表に使用したリストのサービスを保留にしておく（細かい情報チェックに使用）
                set_service_on_program(sv);

                // radikoだったのでradikoの番組表を取得
                if(type == constants.station_type_Radiko){
                    // radiko.handle.get_program appends to the same plist; continue keeps the NHK
                    // requests below from running for a radiko code.
                    radiko.handle.get_program(sv, plist);
                    continue;
                }
            
                // Key with offset 0, so the request is for today's date.
                d = "当日";
                // NHKシステムは番組表取得
                // 当日の番組表を取得しにいく
                exData = get_programList(erea, item.SubItems[1].Text, d, _apikey);
                // The date is recorded only when a non-empty body came back, and access_server
                // returns "" on a WebException. Example: if today's request fails and tomorrow's
                // succeeds, only tomorrow's date enters _date_on_program.
                if(!exData.Equals("")){
                    get_program(exData, item.SubItems[1].Text, plist);
                
                    // ーーーーー　保持システムに保存　ーーーーー
                    // 番組表ができたなら、当日ならではの値は<date>に保存しておく
                    set_date_on_program(d);
                }
            
                // Same steps for the key with offset 1; set_date_on_program ignores the repeat
                // when several services return the same date.
                d = "翌日";
                // 翌日の分の番組表を取得しにいく
                exData = get_programList(erea, item.SubItems[1].Text, d, _apikey);
                if(!exData.Equals("")){
                    get_program(exData, item.SubItems[1].Text, plist);
        
                    // ーーーーー　保持システムに保存　ーーーーー
                    set_date_on_program(d);
                }
            
            }
            // Order is by checked service; within an NHK service, today's programs come before
            // tomorrow's.
            return plist;
        }

        // ジャンル指定での番組リストの取得
        public static List<Program> get_programList(ListView.CheckedListViewItemCollection select_services, ListView.CheckedListViewItemCollection select_genres, string erea){
            // Genre variant: outer loop over genres, inner loop over services. Two genres and
            // three NHK services make 2 × 3 × 2 = 12 requests. plist is not deduplicated, so a
            // program returned for two genres is added twice.
            List<Program> plist = new List<Program>();

            // 保持システムの初期化
            reset_service_date();

            string d;
            string exData;
            foreach (ListViewItem item in select_genres){
                foreach (ListViewItem svi in select_services){
                    
                    // NHK以外(つまりradiko)はskip
                    if(int.Parse(svi.SubItems[2].Text) != constants.station_type_NHK){
                        continue;
                    }

                    d = "当日";
                    // 当日の番組表を取得しにいく
                    exData = get_programListForGenre(erea, svi.SubItems[1].Text, item.SubItems[1].Text, d, _apikey);
                    if(!exData.Equals("")){
                        get_program(exData, svi.SubItems[1].Text, plist);
                        set_date_on_program(d);
                        // Here a service is registered only after a request for it returned data;
                        // repeats across genres and dates are ignored by code.
                        set_service_on_program(svi.SubItems[0].Text, svi.SubItems[1].Text, int.Parse(svi.SubItems[2].Text));
                    }

                    d = "翌日";
                    // 翌日の分の番組表を取得しにいく
                    exData = get_programListForGenre(erea, svi.SubItems[1].Text, item.SubItems[1].Text, d, _apikey);
                    if(!exData.Equals("")){
                        get_program(exData, svi.SubItems[1].Text, plist);
                        set_date_on_program(d);
                        set_service_on_program(svi.SubItems[0].Text, svi.SubItems[1].Text, int.Parse(svi.SubItems[2].Text));
                    }

                }
            }
            return plist;
        }

        // 番組リスト制作のため、_service_on_program(サービスリスト)を作っておく
        private static void set_service_on_program(Service svc){
            // Keyed on service code, so the first Service registered for a code is kept and later
            // ones with the same code are dropped, even if their names differ.
            if(!_service_on_program.ContainsKey(svc.code)){// コード
                _service_on_program.Add(svc.code,svc);
            }
        }
        private static void set_service_on_program(string name, string code, int type){
            set_service_on_program(new Service(name, code, type));
        }

        // 番組リスト制作のため、_date_on_program(日付リスト)を作っておく
        private static void set_date_on_program(string date_key){
            // The stored DateTime is midnight of the day, and the value 1 only marks that the date
            // is present.
            DateTime dt = get_DateTime_For_date_key(date_key);
            if(!_date_on_program.ContainsKey(dt)){
                _date_on_program.Add(dt,1);
            }
        }

        // 日付キーからDateTimeの形式を整える
        private static DateTime get_DateTime_For_date_key(string date_key){
            DateTime dt;
            // Today is built from the year, month and day parts of DateTime.Now. Tomorrow adds a
            // day before dropping the time, so month and year rollover are handled: 31 January
            // 23:00 gives 1 February 00:00.
            if(_date[date_key] <= 0){
                dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            }else{
                dt = DateTime.Now.AddDays(1);
                dt = new DateTime(dt.Year, dt.Month, dt.Day);
            }
            return dt;
        }

        // ーーーーーーー コールバック処理 ーーーーーーー

        // リストJSONから番組リストを更新（HttpWebResponse返答用）
        private static void get_program(string json, string code, List<Program> plist){
            // Each branch has its own try, so a reply without the expected member adds no programs
            // instead of throwing; unknown codes add nothing.
            dynamic list = DynamicJson.Parse(json);
            if(code.Equals("g1")){
                try{
                    get_program(list.list.g1,plist);
                }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                    // not error
                }
            }else if(code.Equals("e1")){
                try{
                    get_program(list.list.e1,plist);
                }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                    // not error
                }
            }else if(code.Equals("s1")){
                try{
                    get_program(list.list.s1,plist);
                }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                    // not error
                }
            }else if(code.Equals("s3")){
                try{
                    get_program(list.list.s3,plist);
                }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                    // not error
                }
            }else if(code.Equals("n1")){
                try{
                    get_program(list.list.n1,plist);
                }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                    // not error
                }
            }else if( code.Equals("n2")){
                try{
                    get_program(list.list.n2,plist);
                }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                    // not error
                }
            }else if(code.Equals("n3")){
                try{
                    get_program(list.list.n3,plist);
                }catch(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException e){
                    // not error
                }
            }
        }

        // リストJSONからプログラムの各情報を入力し、番組リストを得ていく
        private static void get_program(dynamic list, List<Program> plist){
            // One Program per array element, in reply order. The Service here uses the
            // two-argument constructor, so it is built only from the reply's service name and id.
            foreach(dynamic programs in list){
                // プログラム
                Program prm = new Program(programs.id,programs.start_time,programs.end_time,new Service(programs.service.name, programs.service.id),programs.title,programs.subtitle);
                plist.Add(prm);
            }
        }

        // ーーーーーーー 通信処理系 ーーーーーーー

        // 番組表のリスト情報取得
        // http://api.nhk.or.jp/v1/pg/list/130/g1/2013-11-03.json?key=YOUR_API_KEY
        public static string get_programList(string erea_key, string service_code, string date_key, string api_key){
            // An unknown area key throws KeyNotFoundException. The date is the resolved day
            // formatted as yyyy-MM-dd, so the request is for a calendar date rather than an
            // offset.
            string erea = constants._prefectures_dic[erea_key];
            string date = get_DateTime_For_date_key(date_key).ToString("yyyy-MM-dd");
    
            // The path order is area, service code, date, with the key in the query string.
            string access_url = "http://api.nhk.or.jp/v1/pg/list/" + erea + "/" + service_code + "/" + date + ".json?key=" + api_key;
            return access_server(access_url);
        }

        // ジャンル指定の方での番組表取得（主に音楽）
        // http://api.nhk.or.jp/v1/pg/genre/130/e1/9/2013-11-03.json?key=YOUR_API_KEY
        public static string get_programListForGenre(string erea_key, string service_code, string genre_code, string date_key, string api_key){
            // Same lookups as get_programList; the genre URL puts the genre code between the
            // service code and the date.
            string erea = constants._prefectures_dic[erea_key];
            string date = get_DateTime_For_date_key(date_key).ToString("yyyy-MM-dd");
    
            string access_url = "http://api.nhk.or.jp/v1/pg/genre/" + erea + "/" + service_code + "/" + genre_code + "/" + date + ".json?key=" + api_key;
            return access_server(access_url);
        }

        // ネットワーク情報取得（直接接続）
        private static string access_server(string url) {

            // Logs only the part before '?', leaving out the key parameter.
            LoggerClass.NLogInfo("access_server url=" + url.Split('?')[0]);

            // The empty string is what callers get after any WebException, and they treat "" as no
            // data.
            string responseText = "";
            HttpWebResponse res = null;
            HttpWebRequest req = null;

            try{
                req = (HttpWebRequest)WebRequest.Create(url);
                // GetResponse throws WebException for error statuses and connection failures. In
                // that case res is never assigned, so the status-code text below is added only if
                // the exception occurs after this line.
                res = (HttpWebResponse)req.GetResponse();
            
                Stream resStream = res.GetResponseStream();
                StreamReader sr = new StreamReader(resStream);
                
                responseText = sr.ReadToEnd();
                sr.Close();
                resStream.Close();
                res.Close();
            }catch (WebException e){
                string msg = "access_server: System.Net.WebException error !!!"; 
                if( res != null ){
                    msg += " HTTPステータスコード=" + res.StatusCode.ToString();
                }
                if( req != null ){
                    msg += " リクエスト=" + req.ToString();
                }
                // MessageBox.Show blocks until the user dismisses it, so each failed request
                // pauses the calling loop in get_programList.
                MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // An error status comes with its own response, which holds the connection.
                if( e.Response != null ){
                    e.Response.Close();
                }
            }finally{
                // Releases the response if reading the stream throws after it was obtained.
                if( res != null ){
                    res.Close();
                }
            }
            return responseText;
        }

        // 番組表の番組情報の取得
        // http://api.nhk.or.jp/v1/pg/info/190/e1/2013090608451.json?key=YOUR_API_KEY
        public static string get_programInfo(string erea_key, string service_code, string id, string api_key) {
	        // There is no try here: a bad area key or a failed request throws to the caller
	        // instead of returning "".
	        string erea = constants._prefectures_dic[erea_key];
	
	        string access_url = "http://api.nhk.or.jp/v1/pg/info/" + erea + "/" + service_code + "/" + id + ".json?key=" + api_key;
            LoggerClass.NLogInfo("get_programInfo url=" + access_url.Split('?')[0]);
	
	        // The using block disposes the response even if reading throws; on success the
	        // explicit Close calls run before the return.
	        HttpWebResponse response = (HttpWebResponse)WebRequest.Create(access_url).GetResponse();
	        using (response){
		
		    Stream objStreamReceive=response.GetResponseStream();
		    StreamReader objStreamReader = new StreamReader(objStreamReceive);
		
		    string responseText=objStreamReader.ReadToEnd();
		
		    objStreamReader.Close();
		    objStreamReceive.Close();
		    response.Close();
		
		    return responseText;
	        }
        }
    }
}
