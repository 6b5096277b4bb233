using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;

using netRadio.db;
using netRadio.NHK;

namespace netRadio
{
    /// <summary>
    /// 番組の詳細を表示する画面です。
    /// </summary>
    public partial class Form_Detail : Form
    {
        public Form1 _parent_form = null;

        /// <summary>
        /// Set by the caller after Show() and before each draw().
        /// </summary>
        public NHK.Program _program = null;

        public Form_Detail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 番組の詳細を表示します。
        /// </summary>
        public void draw()
        {
            // NHK programmes get their URLs from the info API for the current area; a failed
            // lookup leaves them empty and the rest is still shown.
            try
            {
                ListAPI.add_info(_program, handle.get_Table_Preference_Dic()[constants.preference_key_NHK_Area].value);
            }
            catch (WebException ex)
            {
                LoggerClass.NLogInfo("add_info failed:", ex.Message);
                if (ex.Response != null) ex.Response.Close();
            }

            List<string> lines = new List<string>();
            lines.Add("チャネル： " + _program.service.name);
            lines.Add("タイトル： " + _program.title);
            lines.Add("サブタイトル： " + _program.subtitle);
            lines.Add("放送時間： " + _program.get_start_DateTime().ToString("MM月dd日(ddd)  HH時mm分  ～  ")
                + _program.get_end_DateTime().ToString("HH時mm分"));
            if (_program.station_type == constants.station_type_Radiko)
            {
                lines.Add("出演： " + _program.pfm);
                lines.Add("番組情報： " + _program.info);
            }
            if (!string.IsNullOrEmpty(_program.program_url))
            {
                lines.Add("番組URL： " + _program.program_url);
            }
            if (!string.IsNullOrEmpty(_program.episode_url))
            {
                lines.Add("エピソードURL： " + _program.episode_url);
            }
            textBox_detail.Text = string.Join(Environment.NewLine, lines);
        }

        private void Form_Detail_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the parent's reference so the next double-click opens a new window.
            _parent_form._Form_Detail = null;
        }
    }
}
