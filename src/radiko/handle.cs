/*
 * Fetches one station's weekly programme schedule as XML over HTTP, turns it into programme
 * objects and records each broadcast day it holds. get_program drives the path: get_programXML
 * builds the request from the station code, access_server downloads the text, and XmlSerializer
 * maps it onto the model classes from the radiko root down through stations, station, scd and
 * progs to each prog. Each prog is appended to the caller's list. Each progs date goes into the
 * shared ListAPI._date_on_program dictionary, whose keys become the day columns of the table view.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Xml.Serialization;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data;

namespace netRadio.radiko
{
	namespace XML
	{
		//radikoの番組xmlを逆シリアライズするための構造体
		#region
		public class metas_model
		{
			[XmlElement("meta")]
			public List<meta_model> meta_list
			{
				get;
				set;
			}
		}
		public class meta_model
		{
			[XmlAttribute("value")]
			public string value
			{
				get;
				set;
			}
			[XmlAttribute("name")]
			public string name
			{
				get;
				set;
			}
		}

		public class progs_model
		{
			[XmlElement("date")]
			public string date
			{
				get;
				set;
			}

			[XmlElement("prog")]
			public List<prog_model> prog_list
			{
				get;
				set;
			}
		}

		public class prog_model
		{
			//ft="20121128010000" 
			// dur="3000" 
			// tol="20121128014959"
			// ftl="1000" 
			// to="20121128015959">
			[XmlAttribute("dur")]
			public string dur
			{
				get;
				set;
			}
			[XmlAttribute("tol")]
			public string tol
			{
				get;
				set;
			}
			[XmlAttribute("ftl")]
			public string ftl
			{
				get;
				set;
			}
			[XmlAttribute("to")]
			public string to
			{
				get;
				set;
			}
			/// <summary>
			/// ft and to are handed to Program as its start and end strings; the forms shown above
			/// are fourteen-digit year-to-second stamps.
			/// </summary>
			[XmlAttribute("ft")]
			public string ft
			{
				get;
				set;
			}
			[XmlElement("title")]
			public string title
			{
				get;
				set;
			}

			[XmlElement("sub_title")]
			public string sub_title
			{
				get;
				set;
			}
			[XmlElement("pfm")]
			public string pfm
			{
				get;
				set;
			}
			[XmlElement("desc")]
			public string desc
			{
				get;
				set;
			}
			[XmlElement("info")]
			public string info
			{
				get;
				set;
			}

			[XmlElement("metas")]
			public metas_model metas
			{
				get;
				set;
			}
			[XmlElement("url")]
			public string url
			{
				get;
				set;
			}
		}

		/// <summary>
		/// Root type given to the XmlSerializer in get_program; element names here must match the
		/// server's tags exactly, or the properties stay unset.
		/// </summary>
		[XmlRoot("radiko")]
		public class radiko_model
		{

			[XmlElement("ttl")]
			public string ttl
			{
				get;
				set;
			}
			[XmlElement("srvtime")]
			public string srvtime
			{
				get;
				set;
			}
			[XmlElement("stations")]
			public List<stations_model> stations_list
			{
				get;
				set;
			}
		}
		public class scd_model
		{
			[XmlElement("progs")]
			public List<progs_model> progs_list
			{
				get;
				set;
			}
		}
		public class stations_model
		{
			[XmlElement("station")]
			public List<station_model> station_list
			{
				get;
				set;
			}
		}
		public class station_model
		{
			[XmlAttribute("id")]
			public string id
			{
				get;
				set;
			}
			[XmlElement("scd")]
			public List<scd_model> scd_list
			{
				get;
				set;
			}
		}
		#endregion
	}



	public class handle
	{
		/*
		 * radikoのサーバから与えられたチャンネルの番組を取得し、番組リストに追加する
		 */
		public static void get_program(netRadio.NHK.Service service, List<netRadio.NHK.Program> plist)
		{
			//番組情報の逆シリアライザ
			XmlSerializer serializer = new XmlSerializer(typeof(XML.radiko_model));
			// The station code becomes the station_id query value of the request.
			string xmlstring = get_programXML(service.code);
			// A failed download gives "", which adds nothing for this station.
			if (xmlstring.Equals("")) return;
			System.IO.MemoryStream mstream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlstring));

			XML.radiko_model model = (XML.radiko_model)serializer.Deserialize(mstream);

			DateTime date;
			// Only the first stations, station and scd entries are read, so each of those lists
			// must hold at least one element or the [0] index throws.
			foreach (XML.progs_model progs in (model.stations_list[0].station_list[0].scd_list[0].progs_list))
			{
				//番組の日付を登録する
				date = get_DateTime_from_date(progs.date);
				// The dictionary serves as a set of days shared by all stations; the ContainsKey
				// check keeps a day that another station already added from making Add throw on a
				// duplicate key.
				if (!netRadio.NHK.ListAPI._date_on_program.ContainsKey(date))
				{
					netRadio.NHK.ListAPI._date_on_program.Add(date, 1);
				}

				foreach (XML.prog_model program in progs.prog_list)
				{
					// Arguments go in the order start, end, title, sub title, performer, info,
					// url; desc and metas are not handed on.
					plist.Add(new netRadio.NHK.Program(service, program.ft, program.to, program.title, program.sub_title, program.pfm, program.info, program.url));
				}
			}
		}

		/// <summary>
		/// Reads characters 0-3 as the year, 4-5 as the month and 6-7 as the day, so the string
		/// must start with eight digits in yyyyMMdd order; anything after them is ignored, and a
		/// shorter or non-numeric string makes Substring or int.Parse throw.
		/// </summary>
		static DateTime get_DateTime_from_date(string tt)
		{
			int year = int.Parse(tt.Substring(0, 4));
			int month = int.Parse(tt.Substring(4, 2));
			int day = int.Parse(tt.Substring(6, 2));
			return new DateTime(year, month, day);
		}

		static string get_programXML(string station_id)
		{
			// The station code is appended to the query without escaping.
			string url = "http://radiko.jp/v2/api/program/station/weekly?station_id=" + station_id;
			return access_server(url);
		}

		/// <summary>
		/// On a WebException an error box is shown and an empty string is returned. Other
		/// exceptions are not caught.
		/// </summary>
		static string access_server(string url)
		{
			// Every request URL is logged before the call, including ones that later fail.
			LoggerClass.NLogInfo("access_server url=" + url);

			// Starts empty so that any path through the catch returns an empty string.
			string content = "";
			System.Net.HttpWebResponse wres = null;
			System.Net.HttpWebRequest wreq = null;
			try
			{
				wreq = (HttpWebRequest)System.Net.WebRequest.Create(url);
				// wres is only assigned if GetResponse returns, so the status code is added to the
				// message only when the failure comes later, while the body is being read.
				wres = (HttpWebResponse)wreq.GetResponse();

				System.IO.Stream resStream;
				resStream = wres.GetResponseStream();
				System.IO.StreamReader sr = new System.IO.StreamReader(resStream);
				content = sr.ReadToEnd();
				// The reader, the stream and the response are closed in that order on success; the
				// finally block closes the response again.
				sr.Close();
				resStream.Close();
				wres.Close();
			}
			catch (System.Net.WebException e)
			{
				string ss = "access_server: System.Net.WebException error !!!";

				if (wres != null)
				{
					ss += " HTTPステータスコード=" + wres.StatusCode;
				}
				if (wreq != null)
				{
					ss += " リクエスト=" + wreq.ToString();
				}

				// The message box is modal and blocks the calling thread until the user dismisses
				// it.
				MessageBox.Show(ss, "エラー",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				// An error status comes with its own response, which holds the connection.
				if (e.Response != null)
				{
					e.Response.Close();
				}
			}
			finally
			{
				// Runs on success and on failure, so a response that was obtained is always
				// closed.
				if (wres != null)
				{
					wres.Close();
				}
			}
			return content;
		}
	}
}
