// Stand-in for FarPoint Spread for Web Forms: a sheet as a plain in-memory model of its cells,
// columns, rows, headers and models, holding what com.dratetor.util.spread.SpreadUtil sets and
// reads. A range of cells sets every cell and reads its first; a cell with no cell type or
// style of its own takes its column's; its text and value follow each other through the cell
// type. It renders nothing.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread.Model;

namespace FarPoint.Web.Spread
{
	internal class CellData
	{
		public object Value;
		public BaseCellType CellType;
		public StyleInfo Style;
		public Border Border;
		public bool Locked;
		public string Formula;
	}

	internal class ColumnData
	{
		public BaseCellType CellType;
		public StyleInfo Style;
		public int Width = 100;
		public bool Visible = true;
		public string DataField;
		public string Formula;
	}

	internal class RowData
	{
		public int Height = 22;
		public bool Visible = true;
	}

	/// <summary>The cells of a sheet or of a header, with the columns they take their cell type from.</summary>
	internal class CellStore
	{
		public Dictionary<(int Row, int Column), CellData> Cells = new Dictionary<(int, int), CellData>();
		public Dictionary<int, ColumnData> Columns = new Dictionary<int, ColumnData>();
		public Dictionary<int, RowData> Rows = new Dictionary<int, RowData>();

		public CellData Cell(int row, int column)
		{
			CellData data;
			if (!Cells.TryGetValue((row, column), out data))
			{
				Cells[(row, column)] = data = new CellData();
			}
			return data;
		}

		public ColumnData Column(int column)
		{
			ColumnData data;
			if (!Columns.TryGetValue(column, out data))
			{
				Columns[column] = data = new ColumnData();
			}
			return data;
		}

		public RowData Row(int row)
		{
			RowData data;
			if (!Rows.TryGetValue(row, out data))
			{
				Rows[row] = data = new RowData();
			}
			return data;
		}

		public BaseCellType TypeOf(int row, int column)
		{
			CellData cell;
			ColumnData col;
			if (Cells.TryGetValue((row, column), out cell) && cell.CellType != null)
			{
				return cell.CellType;
			}
			return Columns.TryGetValue(column, out col) && col.CellType != null ? col.CellType : new GeneralCellType();
		}

		/// <summary>Moves the rows (or columns) from index on by count; a negative count first drops the count before index.</summary>
		public void Shift(bool rows, int index, int count)
		{
			Cells = Cells.Where(e => count >= 0 || Key(e.Key, rows) < index + count || Key(e.Key, rows) >= index)
				.ToDictionary(e => Key(e.Key, rows) >= index ? (rows ? (e.Key.Row + count, e.Key.Column) : (e.Key.Row, e.Key.Column + count)) : e.Key, e => e.Value);
			if (rows)
			{
				Rows = ShiftLines(Rows, index, count);
			}
			else
			{
				Columns = ShiftLines(Columns, index, count);
			}
		}

		private static int Key((int Row, int Column) key, bool rows)
		{
			return rows ? key.Row : key.Column;
		}

		private static Dictionary<int, T> ShiftLines<T>(Dictionary<int, T> lines, int index, int count)
		{
			return lines.Where(e => count >= 0 || e.Key < index + count || e.Key >= index)
				.ToDictionary(e => e.Key >= index ? e.Key + count : e.Key, e => e.Value);
		}
	}

	/// <summary>A cell or a block of cells: setting sets every cell, reading reads the first.</summary>
	public class Cell
	{
		private readonly CellStore store;
		private readonly int row, column, row2, column2;

		internal Cell(CellStore store, int row, int column, int row2, int column2)
		{
			this.store = store;
			this.row = row;
			this.column = column;
			this.row2 = row2;
			this.column2 = column2;
		}

		private IEnumerable<(int Row, int Column)> All()
		{
			for (int r = row; r <= row2; r++)
			{
				for (int c = column; c <= column2; c++)
				{
					yield return (r, c);
				}
			}
		}

		private CellData First
		{
			get { return store.Cell(row, column); }
		}

		public BaseCellType CellType
		{
			get { return First.CellType ?? (store.Columns.ContainsKey(column) ? store.Columns[column].CellType : null); }
			set { foreach (var c in All()) store.Cell(c.Row, c.Column).CellType = value; }
		}

		public object Value
		{
			get { return First.Value; }
			set { foreach (var c in All()) store.Cell(c.Row, c.Column).Value = value; }
		}

		public string Text
		{
			get { return store.TypeOf(row, column).Format(First.Value); }
			set { foreach (var c in All()) store.Cell(c.Row, c.Column).Value = store.TypeOf(c.Row, c.Column).Parse(value); }
		}

		public Border Border
		{
			get { return First.Border; }
			set { foreach (var c in All()) store.Cell(c.Row, c.Column).Border = value; }
		}

		public bool Locked
		{
			get { return First.Locked; }
			set { foreach (var c in All()) store.Cell(c.Row, c.Column).Locked = value; }
		}

		public string Formula
		{
			get { return First.Formula; }
			set { foreach (var c in All()) store.Cell(c.Row, c.Column).Formula = value; }
		}
	}

	public class Cells
	{
		private readonly CellStore store;

		internal Cells(CellStore store)
		{
			this.store = store;
		}

		public Cell this[int row, int column]
		{
			get { return new Cell(store, row, column, row, column); }
		}

		public Cell this[int row, int column, int row2, int column2]
		{
			get { return new Cell(store, row, column, row2, column2); }
		}
	}

	/// <summary>A column or a block of columns: setting sets every column, reading reads the first.</summary>
	public class Column
	{
		private readonly CellStore store;
		private readonly int column, column2;

		internal Column(CellStore store, int column, int column2)
		{
			this.store = store;
			this.column = column;
			this.column2 = column2;
		}

		private IEnumerable<ColumnData> All()
		{
			return Enumerable.Range(column, column2 - column + 1).Select(store.Column);
		}

		public BaseCellType CellType
		{
			get { return store.Column(column).CellType; }
			set { foreach (ColumnData c in All()) c.CellType = value; }
		}

		public int Width
		{
			get { return store.Column(column).Width; }
			set { foreach (ColumnData c in All()) c.Width = value; }
		}

		public bool Visible
		{
			get { return store.Column(column).Visible; }
			set { foreach (ColumnData c in All()) c.Visible = value; }
		}

		public string DataField
		{
			get { return store.Column(column).DataField; }
			set { foreach (ColumnData c in All()) c.DataField = value; }
		}

		public string Formula
		{
			get { return store.Column(column).Formula; }
			set { foreach (ColumnData c in All()) c.Formula = value; }
		}
	}

	public class Columns
	{
		private readonly CellStore store;

		internal Columns(CellStore store)
		{
			this.store = store;
		}

		public Column this[int column]
		{
			get { return new Column(store, column, column); }
		}

		public Column this[int column, int column2]
		{
			get { return new Column(store, column, column2); }
		}
	}

	/// <summary>A row or a block of rows: setting sets every row, reading reads the first.</summary>
	public class Row
	{
		private readonly CellStore store;
		private readonly int row, row2;

		internal Row(CellStore store, int row, int row2)
		{
			this.store = store;
			this.row = row;
			this.row2 = row2;
		}

		private IEnumerable<RowData> All()
		{
			return Enumerable.Range(row, row2 - row + 1).Select(store.Row);
		}

		public int Height
		{
			get { return store.Row(row).Height; }
			set { foreach (RowData r in All()) r.Height = value; }
		}

		public bool Visible
		{
			get { return store.Row(row).Visible; }
			set { foreach (RowData r in All()) r.Visible = value; }
		}
	}

	public class Rows
	{
		private readonly CellStore store;

		internal Rows(CellStore store)
		{
			this.store = store;
		}

		public Row this[int row]
		{
			get { return new Row(store, row, row); }
		}

		public Row this[int row, int row2]
		{
			get { return new Row(store, row, row2); }
		}
	}

	/// <summary>The column header or the row header of a sheet: cells of their own.</summary>
	public class SheetHeader
	{
		private readonly CellStore store = new CellStore();

		internal SheetHeader(int rowCount, int columnCount)
		{
			RowCount = rowCount;
			ColumnCount = columnCount;
			Cells = new Cells(store);
			DefaultStyle = new StyleInfo();
		}

		public Cells Cells { get; private set; }

		public int RowCount { get; set; }

		public int ColumnCount { get; set; }

		public StyleInfo DefaultStyle { get; set; }
	}

	internal static class Lists
	{
		/// <summary>Adds new items up to count, or drops the last ones past it.</summary>
		public static void Resize<T>(List<T> list, int count) where T : new()
		{
			while (list.Count < count) list.Add(new T());
			if (list.Count > count) list.RemoveRange(count, list.Count - count);
		}
	}

	public class AlternatingRow
	{
		public Color BackColor { get; set; }

		public Color ForeColor { get; set; }
	}

	public class AlternatingRows
	{
		private readonly List<AlternatingRow> rows = new List<AlternatingRow>();

		public int Count
		{
			get { return rows.Count; }
			set { Lists.Resize(rows, value); }
		}

		public AlternatingRow this[int index]
		{
			get { return rows[index]; }
		}
	}

	public class SheetView
	{
		private CellStore store = new CellStore();
		private int rowCount;
		private ISheetDataModel dataModel;

		public SheetView()
		{
			Cells = new Cells(store);
			Columns = new Columns(store);
			Rows = new Rows(store);
			ColumnHeader = new SheetHeader(1, 0);
			RowHeader = new SheetHeader(0, 1);
			ColumnHeaderSpanModel = new SpanModel();
			RowHeaderSpanModel = new SpanModel();
			SpanModel = new SpanModel();
			SelectionModel = new SelectionModel();
			DefaultStyle = new StyleInfo();
			AlternatingRows = new AlternatingRows();
		}

		public Cells Cells { get; private set; }

		public Columns Columns { get; private set; }

		public Rows Rows { get; private set; }

		/// <summary>The row count; rows past a smaller count are dropped with their cells.</summary>
		public int RowCount
		{
			get { return rowCount; }
			set
			{
				if (value < rowCount)
				{
					store.Shift(true, rowCount, value - rowCount);
				}
				rowCount = value;
			}
		}

		public int ColumnCount { get; set; }

		public SheetHeader ColumnHeader { get; private set; }

		public SheetHeader RowHeader { get; private set; }

		public SpanModel ColumnHeaderSpanModel { get; private set; }

		public SpanModel RowHeaderSpanModel { get; private set; }

		public SpanModel SpanModel { get; private set; }

		public SelectionModel SelectionModel { get; private set; }

		public StyleInfo DefaultStyle { get; set; }

		public AlternatingRows AlternatingRows { get; private set; }

		/// <summary>The data model; a new one gives the sheet its size and empties its cells.</summary>
		public ISheetDataModel DataModel
		{
			get { return dataModel; }
			set
			{
				dataModel = value;
				store.Cells.Clear();
				rowCount = value.RowCount;
				ColumnCount = value.ColumnCount;
			}
		}

		public string SheetName { get; set; }

		public Color SelectionBackColor { get; set; }

		public Color SelectionForeColor { get; set; }

		public Color BackColor { get; set; }

		public Color GridLineColor { get; set; }

		public GridLines GridLines { get; set; }

		public int CellSpacing { get; set; }

		public int PageSize { get; set; }

		public int ActiveRow { get; set; }

		public int ActiveColumn { get; set; }

		public bool AllowSort { get; set; }

		public bool AllowPage { get; set; }

		public bool AllowInsert { get; set; }

		public bool AllowDelete { get; set; }

		public bool AutoGenerateColumns { get; set; }

		public bool AutoCalculation { get; set; }

		public ReferenceStyle ReferenceStyle { get; set; }

		public OperationMode OperationMode { get; set; }

		public void SetText(int row, int column, string text)
		{
			Cells[row, column].Text = text;
		}

		public void SetValue(int row, int column, object value)
		{
			Cells[row, column].Value = value;
		}

		/// <summary>A copy of the cell's style (row -1: the column's), the column's when the cell has none; null when neither has one.</summary>
		public StyleInfo GetStyleInfo(int row, int column)
		{
			CellData cell;
			ColumnData col;
			StyleInfo style = row >= 0 && store.Cells.TryGetValue((row, column), out cell) ? cell.Style : null;
			if (style == null && store.Columns.TryGetValue(column, out col))
			{
				style = col.Style;
			}
			return style == null ? null : new StyleInfo(style);
		}

		public void SetStyleInfo(int row, int column, StyleInfo style)
		{
			if (row < 0)
			{
				store.Column(column).Style = style;
			}
			else
			{
				store.Cell(row, column).Style = style;
			}
		}

		public void AddRows(int row, int count)
		{
			store.Shift(true, row, count);
			rowCount += count;
		}

		public void RemoveRows(int row, int count)
		{
			store.Shift(true, row + count, -count);
			rowCount -= count;
		}

		public void AddColumns(int column, int count)
		{
			store.Shift(false, column, count);
			ColumnCount += count;
		}

		public void RemoveColumns(int column, int count)
		{
			store.Shift(false, column + count, -count);
			ColumnCount -= count;
		}
	}
}
