// Stand-in for FarPoint Spread for Web Forms: the spread control with its sheets and the
// appearance settings that com.dratetor.util.spread.SpreadUtil sets. It renders nothing.
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI.WebControls;

namespace FarPoint.Web.Spread
{
	public class FpSpread : WebControl
	{
		public FpSpread()
		{
			Sheets = new SheetViewCollection();
			ColumnHeader = new HeaderSettings();
			RowHeader = new HeaderSettings();
			Pager = new PagerSettings();
			CommandBar = new CommandBarSettings();
		}

		public SheetViewCollection Sheets { get; private set; }

		public HeaderSettings ColumnHeader { get; private set; }

		public HeaderSettings RowHeader { get; private set; }

		public PagerSettings Pager { get; private set; }

		public CommandBarSettings CommandBar { get; private set; }

		public ScrollBarPolicy VerticalScrollBarPolicy { get; set; }

		public ScrollBarPolicy HorizontalScrollBarPolicy { get; set; }
	}

	/// <summary>The spread's sheets; a larger count adds new sheets, a smaller one drops the last.</summary>
	public class SheetViewCollection
	{
		private readonly List<SheetView> sheets = new List<SheetView> { new SheetView() };

		public int Count
		{
			get { return sheets.Count; }
			set { Lists.Resize(sheets, value); }
		}

		public SheetView this[int index]
		{
			get { return sheets[index]; }
		}
	}

	public class HeaderSettings
	{
		public bool Visible { get; set; } = true;
	}

	public class PagerSettings
	{
		private readonly Style style = new Style();

		public int PageCount { get; set; }

		public Color ForeColor { get; set; }

		public Color BackColor { get; set; }

		public FontInfo Font
		{
			get { return style.Font; }
		}

		public PagerMode Mode { get; set; }

		public PagerPosition Position { get; set; }

		public HorizontalAlign Align { get; set; }
	}

	public class CommandBarSettings
	{
		private readonly Style style = new Style();

		public bool Visible { get; set; } = true;

		public Color BackColor { get; set; }

		public Color ButtonFaceColor { get; set; }

		public Color ButtonHighlightColor { get; set; }

		public Color ButtonShadowColor { get; set; }

		public Color ButtonTextColor { get; set; }

		public ButtonType ButtonType { get; set; }

		public FontInfo Font
		{
			get { return style.Font; }
		}
	}
}
