/*
 * Pairs a display string with a nibble string, and shows only the display string when converted to
 * text.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

namespace netRadio.NHK
{
	public class Genre
	{
		public string content;
		public string nibble;
		public Genre(string cc, string nn)
		{
			content = cc;
			nibble = nn;
		}
		public override string ToString()
		{
			return content;
		}
	}
}
