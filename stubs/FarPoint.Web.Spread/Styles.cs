// Stand-in for FarPoint Spread for Web Forms: the styles, borders, list items and settings that
// com.dratetor.util.spread.SpreadUtil passes to the sheets and the spread. It renders nothing.
using System.Drawing;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
	public class StyleInfo
	{
		private FontInfo font;

		public StyleInfo()
		{
		}

		internal StyleInfo(StyleInfo other)
		{
			HorizontalAlign = other.HorizontalAlign;
			VerticalAlign = other.VerticalAlign;
			font = other.font;
		}

		public HorizontalAlign HorizontalAlign { get; set; }

		public VerticalAlign VerticalAlign { get; set; }

		public FontInfo Font
		{
			get { return font ?? (font = new Style().Font); }
			set { font = value; }
		}
	}

	public class Border
	{
		public Border(System.Web.UI.WebControls.BorderStyle style, Color color, int size)
		{
			Style = style;
			Color = color;
			Size = size;
		}

		public System.Web.UI.WebControls.BorderStyle Style { get; private set; }

		public Color Color { get; private set; }

		public int Size { get; private set; }
	}

	public class ListItem
	{
		public ListItem(string text, string value)
		{
			Text = text;
			Value = value;
		}

		public string Text { get; set; }

		public string Value { get; set; }
	}

	public enum ButtonType
	{
		PushButton,
		LinkButton,
		ImageButton
	}

	public enum ScrollBarPolicy
	{
		AsNeeded,
		Always,
		Never
	}

	public enum OperationMode
	{
		Normal,
		ReadOnly,
		RowMode,
		SingleSelect,
		MultiSelect
	}
}
