// Stand-in for DataDynamics.SpreadBuilder (part of ActiveReports), which no registry serves.
// It holds only what com.dratetor.util.ExcelUtil calls, and hands the work on to NPOI's
// HSSFWorkbook, so that Save writes a real Excel (.xls) file.
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

namespace DataDynamics.SpreadBuilder
{
	public class Workbook
	{
		private readonly HSSFWorkbook book = new HSSFWorkbook();

		public Workbook()
		{
			Sheets = new Sheets(book);
		}

		public Sheets Sheets { get; private set; }

		public void Save(string fileName)
		{
			using (FileStream stream = new FileStream(fileName, FileMode.Create))
			{
				book.Write(stream);
			}
		}
	}

	public class Sheets
	{
		private readonly HSSFWorkbook book;

		internal Sheets(HSSFWorkbook book)
		{
			this.book = book;
		}

		public Sheet this[int index]
		{
			get { return new Sheet(book, index); }
		}

		public Sheet AddNew()
		{
			book.CreateSheet("Sheet" + (book.NumberOfSheets + 1));
			return this[book.NumberOfSheets - 1];
		}
	}

	public class Sheet
	{
		private readonly HSSFWorkbook book;
		private readonly int index;

		internal Sheet(HSSFWorkbook book, int index)
		{
			this.book = book;
			this.index = index;
		}

		public string Name
		{
			get { return book.GetSheetName(index); }
			set { book.SetSheetName(index, value); }
		}

		public Cell Cell(int row, int column)
		{
			ISheet sheet = book.GetSheetAt(index);
			IRow cellRow = sheet.GetRow(row) ?? sheet.CreateRow(row);
			return new Cell(book, cellRow.GetCell(column) ?? cellRow.CreateCell(column));
		}

		public Column Columns(short column)
		{
			return new Column(book.GetSheetAt(index), column);
		}
	}

	public class Cell
	{
		private readonly HSSFWorkbook book;
		private readonly ICell cell;

		internal Cell(HSSFWorkbook book, ICell cell)
		{
			this.book = book;
			this.cell = cell;
		}

		public void SetValue(string value)
		{
			cell.SetCellValue(value);
		}

		public bool FontBold
		{
			set
			{
				IFont font = book.CreateFont();
				font.IsBold = value;
				OwnStyle().SetFont(font);
			}
		}

		public Color FillColor
		{
			set
			{
				HSSFPalette palette = book.GetCustomPalette();
				HSSFColor color = palette.FindColor(value.R, value.G, value.B);
				if (color == null)
				{
					// The colour takes the last palette entry that no fill uses, so the file holds it as asked.
					short index = 0x3F;
					while (FillUses(index))
					{
						index--;
					}
					palette.SetColorAtIndex(index, value.R, value.G, value.B);
					color = palette.GetColor(index);
				}
				ICellStyle style = OwnStyle();
				style.FillForegroundColor = color.Indexed;
				style.FillPattern = FillPattern.SolidForeground;
			}
		}

		private bool FillUses(short index)
		{
			for (short i = 0; i < book.NumCellStyles; i++)
			{
				ICellStyle style = book.GetCellStyleAt(i);
				if (style.FillPattern != FillPattern.NoFill && style.FillForegroundColor == index)
				{
					return true;
				}
			}
			return false;
		}

		// A cell that still has the workbook's default style (index 15, that of every new cell) gets a style of its own first.
		private ICellStyle OwnStyle()
		{
			if (cell.CellStyle.Index == 0x0F)
			{
				cell.CellStyle = book.CreateCellStyle();
			}
			return cell.CellStyle;
		}
	}

	public class Column
	{
		private readonly ISheet sheet;
		private readonly short column;

		internal Column(ISheet sheet, short column)
		{
			this.sheet = sheet;
			this.column = column;
		}

		// SpreadBuilder's widths are in twips; Excel's in 1/256 of a character (7 pixels, 15 twips a pixel).
		public float Width
		{
			set { sheet.SetColumnWidth(column, (int)(value * 256f / (15f * 7f))); }
		}
	}
}
