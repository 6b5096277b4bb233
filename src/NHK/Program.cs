/*
 * Holds one broadcast programme entry from either source and turns its time strings into DateTime
 * values. The two NHK constructors take times already shaped as "YYYY-MM-DDThh:mm:ss+09:00". The
 * third constructor takes compact Radiko times and rewrites them into that same shape, so one
 * fixed-position parser serves get_start_DateTime and get_end_DateTime for every instance.
 * station_type records which constructor built the object.
 */
using System;

namespace netRadio.NHK
{
    public class Program
    {
        public int station_type;
        public string id;
        public string start_time;
        public string end_time;
        public Service service;
        public string title;
        public string subtitle;
        public string[] genres;
        public string program_url;
        public string episode_url;
        public string info;

        /// <summary>
        /// Only the Radiko constructor sets this; the NHK constructors leave it and info null.
        /// </summary>
        public string pfm;

        /// <summary>
        /// Leaves genres, pfm and info null, while the URLs start empty rather than null.
        /// </summary>
        public Program( string id, string start_time, string end_time, Service service, string title, string subtitle)
        {
            this.id = id;
            this.start_time = start_time;
            this.end_time = end_time;
            this.service = service;
            this.title = title;
            this.subtitle = subtitle;
            this.program_url = "";
            this.episode_url = "";
            this.station_type = constants.station_type_NHK;
        }

        public Program(string id, string start_time, string end_time, Service service, string title, string subtitle, string[] genres)
        {
            this.id = id;
            this.start_time = start_time;
            this.end_time = end_time;
            this.service = service;
            this.title = title;
            this.subtitle = subtitle;
            this.genres = genres;
            this.program_url = "";
            this.episode_url = "";
            this.station_type = constants.station_type_NHK;
        }

        /// <summary>
        /// Radiko form, where st and et are 14-digit strings. The subtitle is t2 and pp joined by a
        /// newline, or pp alone when t2 is empty. t2 must not be null because Equals is called on
        /// it.
        /// </summary>
        public Program(Service ss, string st, string et, string t1, string t2, string pp, string ii, string uu)
        {
            this.station_type = constants.station_type_Radiko;
            this.service = ss;
            this.start_time = convert_time_radiko2nhk(st);
            this.end_time = convert_time_radiko2nhk(et);
            this.title = t1;
            if (t2.Equals(""))
            {
                this.subtitle = pp;
            }
            else
            {
                this.subtitle = t2 + "\n" + pp;

            }
            this.pfm = pp;
            this.info = ii;
            this.program_url = uu;
        }

        public DateTime get_start_DateTime()
        {
            return get_DateTime_from_program_time(this.start_time);
        }

        public DateTime get_end_DateTime()
        {
            return get_DateTime_from_program_time(this.end_time);
        }

        /// <summary>
        /// Reads fixed character positions and skips the separators: year at 0, month at 5, day at
        /// 8, hour at 11, minute at 14, second at 17. The trailing offset is never read, so the
        /// result keeps the written clock time with an unspecified kind.
        /// </summary>
        private DateTime get_DateTime_from_program_time(string tt)
        {
            int aa = int.Parse(tt.Substring(0, 4));
            int mm = int.Parse(tt.Substring(5, 2));
            int dd = int.Parse(tt.Substring(8, 2));
            int hh = int.Parse(tt.Substring(11, 2));
            int nn = int.Parse(tt.Substring(14, 2));
            int ss = int.Parse(tt.Substring(17, 2));
            return new DateTime(aa, mm, dd, hh, nn, ss);
        }

        /// <summary>
        /// Rebuilds "YYYYMMDDhhmmss" as "YYYY-MM-DDThh:mm:ss+09:00" from digits 0-3, 4-5, 6-7, 8-9,
        /// 10-11 and 12-13, which matches what get_DateTime_from_program_time expects.
        /// </summary>
        private string convert_time_radiko2nhk(string tt)
        {
            int aa = int.Parse(tt.Substring(0, 4));
            int mm = int.Parse(tt.Substring(4, 2));
            int dd = int.Parse(tt.Substring(6, 2));
            int hh = int.Parse(tt.Substring(8, 2));
            int nn = int.Parse(tt.Substring(10, 2));
            int ss = int.Parse(tt.Substring(12, 2));
            return string.Format("{0:D4}-{1:D2}-{2:D2}T{3:D2}:{4:D2}:{5:D2}+09:00", aa, mm, dd, hh, nn, ss);
        }
    }
}
