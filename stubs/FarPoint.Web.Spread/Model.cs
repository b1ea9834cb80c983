// Stand-in for FarPoint Spread for Web Forms (FarPoint.Web.Spread.Model): the span, selection
// and data models of a sheet, as plain in-memory lists. It renders nothing.
using System.Collections.Generic;

namespace FarPoint.Web.Spread.Model
{
	public enum ReferenceStyle
	{
		A1,
		R1C1
	}

	/// <summary>A block of cells.</summary>
	public class CellRange
	{
		public CellRange(int row, int column, int rowCount, int columnCount)
		{
			Row = row;
			Column = column;
			RowCount = rowCount;
			ColumnCount = columnCount;
		}

		public int Row { get; private set; }

		public int Column { get; private set; }

		public int RowCount { get; private set; }

		public int ColumnCount { get; private set; }

		internal bool Contains(int row, int column)
		{
			return row >= Row && row < Row + RowCount && column >= Column && column < Column + ColumnCount;
		}
	}

	/// <summary>The cells joined into one: each span stands from its first cell.</summary>
	public class SpanModel
	{
		private readonly List<CellRange> spans = new List<CellRange>();

		public void Add(int row, int column, int rowCount, int columnCount)
		{
			spans.RemoveAll(s => s.Row == row && s.Column == column);
			spans.Add(new CellRange(row, column, rowCount, columnCount));
		}

		/// <summary>The span that holds the cell, or null.</summary>
		public CellRange GetSpanCell(int row, int column)
		{
			return spans.Find(s => s.Contains(row, column));
		}
	}

	public class SelectionModel
	{
		private readonly List<CellRange> selections = new List<CellRange>();

		public int Count
		{
			get { return selections.Count; }
		}

		public void AddSelection(int row, int column, int rowCount, int columnCount)
		{
			selections.Add(new CellRange(row, column, rowCount, columnCount));
		}

		public void ClearSelection()
		{
			selections.Clear();
		}
	}

	/// <summary>The size of a sheet's data; a sheet given a data model takes its size and starts empty.</summary>
	public interface ISheetDataModel
	{
		int RowCount { get; }

		int ColumnCount { get; }
	}

	public class DefaultSheetDataModel : ISheetDataModel
	{
		public DefaultSheetDataModel(int rowCount, int columnCount)
		{
			RowCount = rowCount;
			ColumnCount = columnCount;
		}

		public int RowCount { get; private set; }

		public int ColumnCount { get; private set; }
	}
}
