/*
 * Holds the look of the programme table and draws it. font_parameter and color_parameter keep font
 * and colour settings as plain fields. The static parameters class pairs each default_ value with
 * a prm_ copy that can be reset, loaded from or saved to the registry. TableFormat reads the prm_
 * values once, at construction, into pens, brushes and fonts. Each draw clears an off-screen
 * bitmap, paints programme blocks in channel or date columns and then the time and column labels
 * at the scroll offset. It records each block's rectangle so query_program_at_mouse_position can
 * map a point back to its programme.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace netRadio.view
{
	/// <summary>
	/// Font settings as a name, a point size and two style flags; get_Font builds a new Font on
	/// each call, and the caller owns and disposes it.
	/// </summary>
	public class font_parameter
	{
		public string name;

		public float size;

		public bool bold;

		public bool italic;

		public font_parameter(string n, float s, bool b, bool i)
		{
			name = n;
			size = s;
			bold = b;
			italic = i;
		}

		/// <summary>
		/// Bold replaces Regular, and italic is XOR-ed in; since Regular is zero, italic alone
		/// gives Italic and bold with italic gives Bold|Italic.
		/// </summary>
		public System.Drawing.Font get_Font()
		{
			System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
			if (bold)
				style = System.Drawing.FontStyle.Bold;
			if (italic)
				style = style ^ System.Drawing.FontStyle.Italic;
			return new System.Drawing.Font(name, size, style);
		}
		/// <summary>
		/// Returns an independent copy so that changing a prm_ setting never alters the default it
		/// came from.
		/// </summary>
		public font_parameter duplicate()
		{
			return new font_parameter(name, size, bold, italic);
		}

		/// <summary>
		/// The reverse of get_Font: it takes the name, size and style flags back from a chosen
		/// Font.
		/// </summary>
		public void set_parameter(System.Drawing.Font font)
		{
			name = font.Name;
			size = font.Size;
			bold = font.Bold;
			italic = font.Italic;
		}
	}

	/// <summary>
	/// Colour settings held as plain ARGB fields so that they can be stored in the registry and
	/// rebuilt into a Color.
	/// </summary>
	public class color_parameter
	{
		public int alpha;

		public int red;

		public int green;

		public int blue;

		public color_parameter(int a, int r, int g, int b)
		{
			alpha = a;
			red = r;
			green = g;
			blue = b;
		}

		/// <summary>
		/// FromArgb throws ArgumentException if any component is outside 0-255, and values loaded
		/// from the registry reach here unchecked.
		/// </summary>
		public System.Drawing.Color get_Color()
		{
			return System.Drawing.Color.FromArgb(alpha, red, green, blue);
		}

		/// <summary>
		/// Independent copy, used for the same reason as font_parameter.duplicate.
		/// </summary>
		public color_parameter duplicate()
		{
			return new color_parameter(alpha, red, green, blue);
		}
	}

	/// <summary>
	/// Static settings shared by every TableFormat; each prm_ field starts as a copy of its
	/// default_ partner.
	/// </summary>
	public class parameters
	{
		/// <summary>
		/// Replaces every prm_ object with a fresh copy, so code still holding an old object, such
		/// as resources an existing TableFormat already built, keeps the old values.
		/// </summary>
		public static void reset_value()
		{
			//番組フォント
			prm_font_program = default_font_program.duplicate();
			prm_font_color_program = default_font_color_program.duplicate();
			prm_back_color_program = default_back_color_program.duplicate();

			//時刻フォント
			prm_font_time = default_font_time.duplicate();
			prm_font_color_time = default_font_color_time.duplicate();
			prm_back_color_time = default_back_color_time.duplicate();

			//列フォント
			prm_font_horizontal = default_font_horizontal.duplicate();
			prm_font_color_horizontal = default_font_color_horizontal.duplicate();
			prm_back_color_horizontal = default_back_color_horizontal.duplicate();

			//ラインカラー
			prm_line_color = default_line_color.duplicate();
			prm_line_width = default_line_width;
		}

		public static void read_registry()
		{
			// CreateSubKey opens the key or creates it, so the first run also works; each GetValue
			// falls back to the matching default when the value is missing.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(constants.RegistryKey);
			prm_font_program.name = regkey.GetValue("font_program_name", default_font_program.name).ToString();
			// Values go through ToString and Parse on their way back: floats and bools are stored
			// as text, so float.Parse and bool.Parse must read the text that write_registry
			// produced under the same culture.
			prm_font_program.size = float.Parse(regkey.GetValue("font_program_size", default_font_program.size).ToString());
			prm_font_program.bold = bool.Parse(regkey.GetValue("font_program_bold", default_font_program.bold).ToString());
			prm_font_program.italic = bool.Parse(regkey.GetValue("font_program_italic", default_font_program.italic).ToString());
			// Integers were stored as DWORD values, and ToString then int.Parse turns the returned
			// boxed int back into an int.
			prm_font_color_program.alpha = int.Parse(regkey.GetValue("font_color_program.alpha", default_font_color_program.alpha).ToString());
			prm_font_color_program.red = int.Parse(regkey.GetValue("font_color_program.red", default_font_color_program.red).ToString());
			prm_font_color_program.green = int.Parse(regkey.GetValue("font_color_program.green", default_font_color_program.green).ToString());
			prm_font_color_program.blue = int.Parse(regkey.GetValue("font_color_program.blue", default_font_color_program.blue).ToString());
			prm_back_color_program.alpha = int.Parse(regkey.GetValue("back_color_program.alpha", default_back_color_program.alpha).ToString());
			prm_back_color_program.red = int.Parse(regkey.GetValue("back_color_program.red", default_back_color_program.red).ToString());
			prm_back_color_program.green = int.Parse(regkey.GetValue("back_color_program.green", default_back_color_program.green).ToString());
			prm_back_color_program.blue = int.Parse(regkey.GetValue("back_color_program.blue", default_back_color_program.blue).ToString());

			prm_font_time.name = regkey.GetValue("font_time_name", default_font_time.name).ToString();
			prm_font_time.size = float.Parse(regkey.GetValue("font_time_size", default_font_time.size).ToString());
			prm_font_time.bold = bool.Parse(regkey.GetValue("font_time_bold", default_font_time.bold).ToString());
			prm_font_time.italic = bool.Parse(regkey.GetValue("font_time_italic", default_font_time.italic).ToString());
			prm_font_color_time.alpha = int.Parse(regkey.GetValue("font_color_time.alpha", default_font_color_time.alpha).ToString());
			prm_font_color_time.red = int.Parse(regkey.GetValue("font_color_time.red", default_font_color_time.red).ToString());
			prm_font_color_time.green = int.Parse(regkey.GetValue("font_color_time.green", default_font_color_time.green).ToString());
			prm_font_color_time.blue = int.Parse(regkey.GetValue("font_color_time.blue", default_font_color_time.blue).ToString());
			prm_back_color_time.alpha = int.Parse(regkey.GetValue("back_color_time.alpha", default_back_color_time.alpha).ToString());
			prm_back_color_time.red = int.Parse(regkey.GetValue("back_color_time.red", default_back_color_time.red).ToString());
			prm_back_color_time.green = int.Parse(regkey.GetValue("back_color_time.green", default_back_color_time.green).ToString());
			prm_back_color_time.blue = int.Parse(regkey.GetValue("back_color_time.blue", default_back_color_time.blue).ToString());

			prm_font_horizontal.name = regkey.GetValue("font_horizontal_name", default_font_horizontal.name).ToString();
			prm_font_horizontal.size = float.Parse(regkey.GetValue("font_horizontal_size", default_font_horizontal.size).ToString());
			prm_font_horizontal.bold = bool.Parse(regkey.GetValue("font_horizontal_bold", default_font_horizontal.bold).ToString());
			prm_font_horizontal.italic = bool.Parse(regkey.GetValue("font_horizontal_italic", default_font_horizontal.italic).ToString());
			prm_font_color_horizontal.alpha = int.Parse(regkey.GetValue("font_color_horizontal.alpha", default_font_color_horizontal.alpha).ToString());
			prm_font_color_horizontal.red = int.Parse(regkey.GetValue("font_color_horizontal.red", default_font_color_horizontal.red).ToString());
			prm_font_color_horizontal.green = int.Parse(regkey.GetValue("font_color_horizontal.green", default_font_color_horizontal.green).ToString());
			prm_font_color_horizontal.blue = int.Parse(regkey.GetValue("font_color_horizontal.blue", default_font_color_horizontal.blue).ToString());
			prm_back_color_horizontal.alpha = int.Parse(regkey.GetValue("back_color_horizontal.alpha", default_back_color_horizontal.alpha).ToString());
			prm_back_color_horizontal.red = int.Parse(regkey.GetValue("back_color_horizontal.red", default_back_color_horizontal.red).ToString());
			prm_back_color_horizontal.green = int.Parse(regkey.GetValue("back_color_horizontal.green", default_back_color_horizontal.green).ToString());
			prm_back_color_horizontal.blue = int.Parse(regkey.GetValue("back_color_horizontal.blue", default_back_color_horizontal.blue).ToString());

			prm_line_color.alpha = int.Parse(regkey.GetValue("line_color.alpha", default_line_color.alpha).ToString());
			prm_line_color.red = int.Parse(regkey.GetValue("line_color.red", default_line_color.red).ToString());
			prm_line_color.green = int.Parse(regkey.GetValue("line_color.green", default_line_color.green).ToString());
			prm_line_color.blue = int.Parse(regkey.GetValue("line_color.blue", default_line_color.blue).ToString());

			// A text value that cannot be parsed throws here, and the key is then left open
			// because Close is never reached.
			prm_line_width = float.Parse(regkey.GetValue("line_width", default_line_width).ToString());
			regkey.Close();
		}

		public static void write_registry()
		{
			// Every value name here must match the name read_registry uses for the same field, or
			// that setting silently falls back to its default on the next load.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(constants.RegistryKey);
			regkey.SetValue("font_program_name", prm_font_program.name);
			// SetValue stores a float as its string form; the int colour components below are
			// stored as DWORD values.
			regkey.SetValue("font_program_size", prm_font_program.size);
			regkey.SetValue("font_program_bold", prm_font_program.bold);
			regkey.SetValue("font_program_italic", prm_font_program.italic);
			regkey.SetValue("font_color_program.alpha", prm_font_color_program.alpha);
			regkey.SetValue("font_color_program.red", prm_font_color_program.red);
			regkey.SetValue("font_color_program.green", prm_font_color_program.green);
			regkey.SetValue("font_color_program.blue", prm_font_color_program.blue);
			regkey.SetValue("back_color_program.alpha", prm_back_color_program.alpha);
			regkey.SetValue("back_color_program.red", prm_back_color_program.red);
			regkey.SetValue("back_color_program.green", prm_back_color_program.green);
			regkey.SetValue("back_color_program.blue", prm_back_color_program.blue);

			regkey.SetValue("font_time_name", prm_font_time.name);
			regkey.SetValue("font_time_size", prm_font_time.size);
			regkey.SetValue("font_time_bold", prm_font_time.bold);
			regkey.SetValue("font_time_italic", prm_font_time.italic);
			regkey.SetValue("font_color_time.alpha", prm_font_color_time.alpha);
			regkey.SetValue("font_color_time.red", prm_font_color_time.red);
			regkey.SetValue("font_color_time.green", prm_font_color_time.green);
			regkey.SetValue("font_color_time.blue", prm_font_color_time.blue);
			regkey.SetValue("back_color_time.alpha", prm_back_color_time.alpha);
			regkey.SetValue("back_color_time.red", prm_back_color_time.red);
			regkey.SetValue("back_color_time.green", prm_back_color_time.green);
			regkey.SetValue("back_color_time.blue", prm_back_color_time.blue);

			regkey.SetValue("font_horizontal_name", prm_font_horizontal.name);
			regkey.SetValue("font_horizontal_size", prm_font_horizontal.size);
			regkey.SetValue("font_horizontal_bold", prm_font_horizontal.bold);
			regkey.SetValue("font_horizontal_italic", prm_font_horizontal.italic);
			regkey.SetValue("font_color_horizontal.alpha", prm_font_color_horizontal.alpha);
			regkey.SetValue("font_color_horizontal.red", prm_font_color_horizontal.red);
			regkey.SetValue("font_color_horizontal.green", prm_font_color_horizontal.green);
			regkey.SetValue("font_color_horizontal.blue", prm_font_color_horizontal.blue);
			regkey.SetValue("back_color_horizontal.alpha", prm_back_color_horizontal.alpha);
			regkey.SetValue("back_color_horizontal.red", prm_back_color_horizontal.red);
			regkey.SetValue("back_color_horizontal.green", prm_back_color_horizontal.green);
			regkey.SetValue("back_color_horizontal.blue", prm_back_color_horizontal.blue);

			regkey.SetValue("line_color.alpha", prm_line_color.alpha);
			regkey.SetValue("line_color.red", prm_line_color.red);
			regkey.SetValue("line_color.green", prm_line_color.green);
			regkey.SetValue("line_color.blue", prm_line_color.blue);

			// Closing the key commits the values written above.
			regkey.SetValue("line_width", prm_line_width);
			regkey.Close();
		}

		//番組フォント
		static font_parameter default_font_program = new font_parameter("メイリオ", 8, true, false);
		/// <summary>
		/// Static initializers run in textual order, so each default_ field must be declared before
		/// the prm_ field that duplicates it, or duplicate would be called on null.
		/// </summary>
		public static font_parameter prm_font_program = default_font_program.duplicate();
		//番組フォントカラー
		static color_parameter default_font_color_program = new color_parameter(255, 0, 0, 255);
		/// <summary>
		/// Defaults are opaque, with alpha 255; the programme text default is pure blue and its
		/// background white.
		/// </summary>
		public static color_parameter prm_font_color_program = default_font_color_program.duplicate();
		//番組バックカラー
		static color_parameter default_back_color_program = new color_parameter(255, 255, 255, 255);
		public static color_parameter prm_back_color_program = default_back_color_program.duplicate();

		//時刻フォント
		static font_parameter default_font_time = new font_parameter("メイリオ", 10, true, false);
		public static font_parameter prm_font_time = default_font_time.duplicate();
		//時刻フォントカラー
		static color_parameter default_font_color_time = new color_parameter(255, 0, 0, 0);
		public static color_parameter prm_font_color_time = default_font_color_time.duplicate();
		//時刻バックカラー
		static color_parameter default_back_color_time = new color_parameter(255, 220, 221, 221);
		public static color_parameter prm_back_color_time = default_back_color_time.duplicate();

		//列フォント
		static font_parameter default_font_horizontal = new font_parameter("メイリオ", 10, true, false);
		public static font_parameter prm_font_horizontal = default_font_horizontal.duplicate();
		//列フォントカラー
		static color_parameter default_font_color_horizontal = new color_parameter(255, 0, 0, 0);
		public static color_parameter prm_font_color_horizontal = default_font_color_horizontal.duplicate();
		//列バックカラー
		static color_parameter default_back_color_horizontal = new color_parameter(255, 161, 240, 240);
		public static color_parameter prm_back_color_horizontal = default_back_color_horizontal.duplicate();

		//ラインカラー
		static color_parameter default_line_color = new color_parameter(255, 0, 0, 0);
		public static color_parameter prm_line_color = default_line_color.duplicate();

		//ラインカラー太さ
		static float default_line_width = 1;
		/// <summary>
		/// A plain float, so it is copied by value rather than duplicated.
		/// </summary>
		public static float prm_line_width = default_line_width;
	}

	/// <summary>
	/// Draws the programme table into its own bitmap and keeps the rectangle of each drawn
	/// programme for hit testing.
	/// </summary>
	public class TableFormat
	{
		/// <summary>
		/// Keys are compared by value, so two programmes drawn into the identical rectangle keep
		/// only the first.
		/// </summary>
		Dictionary<System.Drawing.RectangleF, netRadio.NHK.Program> _program_position = new Dictionary<System.Drawing.RectangleF, netRadio.NHK.Program>();
		/// <summary>
		/// Public so that the owner can paint this bitmap on screen after each draw.
		/// </summary>
		public System.Drawing.Bitmap _myBitmap;
		public System.Drawing.Graphics _Graphics;
		/// <summary>
		/// Chooses whether columns are channels or dates; draw sets it before each drawing pass.
		/// </summary>
		Form_TableFormat.horizontal_type _column_type;
		netRadio.NHK.Service _service_draw_target;
		/// <summary>
		/// In channel mode this fixes the day to show; _service_draw_target fixes the channel in
		/// date mode.
		/// </summary>
		DateTime _datetime_draw_target;

		//画面に表示したイメージのパラメター
		float _span_for_hour;
		float _span_for_column;
		float _span_for_label_Y;
		float _span_for_label_X;

		/// <summary>
		/// Programmes to draw, filtered per column on every pass.
		/// </summary>
		List<netRadio.NHK.Program> _programList_target;

		//描画リソース
		System.Drawing.SolidBrush drawBrush_prm_back_color_program;
		System.Drawing.SolidBrush drawBrush_prm_font_color_program;
		System.Drawing.Font drawFont_prm_font_program;
		System.Drawing.StringFormat drawFormat_font_program;

		System.Drawing.SolidBrush drawBrush_prm_back_color_time;
		System.Drawing.SolidBrush drawBrush_prm_font_color_time;
		System.Drawing.Font drawFont_prm_font_time;
		System.Drawing.StringFormat drawFormat_font_time;

		System.Drawing.SolidBrush drawBrush_prm_back_color_horizontal;
		System.Drawing.SolidBrush drawBrush_prm_font_color_horizontal;
		System.Drawing.Font drawFont_prm_font_horizontal;
		System.Drawing.StringFormat drawFormat_font_horizontal;

		System.Drawing.Pen myPen_program_line;

		/// <summary>
		/// The bitmap must exist before drawing, and the resources capture the parameter values
		/// current at construction time.
		/// </summary>
		public TableFormat()
		{
			initialize_parameters();
			initialize_resource();
		}

		/// <summary>
		/// Can be called again to rebuild the bitmap; it disposes the old bitmap and graphics
		/// first.
		/// </summary>
		public void initialize_parameters()
		{
			if (_myBitmap != null)
				_myBitmap.Dispose();
			if (_Graphics != null)
				_Graphics.Dispose();

			//画面に表示したイメージ
			_span_for_hour = 200;
			_span_for_column = 300;
			_span_for_label_Y = 25;
			_span_for_label_X = 25;

			// 25 + 300 × 8 = 2425 pixels, so eight columns fit and any column after the eighth
			// falls outside the bitmap.
			int Image_Width = (int)(_span_for_label_X + _span_for_column * 8);
			//24時間分＋１時間分の縦幅
			int Image_Height = (int)(_span_for_label_Y + _span_for_hour * 24 + _span_for_hour);

			// Height is 25 + 200 × 24 + 200 = 5025 pixels.
			_myBitmap = new System.Drawing.Bitmap(Image_Width, Image_Height);
			_Graphics = System.Drawing.Graphics.FromImage(_myBitmap);
		}

		void initialize_resource()
		{
			// Colours and fonts come from the current parameters values, so later setting changes
			// take effect only in a new TableFormat.
			myPen_program_line = new System.Drawing.Pen(parameters.prm_line_color.get_Color(), parameters.prm_line_width);

			drawBrush_prm_back_color_program = new System.Drawing.SolidBrush(parameters.prm_back_color_program.get_Color());
			drawFont_prm_font_program = parameters.prm_font_program.get_Font();
			drawBrush_prm_font_color_program = new System.Drawing.SolidBrush(parameters.prm_font_color_program.get_Color());
			drawFormat_font_program = new System.Drawing.StringFormat();
			// Programme text starts at the top-left corner of its block, while time and column
			// labels are centred.
			drawFormat_font_program.Alignment = System.Drawing.StringAlignment.Near;
			drawFormat_font_program.LineAlignment = System.Drawing.StringAlignment.Near;

			drawBrush_prm_back_color_time = new System.Drawing.SolidBrush(parameters.prm_back_color_time.get_Color());
			drawFont_prm_font_time = parameters.prm_font_time.get_Font();
			drawBrush_prm_font_color_time = new System.Drawing.SolidBrush(parameters.prm_font_color_time.get_Color());
			drawFormat_font_time = new System.Drawing.StringFormat();
			drawFormat_font_time.Alignment = System.Drawing.StringAlignment.Center;
			drawFormat_font_time.LineAlignment = System.Drawing.StringAlignment.Center;

			drawBrush_prm_back_color_horizontal = new System.Drawing.SolidBrush(parameters.prm_back_color_horizontal.get_Color());
			drawFont_prm_font_horizontal = parameters.prm_font_horizontal.get_Font();
			drawBrush_prm_font_color_horizontal = new System.Drawing.SolidBrush(parameters.prm_font_color_horizontal.get_Color());
			drawFormat_font_horizontal = new System.Drawing.StringFormat();
			drawFormat_font_horizontal.Alignment = System.Drawing.StringAlignment.Center;
			drawFormat_font_horizontal.LineAlignment = System.Drawing.StringAlignment.Center;
		}

		/// <summary>
		/// After this the object cannot draw; initialize_parameters would rebuild the bitmap but
		/// not the pens, brushes and fonts.
		/// </summary>
		public void dispose_resource()
		{
			myPen_program_line.Dispose();

			drawBrush_prm_back_color_program.Dispose();
			drawFont_prm_font_program.Dispose();
			drawBrush_prm_font_color_program.Dispose();
			drawFormat_font_program.Dispose();

			drawBrush_prm_back_color_time.Dispose();
			drawFont_prm_font_time.Dispose();
			drawBrush_prm_font_color_time.Dispose();
			drawFormat_font_time.Dispose();

			drawBrush_prm_back_color_horizontal.Dispose();
			drawFont_prm_font_horizontal.Dispose();
			drawBrush_prm_font_color_horizontal.Dispose();
			drawFormat_font_horizontal.Dispose();

			_myBitmap.Dispose();
			_Graphics.Dispose();
		}

		/// <summary>
		/// Draws with no scroll offset, so the labels sit at the top and left edges of the bitmap.
		/// </summary>
		public void draw(Form_TableFormat.horizontal_type tt, List<netRadio.NHK.Program> plist, netRadio.NHK.Service svc, DateTime dd)
		{
			// Rectangles from the previous drawing pass are cleared so that hit tests only match
			// what is now on the bitmap.
			_program_position.Clear();

			_column_type = tt;
			_programList_target = plist;
			_service_draw_target = svc;
			_datetime_draw_target = dd;

			_Graphics.Clear(System.Drawing.Color.White);
			draw_all(new System.Drawing.Point(0, 0));
		}
		/// <summary>
		/// Same as the overload above, except that the labels are placed at the scroll offset so
		/// they stay at the visible edge while the programme area moves.
		/// </summary>
		public void draw(Form_TableFormat.horizontal_type tt, List<netRadio.NHK.Program> plist, netRadio.NHK.Service svc, DateTime dd, System.Drawing.Point scroll)
		{
			_program_position.Clear();

			_column_type = tt;
			_programList_target = plist;
			_service_draw_target = svc;
			_datetime_draw_target = dd;

			_Graphics.Clear(System.Drawing.Color.White);
			draw_all(scroll);
		}

		/// <summary>
		/// Programmes go first and labels second, so the labels are painted over any block that
		/// lies under them.
		/// </summary>
		void draw_all(System.Drawing.Point scroll)
		{
			//番組を描画
			draw_program();

			//ラベルを描画
			draw_label(scroll);
		}

		void draw_label(System.Drawing.Point scroll)
		{
			//左端に時刻のラベルを描画
			draw_time_label(scroll);

			//上側に列ラベルを描画する
			draw_horizontal_label(scroll);
		}

		void draw_horizontal_label(System.Drawing.Point scroll)
		{
			// cnt is the column index; both branches walk the same dictionary keys in the same
			// order as draw_channel_dir and draw_date_dir, so label i sits over column i.
			int cnt = 0;
			if (_column_type == Form_TableFormat.horizontal_type.channel)
			{
				foreach (string code in netRadio.NHK.ListAPI._service_on_program.Keys)
				{
					netRadio.NHK.Service s = netRadio.NHK.ListAPI._service_on_program[code];
					draw_horizontal_label(s.name, cnt, scroll);
					cnt++;
				}
			}
			else
			{
				foreach (DateTime date in netRadio.NHK.ListAPI._date_on_program.Keys)
				{
					// The abbreviated day name follows the current culture.
					draw_horizontal_label(date.ToString("MM/dd(ddd)"), cnt, scroll);
					cnt++;
				}
			}

		}
		//水平ラベルを描画
		void draw_horizontal_label(string label, int column, System.Drawing.Point scroll)
		{
			System.Drawing.Graphics g = _Graphics;
			// For example column 2 starts at x = 25 + 300 × 2 = 625 and ends at 925.
			float fromX = _span_for_label_X + _span_for_column * column;
			float toX = fromX + _span_for_column;
			// Using scroll.Y keeps the column label row at the top of the visible area.
			float fromY = scroll.Y;
			float toY = fromY + _span_for_label_Y;

			//塗りつぶし
			g.FillRectangle(this.drawBrush_prm_back_color_horizontal,
							new System.Drawing.RectangleF(fromX, fromY, (toX - fromX), (toY - fromY)));
			//枠線
			g.DrawRectangle(myPen_program_line, fromX, fromY, toX - fromX, toY - fromY);
			//ラベル
			g.DrawString(label, drawFont_prm_font_horizontal, drawBrush_prm_font_color_horizontal,
				new System.Drawing.RectangleF(fromX, fromY, toX - fromX, toY - fromY), drawFormat_font_horizontal);
		}

		//垂直ラベル（左端に表示するラベル）を描画
		void draw_time_label(System.Drawing.Point scroll)
		{
			// 0時から23時まで描画する
			for (int i = 0; i < 24; i++)
			{
				// Each hour row runs from get_Y_from_Time(hour, 0) to the start of the next hour.
				draw_time_label(i, scroll);
			}
		}
		//垂直ラベルを描画
		void draw_time_label(int hour, System.Drawing.Point scroll)
		{
			System.Drawing.Graphics g = _Graphics;
			// Using scroll.X keeps the time labels at the left of the visible area.
			float fromX = scroll.X;
			float toX = fromX + _span_for_label_X;
			float fromY = get_Y_from_Time(hour, 0);
			// For hour 23 this gives 25 + 200 × 24 = 4825, leaving the last 200 pixels of the
			// bitmap without a time label.
			float toY = get_Y_from_Time(hour + 1, 0);

			//塗りつぶし
			g.FillRectangle(this.drawBrush_prm_back_color_time,
							new System.Drawing.RectangleF(fromX, fromY, (toX - fromX), (toY - fromY)));
			//枠線
			g.DrawRectangle(myPen_program_line, fromX, fromY, (toX - fromX), (toY - fromY));
			//ラベル
			string label = string.Format("{0}", hour);
			g.DrawString(label, drawFont_prm_font_time, drawBrush_prm_font_color_time,
				new System.Drawing.RectangleF(fromX, fromY, toX - fromX, toY - fromY), drawFormat_font_time);
		}

		//番組を描画
		void draw_program()
		{
			if (_column_type == Form_TableFormat.horizontal_type.channel)
				draw_channel_dir();
			else
				draw_date_dir();
		}

		void draw_date_dir()
		{
			// Every date column scans the whole programme list, so the work is dates × programmes.
			int cnt = 0;
			foreach (DateTime dt in netRadio.NHK.ListAPI._date_on_program.Keys)
			{
				foreach (netRadio.NHK.Program target in _programList_target)
				{
					if (isTagetProgram(target, _service_draw_target, dt))
					{
						draw_program(target, cnt);
					}
				}
				cnt++;
			}

		}
		void draw_channel_dir()
		{
			netRadio.NHK.Service svc;
			int cnt = 0;
			// Column order follows the service dictionary's key order, the same order
			// draw_horizontal_label uses for the channel labels.
			foreach (string servicecode in netRadio.NHK.ListAPI._service_on_program.Keys)
			{
				svc = netRadio.NHK.ListAPI._service_on_program[servicecode];
				foreach (netRadio.NHK.Program target in _programList_target)
				{
					if (isTagetProgram(target, svc, _datetime_draw_target))
					{
						draw_program(target, cnt);
					}
				}
				cnt++;
			}

		}
		void draw_program(netRadio.NHK.Program prm, int column)
		{
			System.Drawing.Graphics g = _Graphics;
			// Blocks are placed in bitmap coordinates and ignore the scroll offset.
			float fromX = _span_for_label_X + _span_for_column * column;
			float toX;
			toX = fromX + _span_for_column;
			System.DateTime start = prm.get_start_DateTime();
			System.DateTime end = prm.get_end_DateTime();
			// For example a start of 10:30 gives 25 + 2000 + 100 = 2125.
			float fromY = get_Y_from_Time(start.Hour, start.Minute);
			// A programme that ends at or after midnight is drawn to the bottom of its start day.
			float toY = end.Date > start.Date ? get_Y_from_Time(24, 0) : get_Y_from_Time(end.Hour, end.Minute);
			System.Drawing.RectangleF rectF = new System.Drawing.RectangleF(fromX, fromY, (toX - fromX), (toY - fromY));

			//塗りつぶし
			g.FillRectangle(this.drawBrush_prm_back_color_program, rectF);
			//枠線
			g.DrawRectangle(myPen_program_line, fromX, fromY, toX - fromX, toY - fromY);
			//番組のラベル
			string label = start.ToString("mm ") + prm.title;
			g.DrawString(label, drawFont_prm_font_program, drawBrush_prm_font_color_program, rectF, drawFormat_font_program);

			//番組を見つけられるように位置情報を保持する
			if (!_program_position.ContainsKey(rectF))
			{
				// Only the first programme stored for a given rectangle is kept.
				_program_position.Add(rectF, prm);
			}
		}

		/// <summary>
		/// Returns the programme whose block strictly contains the point, or null if none does or
		/// nothing has been drawn yet. The point must be in bitmap coordinates, points on a border
		/// miss, and labels are not recorded, so a point on a label over a block still returns that
		/// block.
		/// </summary>
		public netRadio.NHK.Program query_program_at_mouse_position(System.Drawing.Point pos)
		{
			System.Drawing.PointF pF = new System.Drawing.PointF(pos.X, pos.Y);

			foreach (System.Drawing.RectangleF rc in _program_position.Keys)
			{
				if (pF.X > rc.X && pF.X < (rc.X + rc.Width) &&
					pF.Y > rc.Y && pF.Y < (rc.Y + rc.Height))
				{
					return _program_position[rc];
				}
			}
			return null;
		}
		#region　汎用関数

		/// <summary>
		/// A programme belongs to a column when its service code matches and its start falls on the
		/// same calendar day; the time of day is ignored, so a show that starts before midnight
		/// stays in its starting day's column.
		/// </summary>
		bool isTagetProgram(netRadio.NHK.Program prm, netRadio.NHK.Service svc, System.DateTime date)
		{
			//サービスの比較
			if (!prm.service.code.Equals(svc.code))
			{
				return false;
			}

			//日付の比較
			System.DateTime prmdate = prm.get_start_DateTime();
			if (prmdate.Year != date.Year)
			{
				return false;
			}
			if (prmdate.Month != date.Month)
			{
				return false;
			}
			if (prmdate.Day != date.Day)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The minute fraction uses float division; for example 10:30 gives 25 + 10 × 200 + 200 ×
		/// 0.5 = 2125, whereas integer division would drop every minute under 60.
		/// </summary>
		float get_Y_from_Time(int hour, int minute)
		{
			return _span_for_label_Y + hour * _span_for_hour + _span_for_hour * (minute / 60.0f);
		}
		#endregion
	}


}
