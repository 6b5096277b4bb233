/*
 * Shows a program table as a bitmap, rendered by netRadio.view.TableFormat, in a picture box
 * inside a scrolling panel, and opens a detail form for a double-clicked program. From the
 * services and dates in ListAPI it decides whether the user must choose what to show. With more
 * than one of each, a switch button and a combo box choose between one column per channel for a
 * chosen date and one column per date for a chosen service. Otherwise the targets are fixed from
 * the data. Each draw hands the mode, the targets, the program list and the scroll offset to
 * TableFormat and displays the bitmap it returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Linq;

using netRadio.NHK;

namespace netRadio
{
    public partial class Form_TableFormat : Form
    {
        /// <summary>
        /// In channel mode the combo box lists dates and sets _datetime_draw_target; in date mode
        /// it lists services and sets _service_draw_target.
        /// </summary>
        public enum horizontal_type
        {
             channel
            ,date
        }
        /// <summary>
        /// need_user shows the switch controls; auto hides them and fixes the targets from the
        /// data.
        /// </summary>
        private enum cntl_type
        {
             need_user
            ,auto
        }


        public Form1 _parent_form = null;

        public List<netRadio.NHK.Program> _programList_target = null;
        private Service _service_draw_target;
        private DateTime _datetime_draw_target;
        private horizontal_type _horizontal_type;
        private cntl_type _cntl_type;

        netRadio.view.TableFormat _TableFormat;
        /// <summary>
        /// Scroll offset of the panel in positive pixels, passed to every draw; initialize resets
        /// it to the origin.
        /// </summary>
        Point _scroll_point;

        /// <summary>
        /// Form and panel sizes taken at ResizeBegin, which exec_Resize measures each change
        /// against. _form_size_org stays empty until Load first calls ResizeBegin.
        /// </summary>
        private Size _form_size_org;
        private Size _body_size_org;
        private Size _body_size_minimum;

        public Form_TableFormat()
        {
            InitializeComponent();

            _TableFormat = new netRadio.view.TableFormat();
        }

        private void Form_TableFormat_Load(object sender, EventArgs e)
        {
            initialize();
            // A maximize raises Resize with no ResizeBegin before it: it is measured from here.
            Form_TableFormat_ResizeBegin(sender, e);
        }

        /// <summary>
        /// Resets the scroll to the top left and rebuilds the controls from ListAPI. It does not
        /// draw; drawing happens on Paint or through draw().
        /// </summary>
        public void initialize()
        {
            init_cntl_parts();

            panel_body.AutoScrollPosition = new Point(0, 0);
            pictureBox_Program.Location = new Point(0, 0);

            _scroll_point = new Point(0, 0);
        }
        private void init_cntl_parts()
        {
            _cntl_type = examine_data();
            if (_cntl_type == cntl_type.auto)
            {
                button_change.Visible = false;
                comboBox_user_select.Visible = false;
                label_user_select.Visible = false;

                // Several channels share their one date: one column a channel for that date.
                _horizontal_type = ListAPI._service_on_program.Count > 1 ? horizontal_type.channel : horizontal_type.date;
                // The loop leaves the last key it enumerated, which is the only date when there is
                // just one; with no dates the target is left unchanged.
                foreach (DateTime date in ListAPI._date_on_program.Keys)
                {
                    _datetime_draw_target = date;
                }

                // 1件しかない
                foreach (string code in ListAPI._service_on_program.Keys)
                {
                    _service_draw_target = ListAPI._service_on_program[code];
                }
            }
            else
            {
                button_change.Visible = true;
                comboBox_user_select.Visible = true;
                label_user_select.Visible = true;

                _horizontal_type = horizontal_type.channel;
                set_comboBox_user_select(_horizontal_type);

                // Setting SelectedIndex to 0 in set_comboBox_user_select already raises
                // SelectedIndexChanged, which stores this date and draws; the first date is also
                // taken here as the starting target.
                cmboItem tmpItem = (cmboItem)comboBox_user_select.Items[0];
                _datetime_draw_target = tmpItem.date;
            }
        }

        private void set_comboBox_user_select(horizontal_type _horizontal_type)
        {
            comboBox_user_select.Items.Clear();

            if (_horizontal_type == horizontal_type.channel)
            {
                // 現在「チャネル毎」なので、チャネルを切り替えるボタンを表示
                button_change.Text = "チャンネル";
                label_user_select.Text = "日付選択";
                foreach (DateTime date in ListAPI._date_on_program.Keys)
                {
                    cmboItem item = new cmboItem(date, null);
                    comboBox_user_select.Items.Add(item);
                }
            }
            else 
            {
                // 現在「日時毎」なので、date切り替えるボタンを表示
                button_change.Text = "日付";
                label_user_select.Text = "チャンネル選択";
                foreach (string code in ListAPI._service_on_program.Keys)
                {
                    // The date of a service item is never read: its text comes from the service
                    // name, and date mode takes only the service from it.
                    cmboItem item = new cmboItem(DateTime.Now, ListAPI._service_on_program[code]);
                    comboBox_user_select.Items.Add(item);
                }
            }
            // This needs at least one item. In need_user mode there is more than one of each, and
            // the switch button is hidden in auto mode, so the list has items here.
            comboBox_user_select.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns need_user only when there is more than one service and also more than one date.
        /// For example, 3 services on 1 date gives auto with channel columns, and 1 service on 4
        /// dates gives auto with date columns.
        /// </summary>
        private cntl_type examine_data()
        {
            int serviceCnt = ListAPI._service_on_program.Keys.Count;
            int dates      = ListAPI._date_on_program.Keys.Count;

            if (serviceCnt > 1 && dates > 1)
            {
                return cntl_type.need_user;
            }
            else
            {
                return cntl_type.auto;
            }
        }

        /// <summary>
        /// Combo box entry. A service entry shows the service name; a date entry shows the date as
        /// MM月dd日(ddd), where ddd is the current culture's abbreviated day name.
        /// </summary>
        private class cmboItem 
        {
            public DateTime date;
            public Service service;

            public cmboItem(DateTime dd, Service svc)
            {
                this.date = dd;
                this.service = svc;
            }

            public override string ToString()
            {
                if (service != null)
                {
                    return this.service.name;
                }
                else
                {
                    return date.ToString("MM月dd日(ddd)");
                }
            }
        }

        /// <summary>
        /// 切換ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_change_Click(object sender, EventArgs e)
        {
            // 描画対象を反転
            if (_horizontal_type == horizontal_type.channel)
            {
                // The mode is flipped before the combo box is refilled, so the
                // SelectedIndexChanged raised there already reads the first item under the new
                // mode; the other target keeps its last value.
                _horizontal_type = horizontal_type.date;
                set_comboBox_user_select(_horizontal_type);
                cmboItem tmpItem = (cmboItem)comboBox_user_select.Items[0];
                _service_draw_target = tmpItem.service;
            }
            else
            {
                _horizontal_type = horizontal_type.channel;
                set_comboBox_user_select(_horizontal_type);
                cmboItem tmpItem = (cmboItem)comboBox_user_select.Items[0];
                _datetime_draw_target = tmpItem.date;
           }

            //再描画
            this.draw(_scroll_point);
        }

        /// <summary>
        /// XMLデータを取得し、描画します
        /// </summary>
        public void draw()
        {
            _TableFormat.initialize_parameters();
            draw(_scroll_point);
        }

        private void draw(Point scl)
        {
            _TableFormat.draw(_horizontal_type, _programList_target, _service_draw_target, _datetime_draw_target, scl);

            // The picture box uses AutoSize, so it takes the bitmap's size, and that size sets the
            // panel's scroll range.
            pictureBox_Program.Image = _TableFormat._myBitmap;
        }

        private void comboBox_user_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 means no item is selected, as after Items.Clear, so there is nothing to read.
            if (comboBox_user_select.SelectedIndex == -1)
            {
                return;
            }

            cmboItem tmpItem = (cmboItem)comboBox_user_select.SelectedItem;
            if (_horizontal_type == horizontal_type.date)
            {
                _service_draw_target = tmpItem.service;
            }
            else
            {
                _datetime_draw_target = tmpItem.date;
            }

            //再描画
            this.draw(_scroll_point);
        }

        private void Form_TableFormat_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees TableFormat's resources, then clears the parent's reference to this form.
            _TableFormat.dispose_resource();

            _parent_form._Form_TableFormat = null;
        }

        private void Form_TableFormat_Paint(object sender, PaintEventArgs e)
        {
            this.draw(_scroll_point);
        }

        private void panel_body_Scroll(object sender, ScrollEventArgs e)
        {
            // AutoScrollPosition is negative once scrolled, so it is negated. Scrolled down
            // 120 px gives Y = -120, stored as 120. Both axes are read whichever bar moved: Mono
            // reports the vertical bar's events as HorizontalScroll.
            this._scroll_point = new Point(-panel_body.AutoScrollPosition.X, -panel_body.AutoScrollPosition.Y);
            //再描画
            this.draw(_scroll_point);
        }

        private void panel_body_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only the vertical offset is read from the panel; the horizontal offset stays as the
            // last Scroll event stored it.
            int vertical_value = -panel_body.AutoScrollPosition.Y;
            this._scroll_point = new Point(this._scroll_point.X, vertical_value);

            //再描画
            this.draw(_scroll_point);
        }

        /// <summary>
        /// Keeps the form and panel sizes from the start of a drag; the Resize events raised during
        /// the drag compare against them.
        /// </summary>
        private void Form_TableFormat_ResizeBegin(object sender, EventArgs e)
        {
            //起点前のサイズを保持する
            this._form_size_org = this.Size;
            this._body_size_org = this.panel_body.Size;

            //パネル：最小サイズ
            this._body_size_minimum = this.panel_body.MinimumSize;
        }

        private void Form_TableFormat_Resize(object sender, EventArgs e)
        {
            exec_Resize();
        }

        private void Form_TableFormat_ResizeEnd(object sender, EventArgs e)
        {
            exec_Resize();
        }

        /// <summary>
        /// The panel grows or shrinks by the form's change since the baseline, clamped to its
        /// minimum size. For example, with a baseline form height of 520, a panel of 438 and a
        /// minimum of 438, a form height of 480 gives 438 - 40 = 398, which is raised to 438. A
        /// form 100 wider gives a panel 100 wider.
        /// </summary>
        private void exec_Resize()
        {
            // A Resize before Load (autoscaling while the form is built) has no sizes to measure
            // from; the panel keeps its own.
            if (this._form_size_org.IsEmpty) return;

            //サイズ（幅、高さ）を修正
            Size changed_form_size = this.Size;
            int changed_form_height = changed_form_size.Height - this._form_size_org.Height;

            int changed_body_height = this._body_size_org.Height + changed_form_height;
            if (changed_body_height < this._body_size_minimum.Height)
            {
                changed_body_height = this._body_size_minimum.Height;
            }


            int changed_form_width = changed_form_size.Width - this._form_size_org.Width;
            int changed_body_width = this._body_size_org.Width + changed_form_width;
            if (changed_body_width < this._body_size_minimum.Width)
            {
                changed_body_width = this._body_size_minimum.Width;
            }


            Size panelSize = this.panel_body.Size;
            //高さ
            panelSize.Height = changed_body_height;

            //幅
            panelSize.Width = changed_body_width;

            this.panel_body.Size = panelSize;

        }

        private void pictureBox_Program_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Asks TableFormat which program lies under the click; when none does it returns null
            // and nothing else happens.
            netRadio.NHK.Program program = _TableFormat.query_program_at_mouse_position(e.Location);

            Form_Detail frm = _parent_form._Form_Detail;
            if (program != null)
            {
                // An existing detail form on the parent is reused; otherwise a new one is created,
                // registered on the parent and shown.
                if (frm == null)
                {
                    //詳細画面がない場合はここで表示
                    frm = new Form_Detail();
                    frm._parent_form = this._parent_form;
                    _parent_form._Form_Detail = frm;   // 自分を親へ登録
                    frm.Show();
                }

                frm._program = program;
                frm.draw();
            }
        }



    }
}
