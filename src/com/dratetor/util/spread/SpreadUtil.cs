using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;
using FarPoint.Web.Spread.Model;
using ListItem = FarPoint.Web.Spread.ListItem;
using ButtonType = FarPoint.Web.Spread.ButtonType;
using BorderStyle = System.Web.UI.WebControls.BorderStyle;

namespace com.dratetor.util.spread
{
	public class SpreadUtil
	{
		public SpreadUtil()
		{
		}
				


		/// <summary>
		/// 列単位でコンボボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>コンボボックスセルのセルタイプ</returns>
		public static ComboBoxCellType getComboBoxCellType(SheetView sheet, int column)
		{
			ComboBoxCellType rtnComboBoxCellType = (ComboBoxCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnComboBoxCellType;
		}


		/// <summary>
		/// 列単位でコンボボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">コンボボックスセルのセルタイプ</param>
		public static void setComboBoxCellType(SheetView sheet, int column, ComboBoxCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でコンボボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>コンボボックスセルのセルタイプ</returns>
		public static ComboBoxCellType getComboBoxCellType(SheetView sheet, int row, int column)
		{
			ComboBoxCellType rtnComboBoxCellType = (ComboBoxCellType)sheet.Cells[row, column].CellType;
			return rtnComboBoxCellType;
		}


		/// <summary>
		/// 行単位でコンボボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">コンボボックスセルのセルタイプ</param>
		public static void setComboBoxCellType(SheetView sheet, int row, int column, ComboBoxCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}

		// ComboBoxCellType専用
		/// <summary>
		/// 列単位でコンボボックスセルのセルタイプ、表示値、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">ComboBoxCellTypeクラスのListItem[]プロパティにセットする値</param>
		/// <param name="val">表示値</param>
		public static void setComboBoxCellType(SheetView sheet, int column, ListItem[] listItem, string val)
		{
			ComboBoxCellType cellType = new ComboBoxCellType();
			cellType.ListItems = listItem;
			sheet.Columns[column].CellType = cellType;
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 列単位でコンボボックスセルのセルタイプ、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">ComboBoxCellTypeクラスのListItem[]プロパティにセットする値</param>
		public static void setComboBoxCellType(SheetView sheet, int column, ListItem[] listItem)
		{
			ComboBoxCellType cellType = new ComboBoxCellType();
			cellType.ListItems = listItem;
			sheet.Columns[column].CellType = cellType;
		}

		// ComboBoxCellType専用
		/// <summary>
		/// 行単位でコンボボックスセルのセルタイプ、表示値、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">ComboBoxCellTypeクラスのListItem[]プロパティにセットする値</param>
		/// <param name="val">表示値</param>
		public static void setComboBoxCellType(SheetView sheet, int row, int column, ListItem[] listItem, string val)
		{
			ComboBoxCellType cellType = new ComboBoxCellType();
			cellType.ListItems = listItem;
			sheet.Cells[row, column].CellType = cellType;
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位でコンボボックスセルのセルタイプ、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">ComboBoxCellTypeクラスのListItem[]プロパティにセットする値</param>
		public static void setComboBoxCellType(SheetView sheet, int row, int column, ListItem[] listItem)
		{
			ComboBoxCellType cellType = new ComboBoxCellType();
			cellType.ListItems = listItem;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でコンボボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setComboBoxCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.SetText(row, column, val);
		}


		/// <summary>
		/// 行単位でコンボボックスセルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getComboBoxCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位でコンボボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setComboBoxCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位でコンボボックスセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setComboBoxCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.SetValue(row, column, obj);
		}


		/// <summary>
		/// 行単位でコンボボックスセルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getComboBoxCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位でコンボボックスセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setComboBoxCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}


		// ***** ButtonCellType専用 *****
		/// <summary>
		/// 列単位でボタンセルに表示するボタン画像 を設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">ボタン画像のパス</param>
		public static void setButtonCellImageUrl(SheetView sheet, int column, string imageurl)
		{
			ButtonCellType cellType = (ButtonCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			if (cellType == null)
			{
				cellType = new ButtonCellType();
				sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
			}
			cellType.ImageUrl = imageurl;
		}


		// ***** ButtonCellType専用 *****
		/// <summary>
		/// 行単位でボタンセルに表示するボタン画像 を設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">ボタン画像のパス</param>
		public static void setButtonCellImageUrl(SheetView sheet, int row, int column, string imageurl)
		{
			ButtonCellType cellType = (ButtonCellType)sheet.Cells[row, column].CellType;
			if (cellType != null)
			{
				cellType.ImageUrl = imageurl;
			}
		}


		/// <summary>
		/// 列単位でボタンセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>ボタンセルのセルタイプ</returns>
		public static ButtonCellType getButtonCellType(SheetView sheet, int column)
		{
			ButtonCellType rtnButtonCellType = (ButtonCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnButtonCellType;
		}


		/// <summary>
		/// 列単位でボタンセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ボタンセルのセルタイプ</param>
		public static void setButtonCellType(SheetView sheet, int column, ButtonCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でボタンセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>ボタンセルのセルタイプ</returns>
		public static ButtonCellType getButtonCellType(SheetView sheet, int row, int column)
		{
			ButtonCellType rtnButtonCellType = (ButtonCellType)sheet.Cells[row, column].CellType;
			return rtnButtonCellType;
		}


		/// <summary>
		/// 行単位でボタンセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ボタンセルのセルタイプ</param>
		public static void setButtonCellType(SheetView sheet, int row, int column, ButtonCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でボタンセルのセルタイプ、表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setButtonCellType(SheetView sheet, int column, string val)
		{
			ButtonCellType cellType = new ButtonCellType();
			cellType.Text = val;
			sheet.Columns[column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でボタンセルのセルタイプ、表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setButtonCellType(SheetView sheet, int row, int column, string val)
		{
			ButtonCellType cellType = new ButtonCellType();
			cellType.Text = val;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でボタンセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setButtonCellText(SheetView sheet, int column, string val)
		{
			ButtonCellType cellType = (ButtonCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			if (cellType == null)
			{
				cellType = new ButtonCellType();
			}
			cellType.Text = val;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でボタンセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setButtonCellText(SheetView sheet, int row, int column, string val)
		{
			ButtonCellType cellType = (ButtonCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				cellType = new ButtonCellType();
			}
			cellType.Text = val;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でボタンセルの表示値を取得する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getButtonCellText(SheetView sheet, int row, int column)
		{
			ButtonCellType cellType = (ButtonCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				return null;
			}
			return cellType.Text;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 列単位でチェックボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>チェックボックスセルのセルタイプ</returns>
		public static CheckBoxCellType getCheckBoxCellType(SheetView sheet, int column)
		{
			CheckBoxCellType rtnCheckBoxCellType = (CheckBoxCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnCheckBoxCellType;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 列単位でチェックボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">チェックボックスセルのセルタイプ</param>
		public static void setCheckBoxCellType(SheetView sheet, int column, CheckBoxCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 行単位でチェックボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>チェックボックスセルのセルタイプ</returns>
		public static CheckBoxCellType getCheckBoxCellType(SheetView sheet, int row, int column)
		{
			CheckBoxCellType rtnCheckBoxCellType = (CheckBoxCellType)sheet.Cells[row, column].CellType;
			return rtnCheckBoxCellType;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 行単位でチェックボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">チェックボックスセルのセルタイプ</param>
		public static void setCheckBoxCellType(SheetView sheet, int row, int column, CheckBoxCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 列単位でチェックボックスセルのセルタイプ、表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setCheckBoxCellType(SheetView sheet, int column, string val)
		{
			CheckBoxCellType cellType = new CheckBoxCellType();
			cellType.Text = val;
			sheet.Columns[column].CellType = cellType;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 行単位でチェックボックスセルのセルタイプ、表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setCheckBoxCellType(SheetView sheet, int row, int column, string val)
		{
			CheckBoxCellType cellType = new CheckBoxCellType();
			cellType.Text = val;
			sheet.Cells[row, column].CellType = cellType;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 列単位でチェックボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setCheckBoxCellText(SheetView sheet, int column, string val)
		{
			CheckBoxCellType cellType = (CheckBoxCellType)sheet.Columns[column].CellType;
			if (cellType == null)
			{
				cellType = new CheckBoxCellType();
			}
			cellType.Text = val;
			sheet.Columns[column].CellType = cellType;
		}


		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 行単位でチェックボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setCheckBoxCellText(SheetView sheet, int row, int column, string val)
		{
			CheckBoxCellType cellType = (CheckBoxCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				cellType = new CheckBoxCellType();
			}
			cellType.Text = val;
			sheet.Cells[row, column].CellType = cellType;
		}



		// ***** CheckBoxCellType専用 *****
		/// <summary>
		/// 行単位でチェックボックスセルの表示値を取得する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getCheckBoxCellText(SheetView sheet, int row, int column)
		{
			CheckBoxCellType cellType = (CheckBoxCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				return null;
			}
			return cellType.Text;
		}


		/// <summary>
		/// 列単位でチェックボックスセルの値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setCheckBoxCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}


		/// <summary>
		/// 行単位でチェックボックスセルの値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setCheckBoxCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位でチェックボックスセルの値を取得する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getCheckBoxCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}
		// ***** CheckBoxCellType専用 ここまで *****


		// ***** CurrencyCellType専用 *****
		/// <summary>
		/// 列単位で通貨セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>通貨セルのセルタイプ</returns>
		public static CurrencyCellType getCurrencyCellType(SheetView sheet, int column)
		{
			CurrencyCellType rtnCurrencyCellType = (CurrencyCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnCurrencyCellType;
		}


		// ***** CurrencyCellType専用 *****
		/// <summary>
		/// 列単位で通貨セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">通貨セルのセルタイプ</param>
		public static void setCurrencyCellType(SheetView sheet, int column, CurrencyCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** CurrencyCellType専用 *****
		/// <summary>
		/// 行単位で通貨セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>通貨セルのセルタイプ</returns>
		public static CurrencyCellType getCurrencyCellType(SheetView sheet, int row, int column)
		{
			CurrencyCellType rtnCurrencyCellType = (CurrencyCellType)sheet.Cells[row, column].CellType;
			return rtnCurrencyCellType;
		}


		// ***** CurrencyCellType専用 *****
		/// <summary>
		/// 行単位で通貨セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">通貨セルのセルタイプ</param>
		public static void setCurrencyCellType(SheetView sheet, int row, int column, CurrencyCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で通貨セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setCurrencyCellType(SheetView sheet, int column)
		{
			CurrencyCellType cellType = new CurrencyCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で通貨セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setCurrencyCellType(SheetView sheet, int row, int column)
		{
			CurrencyCellType cellType = new CurrencyCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で通貨セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="min">値の最小値</param>
		/// <param name="max">値の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setCurrencyCellType(SheetView sheet, int column, decimal min, decimal max, string errormsg)
		{
			CurrencyCellType cellType = new CurrencyCellType(min, max, errormsg);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で通貨セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="min">値の最小値</param>
		/// <param name="max">値の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setCurrencyCellType(SheetView sheet, int row, int column, decimal min, decimal max, string errormsg)
		{
			CurrencyCellType cellType = new CurrencyCellType(min, max, errormsg);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で通貨セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setCurrencyCellType(SheetView sheet, int column, string errormsg)
		{
			CurrencyCellType cellType = new CurrencyCellType(errormsg);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で通貨セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setCurrencyCellType(SheetView sheet, int row, int column, string errormsg)
		{
			CurrencyCellType cellType = new CurrencyCellType(errormsg);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で通貨セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="min">値の最小値</param>
		/// <param name="max">値の最大値</param>
		public static void setCurrencyCellType(SheetView sheet, int column, decimal min, decimal max)
		{
			CurrencyCellType cellType = new CurrencyCellType(min, max);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で通貨セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="min">値の最小値</param>
		/// <param name="max">値の最大値</param>
		public static void setCurrencyCellType(SheetView sheet, int row, int column, decimal min, decimal max)
		{
			CurrencyCellType cellType = new CurrencyCellType(min, max);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で通貨セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setCurrencyCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.SetText(row, column, val);
		}


		/// <summary>
		/// 行単位で通貨セルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getCurrencyCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位で通貨セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setCurrencyCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位で通貨セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setCurrencyCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.SetValue(row, column, obj);
		}


		/// <summary>
		/// 行単位で通貨セルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getCurrencyCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位で通貨セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setCurrencyCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** CurrencyCellType専用 ここまで *****



		// ***** DateTimeCellType専用 *****
		/// <summary>
		/// 列単位で日時セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>日時セルのセルタイプ</returns>
		public static DateTimeCellType getDateTimeCellType(SheetView sheet, int column)
		{
			DateTimeCellType rtnDateTimeCellType = (DateTimeCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnDateTimeCellType;
		}


		// ***** DateTimeCellType専用 *****
		/// <summary>
		/// 列単位で日時セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">日時セルのセルタイプ</param>
		public static void setDateTimeCellType(SheetView sheet, int column, DateTimeCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** DateTimeCellType専用 *****
		/// <summary>
		/// 行単位で日時セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>日時セルのセルタイプ</returns>
		public static DateTimeCellType getDateTimeCellType(SheetView sheet, int row, int column)
		{
			DateTimeCellType rtnDateTimeCellType = (DateTimeCellType)sheet.Cells[row, column].CellType;
			return rtnDateTimeCellType;
		}


		// ***** DateTimeCellType専用 *****
		/// <summary>
		/// 行単位で日時セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">日時セルのセルタイプ</param>
		public static void setDateTimeCellType(SheetView sheet, int row, int column, DateTimeCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で日時セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setDateTimeCellType(SheetView sheet, int row, int column)
		{
			DateTimeCellType cellType = new DateTimeCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で日時セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setDateTimeCellType(SheetView sheet, int column)
		{
			DateTimeCellType cellType = new DateTimeCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で日時セルのセルタイプにStringFormatプロパティの書式の設定を行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="formatstring">StringFormatプロパティの書式</param>
		public static void setDateTimeCellType(SheetView sheet, int row, int column, string formatstring)
		{
			DateTimeCellType cellType = new DateTimeCellType();
			cellType.FormatString = formatstring;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で日時セルのセルタイプにStringFormatプロパティの書式の設定を行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="formatstring">StringFormatプロパティの書式</param>
		public static void setDateTimeCellType(SheetView sheet, int column, string formatstring)
		{
			DateTimeCellType cellType = new DateTimeCellType();
			cellType.FormatString = formatstring;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で日時セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="min">日時の最小値</param>
		/// <param name="max">日時の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		/// <param name="formatstring">StringFormatプロパティの書式</param>
		public static void setDateTimeCellType(SheetView sheet, int row, int column, DateTime min, DateTime max, string errormsg, string formatstring)
		{
			DateTimeCellType cellType = new DateTimeCellType(min, max, errormsg);
			cellType.FormatString = formatstring;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で日時セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="min">日時の最小値</param>
		/// <param name="max">日時の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		/// <param name="formatstring">StringFormatプロパティの書式</param>
		public static void setDateTimeCellType(SheetView sheet, int column, DateTime min, DateTime max, string errormsg, string formatstring)
		{
			DateTimeCellType cellType = new DateTimeCellType(min, max, errormsg);
			cellType.FormatString = formatstring;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で日時セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="datestring">表示値</param>
		public static void setDateTimeCellText(SheetView sheet, int row, int column, string datestring)
		{
			sheet.Cells[row, column].Text = datestring;
		}


		/// <summary>
		/// 行単位で日時セルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getDateTimeCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位で日時セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="datestring">表示値</param>
		public static void setDateTimeCellText(SheetView sheet, int column, string datestring)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = datestring;
		}


		/// <summary>
		/// 行単位で日時セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="datetime">実際の値</param>
		public static void setDateTimeCellValue(SheetView sheet, int row, int column, DateTime datetime)
		{
			sheet.SetValue(row, column, datetime);
		}


		/// <summary>
		/// 行単位で日時セルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getDateTimeCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位で日時セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="datetime">実際の値</param>
		public static void setDateTimeCellValue(SheetView sheet, int column, DateTime datetime)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = datetime;
		}


		/// <summary>
		/// 行単位で日時セルのセルタイプにStringFormatプロパティの書式の設定を行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="formatstring">StringFormatプロパティの書式</param>
		public static void setDateTimeCellFormatString(SheetView sheet, int row, int column, string formatstring)
		{
			DateTimeCellType cellType = (DateTimeCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				cellType = new DateTimeCellType();
			}
			cellType.FormatString = formatstring;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で日時セルのセルタイプにStringFormatプロパティの書式の設定を行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="formatstring">StringFormatプロパティの書式</param>
		public static void setDateTimeCellFormatString(SheetView sheet, int column, string formatstring)
		{
			DateTimeCellType cellType = (DateTimeCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			if (cellType == null)
			{
				cellType = new DateTimeCellType();
			}
			cellType.FormatString = formatstring;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}
		// ***** DateTimeCellType専用 ここまで *****


		// ***** DoubleCellType専用 *****
		/// <summary>
		/// 列単位でdouble型のセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>double型のセルタイプ</returns>
		public static DoubleCellType getDoubleCellType(SheetView sheet, int column)
		{
			DoubleCellType rtnDoubleCellType = (DoubleCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnDoubleCellType;
		}


		// ***** DoubleCellType専用 *****
		/// <summary>
		/// 列単位でdouble型のセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">double型のセルタイプ</param>
		public static void setDoubleCellType(SheetView sheet, int column, DoubleCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** DoubleCellType専用 *****
		/// <summary>
		/// 行単位でdouble型のセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>double型のセルタイプ</returns>
		public static DoubleCellType getDoubleCellType(SheetView sheet, int row, int column)
		{
			DoubleCellType rtnDoubleCellType = (DoubleCellType)sheet.Cells[row, column].CellType;
			return rtnDoubleCellType;
		}


		// ***** DoubleCellType専用 *****
		/// <summary>
		/// 行単位でdouble型のセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">double型のセルタイプ</param>
		public static void setDoubleCellType(SheetView sheet, int row, int column, DoubleCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でdouble型のセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setDoubleCellType(SheetView sheet, int column)
		{
			DoubleCellType cellType = new DoubleCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でdouble型のセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setDoubleCellType(SheetView sheet, int row, int column)
		{
			DoubleCellType cellType = new DoubleCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でdouble型のセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="min">浮動小数点の最小値</param>
		/// <param name="max">浮動小数点の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setDoubleCellType(SheetView sheet, int column, double min, double max, string errormsg)
		{
			DoubleCellType cellType = new DoubleCellType(min, max, errormsg);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でdouble型のセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="min">浮動小数点の最小値</param>
		/// <param name="max">浮動小数点の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setDoubleCellType(SheetView sheet, int row, int column, double min, double max, string errormsg)
		{
			DoubleCellType cellType = new DoubleCellType(min, max, errormsg);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でdouble型のセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setDoubleCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.SetText(row, column, val);
		}


		/// <summary>
		/// 行単位でdouble型のセルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getDoubleCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位でdouble型のセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setDoubleCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位でdouble型のセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setDoubleCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.SetValue(row, column, obj);
		}


		/// <summary>
		/// 行単位でdouble型のセルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getDoubleCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位でdouble型のセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setDoubleCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** DoubleCellType専用 ここまで *****


		// ***** EmptyCellType専用 *****
		/// <summary>
		/// 列単位で空白セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>空白セルのセルタイプ</returns>
		public static EmptyCellType getEmptyCellType(SheetView sheet, int column)
		{
			EmptyCellType rtnEmptyCellType = (EmptyCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnEmptyCellType;
		}


		// ***** EmptyCellType専用 *****
		/// <summary>
		/// 列単位で空白セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">空白セルのセルタイプ</param>
		public static void setEmptyCellType(SheetView sheet, int column, EmptyCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** EmptyCellType専用 *****
		/// <summary>
		/// 行単位で空白セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>空白セルのセルタイプ</returns>
		public static EmptyCellType getEmptyCellType(SheetView sheet, int row, int column)
		{
			EmptyCellType rtnEmptyCellType = (EmptyCellType)sheet.Cells[row, column].CellType;
			return rtnEmptyCellType;
		}


		// ***** EmptyCellType専用 *****
		/// <summary>
		/// 行単位で空白セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">空白セルのセルタイプ</param>
		public static void setEmptyCellType(SheetView sheet, int row, int column, EmptyCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で空白セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setEmptyCellType(SheetView sheet, int row, int column)
		{
			EmptyCellType cellType = new EmptyCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で空白セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setEmptyCellType(SheetView sheet, int column)
		{
			EmptyCellType cellType = new EmptyCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で空白セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setEmptyCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位で空白セルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getEmptyCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位で空白セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setEmptyCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位で空白セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setEmptyCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.SetValue(row, column, obj);
		}


		/// <summary>
		/// 行単位で空白セルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getEmptyCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位で空白セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setEmptyCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** EmptyCellType専用 ここまで *****


		// ***** GeneralCellType専用 *****
		/// <summary>
		/// 列単位で一般セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>一般セルのセルタイプ</returns>
		public static GeneralCellType getGeneralCellType(SheetView sheet, int column)
		{
			GeneralCellType rtnGeneralCellType = (GeneralCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnGeneralCellType;
		}


		// ***** GeneralCellType専用 *****
		/// <summary>
		/// 列単位で一般セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">一般セルのセルタイプ</param>
		public static void setGeneralCellType(SheetView sheet, int column, GeneralCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** GeneralCellType専用 *****
		/// <summary>
		/// 行単位で一般セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>一般セルのセルタイプ</returns>
		public static GeneralCellType getGeneralCellType(SheetView sheet, int row, int column)
		{
			GeneralCellType rtnGeneralCellType = (GeneralCellType)sheet.Cells[row, column].CellType;
			return rtnGeneralCellType;
		}


		// ***** GeneralCellType専用 *****
		/// <summary>
		/// 行単位で一般セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">一般セルのセルタイプ</param>
		public static void setGeneralCellType(SheetView sheet, int row, int column, GeneralCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で一般セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setGeneralCellType(SheetView sheet, int column)
		{
			GeneralCellType cellType = new GeneralCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で一般セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setGeneralCellType(SheetView sheet, int row, int column)
		{
			GeneralCellType cellType = new GeneralCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で一般セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setGeneralCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位で一般セルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getGeneralCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位で一般セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setGeneralCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位で一般セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setGeneralCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位で一般セルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getGeneralCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位で一般セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setGeneralCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** GeneralCellType専用 ここまで *****


		// ***** HyperLinkCellType専用 *****
		/// <summary>
		/// 列単位でハイパーリンクセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>ハイパーリンクセルのセルタイプ</returns>
		public static HyperLinkCellType getHyperLinkCellType(SheetView sheet, int column)
		{
			HyperLinkCellType rtnHyperLinkCellType = (HyperLinkCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnHyperLinkCellType;
		}


		// ***** HyperLinkCellType専用 *****
		/// <summary>
		/// 列単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ハイパーリンクセルのセルタイプ</param>
		public static void setHyperLinkCellType(SheetView sheet, int column, HyperLinkCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** HyperLinkCellType専用 *****
		/// <summary>
		/// 行単位でハイパーリンクセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>ハイパーリンクセルのセルタイプ</returns>
		public static HyperLinkCellType getHyperLinkCellType(SheetView sheet, int row, int column)
		{
			HyperLinkCellType rtnHyperLinkCellType = (HyperLinkCellType)sheet.Cells[row, column].CellType;
			return rtnHyperLinkCellType;
		}


		// ***** HyperLinkCellType専用 *****
		/// <summary>
		/// 行単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ハイパーリンクセルのセルタイプ</param>
		public static void setHyperLinkCellType(SheetView sheet, int row, int column, HyperLinkCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setHyperLinkCellType(SheetView sheet, int column)
		{
			HyperLinkCellType cellType = new HyperLinkCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setHyperLinkCellType(SheetView sheet, int row, int column)
		{
			HyperLinkCellType cellType = new HyperLinkCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		/// <param name="imageurl">画像のパス</param>
		/// <param name="target">targetの値</param>
		public static void setHyperLinkCellType(SheetView sheet, int column, string url, string imageurl, string target)
		{
			HyperLinkCellType cellType = new HyperLinkCellType(url, imageurl, target);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		/// <param name="imageurl">画像のパス</param>
		/// <param name="target">targetの値</param>
		public static void setHyperLinkCellType(SheetView sheet, int row, int column, string url, string imageurl, string target)
		{
			HyperLinkCellType cellType = new HyperLinkCellType(url, imageurl, target);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		/// <param name="imageurl">画像のパス</param>
		public static void setHyperLinkCellType(SheetView sheet, int row, int column, string url, string imageurl)
		{
			HyperLinkCellType cellType = new HyperLinkCellType(url, imageurl);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		/// <param name="imageurl">画像のパス</param>
		public static void setHyperLinkCellType(SheetView sheet, int column, string url, string imageurl)
		{
			HyperLinkCellType cellType = new HyperLinkCellType(url, imageurl);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		public static void setHyperLinkCellType(SheetView sheet, int column, string url)
		{
			HyperLinkCellType cellType = new HyperLinkCellType(url);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		public static void setHyperLinkCellType(SheetView sheet, int row, int column, string url)
		{
			HyperLinkCellType cellType = new HyperLinkCellType(url);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのハイパーリンク先のURLを設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		public static void setHyperLinkCellURL(SheetView sheet, int row, int column, string url)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				cellType = new HyperLinkCellType();
			}
			cellType.NavigateUrl = url;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのハイパーリンク先のURLを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>ハイパーリンク先のURL</returns>
		public static string getHyperLinkCellURL(SheetView sheet, int row, int column)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				return null;
			}
			return cellType.NavigateUrl;
		}


		/// <summary>
		/// 列単位でハイパーリンクセルのハイパーリンク先のURLを設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="url">ハイパーリンク先のURL</param>
		public static void setHyperLinkCellURL(SheetView sheet, int column, string url)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			if (cellType == null)
			{
				cellType = new HyperLinkCellType();
			}
			cellType.NavigateUrl = url;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルの画像URLをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">画像のパス</param>
		public static void setHyperLinkCellImageURL(SheetView sheet, int row, int column, string imageurl)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				cellType = new HyperLinkCellType();
			}
			cellType.ImageUrl = imageurl;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルの画像URLを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>画像のパス</returns>
		public static string getHyperLinkCellImageURL(SheetView sheet, int row, int column)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				return null;
			}
			return cellType.ImageUrl;
		}


		/// <summary>
		/// 列単位でハイパーリンクセルの画像URLをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">画像のパス</param>
		public static void setHyperLinkCellImageURL(SheetView sheet, int column, string imageurl)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			if (cellType == null)
			{
				cellType = new HyperLinkCellType();
			}
			cellType.ImageUrl = imageurl;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのTargetの値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="target">Targetの値</param>
		public static void setHyperLinkCellTarget(SheetView sheet, int row, int column, string target)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				cellType = new HyperLinkCellType();
			}
			cellType.Target = target;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でハイパーリンクセルのTargetの値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>targetの値</returns>
		public static string getHyperLinkCellTarget(SheetView sheet, int row, int column)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				return null;
			}
			return cellType.Target;
		}


		/// <summary>
		/// 列単位でハイパーリンクセルのTargetの値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="target">Targetの値</param>
		public static void setHyperLinkCellTarget(SheetView sheet, int column, string target)
		{
			HyperLinkCellType cellType = (HyperLinkCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			if (cellType == null)
			{
				cellType = new HyperLinkCellType();
			}
			cellType.Target = target;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}
		// ***** HyperLinkCellType専用 ここまで *****


		// ***** ImageCellType専用 *****
		/// <summary>
		/// 列単位でイメージセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>イメージセルのセルタイプ</returns>
		public static ImageCellType getImageCellType(SheetView sheet, int column)
		{
			ImageCellType rtnImageCellType = (ImageCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnImageCellType;
		}


		// ***** ImageCellType専用 *****
		/// <summary>
		/// 列単位でイメージセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">イメージセルのセルタイプ</param>
		public static void setImageCellType(SheetView sheet, int column, ImageCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** ImageCellType専用 *****
		/// <summary>
		/// 行単位でイメージセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>イメージセルのセルタイプ</returns>
		public static ImageCellType getImageCellType(SheetView sheet, int row, int column)
		{
			ImageCellType rtnImageCellType = (ImageCellType)sheet.Cells[row, column].CellType;
			return rtnImageCellType;
		}


		// ***** ImageCellType専用 *****
		/// <summary>
		/// 行単位でイメージセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">イメージセルのセルタイプ</param>
		public static void setImageCellType(SheetView sheet, int row, int column, ImageCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でイメージセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setImageCellType(SheetView sheet, int column)
		{
			ImageCellType cellType = new ImageCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でイメージセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setImageCellType(SheetView sheet, int row, int column)
		{
			ImageCellType cellType = new ImageCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でイメージセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">イメージセルの画像のパス</param>
		public static void setImageCellType(SheetView sheet, int column, string imageurl)
		{
			ImageCellType cellType = new ImageCellType(imageurl);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でイメージセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">イメージセルの画像のパス</param>
		public static void setImageCellType(SheetView sheet, int row, int column, string imageurl)
		{
			ImageCellType cellType = new ImageCellType(imageurl);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でイメージセルの画像のパスを設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">イメージセルの画像のパス</param>
		public static void setImageCellImageURL(SheetView sheet, int row, int column, string imageurl)
		{
			ImageCellType cellType = sheet.Cells[row, column].CellType as ImageCellType;
			if (cellType == null)
			{
				cellType = new ImageCellType();
			}
			cellType.ImageUrl = imageurl;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でイメージセルの画像のパスを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>イメージセルの画像のパス</returns>
		public static string getImageCellImageURL(SheetView sheet, int row, int column)
		{
			ImageCellType cellType = (ImageCellType)sheet.Cells[row, column].CellType;
			if (cellType == null)
			{
				return null;
			}
			return cellType.ImageUrl;
		}


		/// <summary>
		/// 列単位でイメージセルの画像のパスを設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="imageurl">イメージセルの画像のパス</param>
		public static void setImageCellImageURL(SheetView sheet, int column, string imageurl)
		{
			ImageCellType cellType = sheet.Cells[0, column, sheet.RowCount - 1, column].CellType as ImageCellType;
			if (cellType == null)
			{
				cellType = new ImageCellType();
			}
			cellType.ImageUrl = imageurl;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}
		// ***** ImageCellType専用 ここまで *****
		

		// ***** IntegerCellType専用 *****
		/// <summary>
		/// 列単位で整数セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>整数セルのセルタイプ</returns>
		public static IntegerCellType getIntegerCellType(SheetView sheet, int column)
		{
			IntegerCellType rtnIntegerCellType = (IntegerCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnIntegerCellType;
		}


		// ***** IntegerCellType専用 *****
		/// <summary>
		/// 列単位で整数セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">整数セルのセルタイプ</param>
		public static void setIntegerCellType(SheetView sheet, int column, IntegerCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** IntegerCellType専用 *****
		/// <summary>
		/// 行単位で整数セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>整数セルのセルタイプ</returns>
		public static IntegerCellType getIntegerCellType(SheetView sheet, int row, int column)
		{
			IntegerCellType rtnIntegerCellType = (IntegerCellType)sheet.Cells[row, column].CellType;
			return rtnIntegerCellType;
		}


		// ***** IntegerCellType専用 *****
		/// <summary>
		/// 行単位で整数セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">整数セルのセルタイプ</param>
		public static void setIntegerCellType(SheetView sheet, int row, int column, IntegerCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で整数セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="min">整数値の最小値</param>
		/// <param name="max">整数値の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setIntegerCellType(SheetView sheet, int column, int min, int max, string errormsg)
		{
			IntegerCellType cellType = new IntegerCellType(min, max, errormsg);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で整数セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="min">整数値の最小値</param>
		/// <param name="max">整数値の最大値</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setIntegerCellType(SheetView sheet, int row, int column, int min, int max, string errormsg)
		{
			IntegerCellType cellType = new IntegerCellType(min, max, errormsg);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で整数セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="min">整数値の最小値</param>
		/// <param name="max">整数値の最大値</param>
		public static void setIntegerCellType(SheetView sheet, int column, int min, int max)
		{
			IntegerCellType cellType = new IntegerCellType(min, max);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で整数セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="min">整数値の最小値</param>
		/// <param name="max">整数値の最大値</param>
		public static void setIntegerCellType(SheetView sheet, int row, int column, int min, int max)
		{
			IntegerCellType cellType = new IntegerCellType(min, max);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で整数セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setIntegerCellType(SheetView sheet, int column, string errormsg)
		{
			IntegerCellType cellType = new IntegerCellType(errormsg);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で整数セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setIntegerCellType(SheetView sheet, int row, int column, string errormsg)
		{
			IntegerCellType cellType = new IntegerCellType(errormsg);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で整数セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setIntegerCellType(SheetView sheet, int column)
		{
			IntegerCellType cellType = new IntegerCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で整数セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setIntegerCellType(SheetView sheet, int row, int column)
		{
			IntegerCellType cellType = new IntegerCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で整数セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setIntegerCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位で整数セルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>整数セルには小数点は入らないので、表示値に小数点があった場合は、表示する前にカットする</returns>
		public static string getIntegerCellText(SheetView sheet, int row, int column)
		{
			string rtnValue;
			string intValue = sheet.Cells[row, column].Text;

			if (intValue.IndexOf(".") != -1)
			{
				rtnValue = intValue.Substring(0, intValue.LastIndexOf("."));
				return rtnValue;
			}
			else
			{
				rtnValue = intValue;
				return rtnValue;
			}
		}


		/// <summary>
		/// 列単位で整数セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setIntegerCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位で整数セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setIntegerCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位で整数セルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>整数セルには小数点は入らないので、表示値に小数点があった場合は、表示する前にカットする</returns>
		public static object getIntegerCellValue(SheetView sheet, int row, int column)
		{
			string rtnValue = null;
			object cellValue = sheet.Cells[row, column].Value;
			if (cellValue == null)
			{
				return null;
			}
			string intValue = cellValue.ToString();

			if (intValue.IndexOf(".") != -1)
			{
				rtnValue = intValue.Substring(0, intValue.LastIndexOf("."));
				return rtnValue;
			}
			else
			{
				rtnValue = intValue;
				return rtnValue;
			}
		}


		/// <summary>
		/// 列単位で整数セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setIntegerCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** IntegerCellType専用 ここまで *****


		// ***** LabelCellType専用 *****
		/// <summary>
		/// 列単位でラベルセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>ラベルセルのセルタイプ</returns>
		public static LabelCellType getLabelCellType(SheetView sheet, int column)
		{
			LabelCellType rtnLabelCellType = (LabelCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnLabelCellType;
		}


		// ***** LabelCellType専用 *****
		/// <summary>
		/// 列単位でラベルセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ラベルセルのセルタイプ</param>
		public static void setLabelCellType(SheetView sheet, int column, LabelCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** LabelCellType専用 *****
		/// <summary>
		/// 行単位でラベルセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>ラベルセルのセルタイプ</returns>
		public static LabelCellType getLabelCellType(SheetView sheet, int row, int column)
		{
			LabelCellType rtnLabelCellType = (LabelCellType)sheet.Cells[row, column].CellType;
			return rtnLabelCellType;
		}


		// ***** LabelCellType専用 *****
		/// <summary>
		/// 行単位でラベルセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ラベルセルのセルタイプ</param>
		public static void setLabelCellType(SheetView sheet, int row, int column, LabelCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でラベルセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setLabelCellType(SheetView sheet, int column)
		{
			LabelCellType cellType = new LabelCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でラベルセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setLabelCellType(SheetView sheet, int row, int column)
		{
			LabelCellType cellType = new LabelCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でラベルセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setLabelCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位でラベルセルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getLabelCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位でラベルセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setLabelCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位でラベルセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setLabelCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位でラベルセルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getLabelCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位でラベルセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setLabelCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** LabelCellType専用 ここまで *****


		// ***** ListBoxCellType専用 *****
		/// <summary>
		/// 行単位でリストボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>リストボックスセルのセルタイプ</returns>
		public static ListBoxCellType getListBoxCellType(SheetView sheet, int row, int column)
		{
			ListBoxCellType rtnListBoxCellType = (ListBoxCellType)sheet.Cells[row, column].CellType;
			return rtnListBoxCellType;
		}


		// ***** ListBoxCellType専用 *****
		/// <summary>
		/// 行単位でリストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">リストボックスセルのセルタイプ</param>
		public static void setListBoxCellType(SheetView sheet, int row, int column, ListBoxCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		// ***** ListBoxCellType専用 *****
		/// <summary>
		/// 列単位でリストボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>リストボックスセルのセルタイプ</returns>
		public static ListBoxCellType getListBoxCellType(SheetView sheet, int column)
		{
			ListBoxCellType rtnListBoxCellType = (ListBoxCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnListBoxCellType;
		}


		// ***** ListBoxCellType専用 *****
		/// <summary>
		/// 列単位でリストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">リストボックスセルのセルタイプ</param>
		public static void setListBoxCellType(SheetView sheet, int column, ListBoxCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}



		/// <summary>
		/// 列単位でリストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setListBoxCellType(SheetView sheet, int column)
		{
			ListBoxCellType cellType = new ListBoxCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でリストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setListBoxCellType(SheetView sheet, int row, int column)
		{
			ListBoxCellType cellType = new ListBoxCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でリストボックスセルのセルタイプの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="items">表示値の配列</param>
		public static void setListBoxCellType(SheetView sheet, int row, int column, string[] items)
		{
			ListBoxCellType cellType = new ListBoxCellType(items);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でリストボックスセルのセルタイプの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="items">表示値の配列</param>
		public static void setListBoxCellType(SheetView sheet, int column, string[] items)
		{
			ListBoxCellType cellType = new ListBoxCellType(items);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でリストボックスセルのセルタイプの表示値、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="items">表示値の配列</param>
		/// <param name="values">実際の値の配列</param>
		public static void setListBoxCellType(SheetView sheet, int row, int column, string[] items, string[] values)
		{
			ListBoxCellType cellType = new ListBoxCellType(items, values);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でリストボックスセルのセルタイプの表示値、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="items">表示値の配列</param>
		/// <param name="values">実際の値の配列</param>
		public static void setListBoxCellType(SheetView sheet, int column, string[] items, string[] values)
		{
			ListBoxCellType cellType = new ListBoxCellType(items, values);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でリストボックスセルのセルタイプの表示値、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">表示値、実際の値</param>
		public static void setListBoxCellType(SheetView sheet, int row, int column, ListItem[] listItem)
		{
			ListBoxCellType cellType = new ListBoxCellType();
			cellType.ListItems = listItem;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でリストボックスセルのセルタイプの表示値、実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">表示値、実際の値</param>
		public static void setListBoxCellType(SheetView sheet, int column, ListItem[] listItem)
		{
			ListBoxCellType cellType = new ListBoxCellType();
			cellType.ListItems = listItem;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でリストボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setListBoxCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位でリストボックスセルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getListBoxCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位でリストボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setListBoxCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位でリストボックスセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setListBoxCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位でリストボックスセルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getListBoxCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位でリストボックスセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setListBoxCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** ListBoxCellType専用 ここまで *****


		// ***** RadioButtonListCellType専用 *****
		/// <summary>
		/// 列単位でラジオボタンリストセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>ラジオボタンリストセルのセルタイプ</returns>
		public static RadioButtonListCellType getRadioButtonListCellType(SheetView sheet, int column)
		{
			RadioButtonListCellType rtnRadioButtonListCellType = (RadioButtonListCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnRadioButtonListCellType;
		}


		// ***** RadioButtonListCellType専用 *****
		/// <summary>
		/// 列単位でラジオボタンリストセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ラジオボタンリストセルのセルタイプ</param>
		public static void setRadioButtonListCellType(SheetView sheet, int column, RadioButtonListCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** RadioButtonListCellType専用 *****
		/// <summary>
		/// 行単位でラジオボタンリストセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>ラジオボタンリストセルのセルタイプ</returns>
		public static RadioButtonListCellType getRadioButtonListCellType(SheetView sheet, int row, int column)
		{
			RadioButtonListCellType rtnRadioButtonListCellType = (RadioButtonListCellType)sheet.Cells[row, column].CellType;
			return rtnRadioButtonListCellType;
		}


		// ***** RadioButtonListCellType専用 *****
		/// <summary>
		/// 行単位でラジオボタンリストセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">ラジオボタンリストセルのセルタイプ</param>
		public static void setRadioButtonListCellType(SheetView sheet, int row, int column, RadioButtonListCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でラジオボタンリストセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setRadioButtonListCellType(SheetView sheet, int column)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setRadioButtonListCellType(SheetView sheet, int row, int column)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルのセルタイプに表示項目を設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="items">表示値</param>
		public static void setRadioButtonListCellType(SheetView sheet, int row, int column, string[] items)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType(items);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でラジオボタンリストセルのセルタイプに表示項目を設定する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="items">表示値</param>
		public static void setRadioButtonListCellType(SheetView sheet, int column, string[] items)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType(items);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルのセルタイプに表示/実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="items">表示値の配列</param>
		/// <param name="values">実際の値の配列</param>
		public static void setRadioButtonListCellType(SheetView sheet, int row, int column, string[] items, string[] values)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType(items, values);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でラジオボタンリストセルのセルタイプに表示/実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列</param>
		/// <param name="items">表示値の配列</param>
		/// <param name="values">実際の値の配列</param>
		public static void setRadioButtonListCellType(SheetView sheet, int column, string[] items, string[] values)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType(items, values);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルのセルタイプに表示/実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">表示項目</param>
		public static void setRadioButtonListCellType(SheetView sheet, int row, int column, ListItem[] listItem)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType();
			cellType.ListItems = listItem;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でラジオボタンリストセルのセルタイプに表示/実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="listItem">表示項目</param>
		public static void setRadioButtonListCellType(SheetView sheet, int column, ListItem[] listItem)
		{
			RadioButtonListCellType cellType = new RadioButtonListCellType();
			cellType.ListItems = listItem;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setRadioButtonListCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getRadioButtonListCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位でラジオボタンリストセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setRadioButtonListCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setRadioButtonListCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位でラジオボタンリストセルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getRadioButtonListCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位でラジオボタンリストセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setRadioButtonListCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** RadioButtonListCellType専用 ここまで *****


		// ***** RegExpCellType専用 *****
		/// <summary>
		/// 列単位で正規表現セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>正規表現セルのセルタイプ</returns>
		public static RegExpCellType getRegExpCellType(SheetView sheet, int column)
		{
			RegExpCellType rtnRegExpCellType = (RegExpCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnRegExpCellType;
		}


		// ***** RegExpCellType専用 *****
		/// <summary>
		/// 列単位で正規表現セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">正規表現セルのセルタイプ</param>
		public static void setRegExpCellType(SheetView sheet, int column, RegExpCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** RegExpCellType専用 *****
		/// <summary>
		/// 行単位で正規表現セルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>正規表現セルのセルタイプ</returns>
		public static RegExpCellType getRegExpCellType(SheetView sheet, int row, int column)
		{
			RegExpCellType rtnRegExpCellType = (RegExpCellType)sheet.Cells[row, column].CellType;
			return rtnRegExpCellType;
		}


		// ***** RegExpCellType専用 *****
		/// <summary>
		/// 行単位で正規表現セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">正規表現セルのセルタイプ</param>
		public static void setRegExpCellType(SheetView sheet, int row, int column, RegExpCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で正規表現セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setRegExpCellType(SheetView sheet, int column)
		{
			RegExpCellType cellType = new RegExpCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で正規表現セルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setRegExpCellType(SheetView sheet, int row, int column)
		{
			RegExpCellType cellType = new RegExpCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で正規表現セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setRegExpCellType(SheetView sheet, int column, string errormsg)
		{
			RegExpCellType cellType = new RegExpCellType(errormsg);
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で正規表現セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setRegExpCellType(SheetView sheet, int row, int column, string errormsg)
		{
			RegExpCellType cellType = new RegExpCellType(errormsg);
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位で正規表現セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="validationexpression">正規表現</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setRegExpCellType(SheetView sheet, int column, string validationexpression, string errormsg)
		{
			RegExpCellType cellType = new RegExpCellType(errormsg);
			cellType.ValidationExpression = validationexpression;
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}



		/// <summary>
		/// 行単位で正規表現セルのセルタイプにエラーチェックを行うようにセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="validationexpression">正規表現</param>
		/// <param name="errormsg">エラーメッセージ</param>
		public static void setRegExpCellType(SheetView sheet, int row, int column, string validationexpression, string errormsg)
		{
			RegExpCellType cellType = new RegExpCellType(errormsg);
			cellType.ValidationExpression = validationexpression;
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位で正規表現セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setRegExpCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位で正規表現セルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getRegExpCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位で正規表現セルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setRegExpCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位で正規表現セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setRegExpCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位で正規表現セルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getRegExpCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位で正規表現セルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setRegExpCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}
		// ***** RegExpCellType専用 ここまで *****


		// ***** TextCellType専用 *****
		/// <summary>
		/// 列単位でテキストボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <returns>テキストボックスセルのセルタイプ</returns>
		public static TextCellType getTextCellType(SheetView sheet, int column)
		{
			TextCellType rtnTextCellType = (TextCellType)sheet.Cells[0, column, sheet.RowCount - 1, column].CellType;
			return rtnTextCellType;
		}


		// ***** TextCellType専用 *****
		/// <summary>
		/// 列単位でテキストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">テキストボックスセルのセルタイプ</param>
		public static void setTextCellType(SheetView sheet, int column, TextCellType cellType)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		// ***** TextCellType専用 *****
		/// <summary>
		/// 行単位でテキストボックスセルのセルタイプを取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>テキストボックスセルのセルタイプ</returns>
		public static TextCellType getTextCellType(SheetView sheet, int row, int column)
		{
			TextCellType rtnTextCellType = (TextCellType)sheet.Cells[row, column].CellType;
			return rtnTextCellType;
		}


		// ***** TextCellType専用 *****
		/// <summary>
		/// 行単位でテキストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="cellType">テキストボックスセルのセルタイプ</param>
		public static void setTextCellType(SheetView sheet, int row, int column, TextCellType cellType)
		{
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 列単位でテキストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		public static void setTextCellType(SheetView sheet, int column)
		{
			TextCellType cellType = new TextCellType();
			sheet.Cells[0, column, sheet.RowCount - 1, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でテキストボックスセルのセルタイプをセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		public static void setTextCellType(SheetView sheet, int row, int column)
		{
			TextCellType cellType = new TextCellType();
			sheet.Cells[row, column].CellType = cellType;
		}


		/// <summary>
		/// 行単位でテキストボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setTextCellText(SheetView sheet, int row, int column, string val)
		{
			sheet.Cells[row, column].Text = val;
		}


		/// <summary>
		/// 行単位でテキストボックスセルの表示値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>表示値</returns>
		public static string getTextCellText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 列単位でテキストボックスセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="val">表示値</param>
		public static void setTextCellText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 行単位でテキストボックスセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setTextCellValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.Cells[row, column].Value = obj;
		}


		/// <summary>
		/// 行単位でテキストボックスセルの実際の値を取り出す
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="row">行番号</param>
		/// <param name="column">列番号</param>
		/// <returns>実際の値</returns>
		public static object getTextCellValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 列単位でテキストボックスセルの実際の値をセットする
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		/// <param name="column">列番号</param>
		/// <param name="obj">実際の値</param>
		public static void setTextCellValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}


		/// <summary>
		/// セルの選択を解除する
		/// </summary>
		/// <param name="sheet">シートオブジェクト</param>
		public static void ClearSelection(SheetView sheet)
		{
			sheet.SelectionModel.ClearSelection();
		}


		public static void setSelectionBackColor(SheetView sheet, System.Drawing.Color color)
		{
			sheet.SelectionBackColor = color;
		}


		public static void setSelectionForeColor(SheetView sheet, System.Drawing.Color color)
		{
			sheet.SelectionForeColor = color;
		}



		/// <summary>
		/// ヘッダー[列ヘッダー]自体を見えなくする
		/// [true] 見えるようにする
		/// [false] 見えなくする
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="flg">見えるようにする場合はtrue 見えなくする場合はfalse</param>
		public static void setColumnHeaderVisible(FarPoint.Web.Spread.FpSpread spread, bool flg)
		{
			spread.ColumnHeader.Visible = flg;
		}


		/// <summary>
		/// ColumnHeaderのスタイルを取り出す
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <returns>列ヘッダのスタイル</returns>
		public static StyleInfo getColumnHeaderStyle(SheetView sheet)
		{
			return sheet.ColumnHeader.DefaultStyle;
		}


		/// <summary>
		/// ColumnHeaderのスタイルをセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="styleinfo">列ヘッダのスタイル</param>
		public static void setColumnHeaderStyle(SheetView sheet, StyleInfo styleinfo)
		{
			sheet.ColumnHeader.DefaultStyle = styleinfo;
		}


		/// <summary>
		/// ColumnHeaderのフォントを取り出す
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <returns>列ヘッダのフォントスタイル</returns>
		public static System.Web.UI.WebControls.FontInfo getColumnHeaderFont(SheetView sheet)
		{
			return sheet.ColumnHeader.DefaultStyle.Font;
		}


		/// <summary>
		/// ColumnHeaderのフォントをセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="font">列ヘッダのフォントスタイル</param>
		public static void setColumnHeaderFont(SheetView sheet, FontInfo font)
		{
			sheet.ColumnHeader.DefaultStyle.Font = font;
		}


		/// <summary>
		/// ColumnHeaderの指定したセルの表示値をセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">列ヘッダにおける行</param>
		/// <param name="column">列ヘッダにおける列</param>
		/// <param name="val">表示値</param>
		public static void setColumnHeaderText(SheetView sheet, int row, int column, string val)
		{
			sheet.ColumnHeader.Cells[row, column].Text = val;
		}


		/// <summary>
		/// ColumnHeaderの行数をセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="rowcount">行数</param>
		public static void setColumnHeaderRowCount(SheetView sheet, int rowcount)
		{
			sheet.ColumnHeader.RowCount = rowcount;
		}



		/// <summary>
		/// ColumnHeaderのセルに指定したセルを結合する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="rowcount">行を結合する数</param>
		/// <param name="columncount">列を結合する数</param>
		public static void addColumnHeaderSpan(SheetView sheet, int row, int column, int rowcount, int columncount)
		{
			sheet.ColumnHeaderSpanModel.Add(row, column, rowcount, columncount);
		}


		/// <summary>
		/// ヘッダー[行ヘッダー]自体を見えなくする
		/// [true]:見えるようにする、[false]:見えなくする
		/// </summary>
		/// <param name="flg">見えるようにする場合はtrue 見えなくする場合はfalse</param>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		public static void setRowHeaderVisible(FarPoint.Web.Spread.FpSpread spread, bool flg)
		{
			spread.RowHeader.Visible = flg;
		}



		/// <summary>
		/// 行ヘッダーに指定したセルの内容を挿入する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行ヘッダーの挿入する行番号</param>
		/// <param name="column">行ヘッダーの挿入する列番号</param>
		/// <param name="val">表示値</param>
		public static void setRowHeaderText(SheetView sheet, int row, int column, string val)
		{
			sheet.RowHeader.Cells[row, column].Text = val;
		}



		/// <summary>
		/// 行ヘッダーの列数を指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="columncount">行ヘッダーの列数</param>
		public static void setRowHeaderColumnCount(SheetView sheet, int columncount)
		{
			sheet.RowHeader.ColumnCount = columncount;
		}


		/// <summary>
		/// 行ヘッダーの指定したセルに他のセルを結合する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">スパンさせる行</param>
		/// <param name="column">スパンさせる列</param>
		/// <param name="rowcount">行数</param>
		/// <param name="columncount">列数</param>
		public static void addRowHeaderSpan(SheetView sheet, int row, int column, int rowcount, int columncount)
		{
			sheet.RowHeaderSpanModel.Add(row, column, rowcount, columncount);
		}


		/// <summary>
		/// デフォルトスタイルの水平方向の揃え位置を設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="align">セルデータの水平方向の揃え位置を指定するHorizontalAlign</param>
		public static void setDefaultStyleHorizontalAlign(SheetView sheet, HorizontalAlign align)
		{
			sheet.DefaultStyle.HorizontalAlign = align;
		}


		/// <summary>
		/// デフォルトスタイルの垂直方向の揃え位置を設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="align">セルデータの垂直方向の揃え位置を指定するVerticalAlign</param>
		public static void setDefaultStyleVerticalAlign(SheetView sheet, VerticalAlign align)
		{
			sheet.DefaultStyle.VerticalAlign = align;
		}


		/// <summary>
		/// デフォルトスタイルを返す
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <returns>StyleInfoクラスのデフォルトスタイル</returns>
		public static StyleInfo getDefaultStyle(SheetView sheet)
		{
			return sheet.DefaultStyle;
		}


		/// <summary>
		/// デフォルトスタイルを設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="style">StyleInfoクラスのデフォルトスタイル</param>
		public static void setDefaultStyle(SheetView sheet, StyleInfo style)
		{
			sheet.DefaultStyle = style;
		}


		/// <summary>
		/// デフォルトスタイルのフォントを取り出す
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <returns>StyleInfoクラスのスタイルとフォントを表すFontInfo</returns>
		public static System.Web.UI.WebControls.FontInfo getDefaultStyleFont(SheetView sheet)
		{
			return sheet.DefaultStyle.Font;
		}


		/// <summary>
		/// デフォルトスタイルのフォントを設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="font">StyleInfoクラスのスタイルとフォントを表すFontInfo</param>
		public static void setDefaultStyleFont(SheetView sheet, FontInfo font)
		{
			sheet.DefaultStyle.Font.Bold = font.Bold;
			sheet.DefaultStyle.Font.Italic = font.Italic;
			sheet.DefaultStyle.Font.Name = font.Name;
			sheet.DefaultStyle.Font.Names = font.Names;
			sheet.DefaultStyle.Font.Overline = font.Overline;
			sheet.DefaultStyle.Font.Size = font.Size;
			sheet.DefaultStyle.Font.Strikeout = font.Strikeout;
			sheet.DefaultStyle.Font.Underline = font.Underline;
		}


		/// <summary>
		/// シートのセルのスタイルを設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="styleinfo">StyleInfoクラスのスタイル</param>
		public static void setSheetStyleInfo(SheetView sheet, int row, int column, StyleInfo styleinfo)
		{
			sheet.SetStyleInfo(row, column, styleinfo);
		}


		/// <summary>
		/// シートのセルのスタイルを返す
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <returns>StyleInfoクラスのスタイル</returns>
		public static StyleInfo getSheetStyleInfo(SheetView sheet, int row, int column)
		{
			return sheet.GetStyleInfo(row, column);
		}


		/// <summary>
		/// 水平方向の揃え位置を行単位で指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="align">HorizontalAlign</param>
		public static void setHorizontalAlign(SheetView sheet, int row, int column, HorizontalAlign align)
		{
			StyleInfo styleinfo = sheet.GetStyleInfo(row, column);
			if (styleinfo == null)
			{
				styleinfo = new StyleInfo();
			}
			styleinfo.HorizontalAlign = align;
			sheet.SetStyleInfo(row, column, styleinfo);
		}


		/// <summary>
		/// 水平方向の揃え位置を列単位で指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="align">HorizontalAlign</param>
		public static void setHorizontalAlign(SheetView sheet, int column, HorizontalAlign align)
		{
			StyleInfo styleinfo = sheet.GetStyleInfo(-1, column);
			if (styleinfo == null)
			{
				styleinfo = new StyleInfo();
			}
			styleinfo.HorizontalAlign = align;
			sheet.SetStyleInfo(-1, column, styleinfo);
		}


		/// <summary>
		/// 垂直方向の揃え位置を行単位で指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="align">VerticalAlign</param>
		public static void setVerticalAlign(SheetView sheet, int row, int column, VerticalAlign align)
		{
			StyleInfo styleinfo = sheet.GetStyleInfo(row, column);
			if (styleinfo == null)
			{
				styleinfo = new StyleInfo();
			}
			styleinfo.VerticalAlign = align;
			sheet.SetStyleInfo(row, column, styleinfo);
		}


		/// <summary>
		/// 垂直方向の揃え位置を列単位で指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="align">VerticalAlign</param>
		public static void setVerticalAlign(SheetView sheet, int column, VerticalAlign align)
		{
			StyleInfo styleinfo = sheet.GetStyleInfo(-1, column);
			if (styleinfo == null)
			{
				styleinfo = new StyleInfo();
			}
			styleinfo.VerticalAlign = align;
			sheet.SetStyleInfo(-1, column, styleinfo);
		}



		/// <summary>
		/// 交互に色分けする行の数を設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="rowcount">行数</param>
		public static void setAlternatingRowCount(SheetView sheet, int rowcount)
		{
			sheet.AlternatingRows.Count = rowcount;
		}



		/// <summary>
		/// 行の背景色を行単位で指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setAlternatingRowBackColor(SheetView sheet, int row, System.Drawing.Color color)
		{
			sheet.AlternatingRows[row].BackColor = color;
		}


		/// <summary>
		/// 行の文字色を行単位で指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setAlternatingRowForeColor(SheetView sheet, int row, System.Drawing.Color color)
		{
			sheet.AlternatingRows[row].ForeColor = color;
		}



		/// <summary>
		/// 指定した列にデータをセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="fieldname">データを含むフィールドの名前</param>
		public static void setDataField(SheetView sheet, int column, string fieldname)
		{
			sheet.Columns[column].DataField = fieldname;
		}


		/// <summary>
		/// カラムの自動生成を有効、無効にする
		/// [true] 有効、[false] 無効
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="flg">[true]有効にする、[false]無効にする</param>
		public static void setAutoGenerateColumns(SheetView sheet, bool flg)
		{
			sheet.AutoGenerateColumns = flg;
		}


		/// <summary>
		/// 自動計算を有効、無効にする
		/// [true]有効にする、[false]無効にする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="flg">trueならば有効にする、falseならば無効にする</param>
		public static void setAutoCalculation(SheetView sheet, bool flg)
		{
			sheet.AutoCalculation = flg;
		}


		/// <summary>
		/// 数式の参照スタイルを設定する　R1C1スタイルとA1スタイルがある
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="refstyle">R1C1スタイルは[ReferenceStyle.R1C1] A1スタイルは[ReferenceStyle.A1]</param>
		public static void setReferenceStyle(SheetView sheet, FarPoint.Web.Spread.Model.ReferenceStyle refstyle)
		{
			sheet.ReferenceStyle = refstyle;
		}


		/// <summary>
		/// 列単位で数式を設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列番号</param>
		/// <param name="formula">数式</param>
		public static void setFormula(SheetView sheet, int column, string formula)
		{
			sheet.Columns[column].Formula = formula;
		}

		/// <summary>
		/// 行単位で数式を設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="formula">数式</param>
		public static void setFormula(SheetView sheet, int row, int column, string formula)
		{
			sheet.Cells[row, column].Formula = formula;
		}


		/// <summary>
		/// 操作モードをセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="mode">OperationModeクラスの値</param>
		public static void setOperationMode(SheetView sheet, FarPoint.Web.Spread.OperationMode mode)
		{
			sheet.OperationMode = mode;
		}


		/// <summary>
		/// シートの行の表示と非表示を設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="flg">表示するならtrue 表示しないならfalse</param>
		public static void setSheetRowVisible(SheetView sheet, int row, bool flg)
		{
			sheet.Rows[row].Visible = flg;
		}


		/// <summary>
		/// シートの列の表示と非表示を設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="flg">表示するならtrue 表示しないならfalse</param>
		public static void setSheetColumnVisible(SheetView sheet, int column, bool flg)
		{
			sheet.Columns[column].Visible = flg;
		}


		/// <summary>
		/// シートの列を削除する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="columncount">列数</param>
		public static void removeSheetColumns(SheetView sheet, int column, int columncount)
		{
			sheet.RemoveColumns(column, columncount);
		}


		/// <summary>
		/// シートの行を削除する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="rowcount">行数</param>
		public static void removeSheetRows(SheetView sheet, int row, int rowcount)
		{
			sheet.RemoveRows(row, rowcount);
		}


		/// <summary>
		/// シートに列を追加する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="columncount">列数</param>
		public static void addSheetColumns(SheetView sheet, int column, int columncount)
		{
			sheet.AddColumns(column, columncount);
		}


		/// <summary>
		/// シートに行を追加する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="rowcount">行数</param>
		public static void addSheetRows(SheetView sheet, int row, int rowcount)
		{
			sheet.AddRows(row, rowcount);
		}


		/// <summary>
		/// シートの列、行のセルを結合する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="rowcount">行数</param>
		/// <param name="columncount">列数</param>
		public static void addSheetSpanModel(SheetView sheet, int row, int column, int rowcount, int columncount)
		{
			sheet.SpanModel.Add(row, column, rowcount, columncount);
		}


		/// <summary>
		/// 行の高さを1行ごとにセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="height">行の高さを表す整数値</param>
		public static void setRowHeight(SheetView sheet, int row, int height)
		{
			sheet.Rows[row].Height = height;
		}


		/// <summary>
		/// 行の高さをまとめてセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="height">行の高さを表す整数値</param>
		public static void setRowHeight(SheetView sheet, int height)
		{
			sheet.Rows[0, sheet.RowCount - 1].Height = height;
		}


		/// <summary>
		/// 列の幅を1列ごとにセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="width">列の幅を表す整数値</param>
		public static void setColumnWidth(SheetView sheet, int column, int width)
		{
			sheet.Columns[column].Width = width;
		}


		/// <summary>
		/// 列の幅をまとめてセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="width">列の幅を表す整数値</param>
		public static void setColumnWidth(SheetView sheet, int width)
		{
			sheet.Columns[0, sheet.ColumnCount - 1].Width = width;
		}


		/// <summary>
		/// スプレッド全体の高さ
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="height">高さを表す整数値</param>
		public static void setHeight(FarPoint.Web.Spread.FpSpread spread, int height)
		{
			spread.Height = height;
		}


		/// <summary>
		/// スプレッド全体の幅
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="width">幅を表す整数値</param>
		public static void setWidth(FarPoint.Web.Spread.FpSpread spread, int width)
		{
			spread.Width = width;
		}


		/// <summary>
		/// 行数の設定
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="rowcount">行数</param>
		public static void setRowCount(SheetView sheet, int rowcount)
		{
			sheet.RowCount = rowcount;
		}


		/// <summary>
		/// 列数の設定
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="columncount">列数</param>
		public static void setColumnCount(SheetView sheet, int columncount)
		{
			sheet.ColumnCount = columncount;
		}


		/// <summary>
		/// 1ページに表示する行数の設定
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="pagesize">1ページの行数</param>
		public static void setPageSize(SheetView sheet, int pagesize)
		{
			sheet.PageSize = pagesize;
		}


		/// <summary>
		/// ページャーボタンの数
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="pagecount">ページャーボタンの数</param>
		public static void setPagerPageCount(FarPoint.Web.Spread.FpSpread spread, int pagecount)
		{
			spread.Pager.PageCount = pagecount;
		}


		/// <summary>
		/// ページャーの文字色
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setPagerForeColor(FarPoint.Web.Spread.FpSpread spread, System.Drawing.Color color)
		{
			spread.Pager.ForeColor = color;
		}


		/// <summary>
		/// ページャーの背景色
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setPagerBackColor(FarPoint.Web.Spread.FpSpread spread, System.Drawing.Color color)
		{
			spread.Pager.BackColor = color;
		}


		/// <summary>
		/// ページャーのフォント
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <returns>スタイルとフォントを表すFontInfo</returns>
		public static System.Web.UI.WebControls.FontInfo getPagerFont(FarPoint.Web.Spread.FpSpread spread)
		{
			return spread.Pager.Font;
		}


		/// <summary>
		/// ページャのフォント
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="font">スタイルとフォントを表すFontInfo</param>
		public static void setPagerFont(FarPoint.Web.Spread.FpSpread spread, FontInfo font)
		{
			spread.Pager.Font.Bold = font.Bold;
			spread.Pager.Font.Italic = font.Italic;
			spread.Pager.Font.Name = font.Name;
			spread.Pager.Font.Names = font.Names;
			spread.Pager.Font.Overline = font.Overline;
			spread.Pager.Font.Size = font.Size;
			spread.Pager.Font.Strikeout = font.Strikeout;
			spread.Pager.Font.Underline = font.Underline;
		}


		/// <summary>
		/// ページャのモード
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="mode">ページャーモード</param>
		public static void setPagerMode(FarPoint.Web.Spread.FpSpread spread, PagerMode mode)
		{
			spread.Pager.Mode = mode;
		}


		/// <summary>
		/// ページャーの位置
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="position">ページャーの位置</param>
		public static void setPagerPosition(FarPoint.Web.Spread.FpSpread spread, PagerPosition position)
		{
			spread.Pager.Position = position;
		}


		/// <summary>
		/// ページャメッセージの水平方向の揃え
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="align">HorizontalAlign</param>
		public static void setPagerAlign(FarPoint.Web.Spread.FpSpread spread, HorizontalAlign align)
		{
			spread.Pager.Align = align;
		}


		/// <summary>
		/// コマンドバー（ボタン）の表示と非表示
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="flg">表示する場合はtrue、表示しない場合はfalse</param>
		public static void setCommandBarVisible(FarPoint.Web.Spread.FpSpread spread, bool flg)
		{
			spread.CommandBar.Visible = flg;
		}


		/// <summary>
		/// コマンドバー（ボタン）の文字色
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setCommandBarButtonTextColor(FarPoint.Web.Spread.FpSpread spread, System.Drawing.Color color)
		{
			spread.CommandBar.ButtonTextColor = color;
		}


		/// <summary>
		/// コマンドバー（ボタン）の影の色
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setCommandBarButtonShadowColor(FarPoint.Web.Spread.FpSpread spread, System.Drawing.Color color)
		{
			spread.CommandBar.ButtonShadowColor = color;
		}


		/// <summary>
		/// コマンドバー（ボタン）のハイライトの色
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setCommandBarButtonHighlightColor(FarPoint.Web.Spread.FpSpread spread, System.Drawing.Color color)
		{
			spread.CommandBar.ButtonHighlightColor = color;
		}


		/// <summary>
		/// コマンドバー（ボタン）の表面色
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setCommandBarButtonFaceColor(FarPoint.Web.Spread.FpSpread spread, System.Drawing.Color color)
		{
			spread.CommandBar.ButtonFaceColor = color;
		}


		/// <summary>
		/// コマンドバー（ボタン）の背景色
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setCommandBarBackColor(FarPoint.Web.Spread.FpSpread spread, System.Drawing.Color color)
		{
			spread.CommandBar.BackColor = color;
		}


		/// <summary>
		/// コマンドバー（ボタン）のフォント
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <returns>スタイルとフォントを表すFontInfo</returns>
		public static System.Web.UI.WebControls.FontInfo getCommandBarFont(FarPoint.Web.Spread.FpSpread spread)
		{
			return spread.CommandBar.Font;
		}


		/// <summary>
		/// コマンドバー（ボタン）のフォント
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="font">スタイルとフォントを表すFontInfo</param>
		public static void setCommandBarFont(FarPoint.Web.Spread.FpSpread spread, FontInfo font)
		{
			spread.CommandBar.Font.Bold = font.Bold;
			spread.CommandBar.Font.Italic = font.Italic;
			spread.CommandBar.Font.Name = font.Name;
			spread.CommandBar.Font.Names = font.Names;
			spread.CommandBar.Font.Overline = font.Overline;
			spread.CommandBar.Font.Size = font.Size;
			spread.CommandBar.Font.Strikeout = font.Strikeout;
			spread.CommandBar.Font.Underline = font.Underline;
		}


		/// <summary>
		/// コマンドバー（ボタン）のボタンタイプ
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="buttontype">コマンドバーのボタンタイプ</param>
		public static void setCommandBarButtonType(FarPoint.Web.Spread.FpSpread spread, ButtonType buttontype)
		{
			spread.CommandBar.ButtonType = buttontype;
		}


		/// <summary>
		/// スプレッドのボーダースタイル
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="style">BorderStyle</param>
		public static void setSpreadBorderStyle(FarPoint.Web.Spread.FpSpread spread, BorderStyle style)
		{
			spread.BorderStyle = style;
		}



		/// <summary>
		/// 縦方向のスクロールバーの表示のポリシー
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="scroll">スクロールバーの表示ポリシー</param>
		public static void setSpreadVerticalScrollBarPolicy(FarPoint.Web.Spread.FpSpread spread,
			FarPoint.Web.Spread.ScrollBarPolicy scroll)
		{
			spread.VerticalScrollBarPolicy = scroll;
		}


		/// <summary>
		/// 横方向のスクロールバーの表示のポリシー
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="scroll">スクロールバーの表示ポリシー</param>
		public static void setSpreadHorizontalScrollBarPolicy(FarPoint.Web.Spread.FpSpread spread,
			FarPoint.Web.Spread.ScrollBarPolicy scroll)
		{
			spread.HorizontalScrollBarPolicy = scroll;
		}



		/// <summary>
		/// シートの背景色
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="color">Colorクラスの設定色</param>
		public static void setSheetBackColor(SheetView sheet, System.Drawing.Color color)
		{
			sheet.BackColor = color;
		}


		/// <summary>
		/// シートのセルの間隔
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="cellspacing">セルの間隔を表す整数値</param>
		public static void setSheetCellSpacing(SheetView sheet, int cellspacing)
		{
			sheet.CellSpacing = cellspacing;
		}


		/// <summary>
		/// シートのカラムを指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">指定するカラム</param>
		public static void setSheetActiveColumn(SheetView sheet, int column)
		{
			sheet.ActiveColumn = column;
		}


		/// <summary>
		/// シートのロウを指定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">指定するロウ</param>
		public static void setSheetActiveRow(SheetView sheet, int row)
		{
			sheet.ActiveRow = row;
		}


		/// <summary>
		/// シートのグリッド線の色
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="color">Colorクラスのcolorがこのグリッド線の色を決める</param>
		public static void setSheetGridLineColor(SheetView sheet, System.Drawing.Color color)
		{
			sheet.GridLineColor = color;
		}


		/// <summary>
		/// シートのグリッド線のスタイル
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="style">GridLinesstyleがこのグリッド線のスタイルを決める</param>
		public static void setSheetGridLines(SheetView sheet, GridLines style)
		{
			sheet.GridLines = style;
		}


		/// <summary>
		/// true はソートすることを許可し、false はソートすることを許可しない
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="flg">[true],[false]</param>
		public static void setSheetAllowSort(SheetView sheet, bool flg)
		{
			sheet.AllowSort = flg;
		}


		/// <summary>
		/// true はページングを許可、false はページングを許可しない
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="flg">[true],[false]</param>
		public static void setSheetAllowPage(SheetView sheet, bool flg)
		{
			sheet.AllowPage = flg;
		}


		/// <summary>
		/// true はセルの挿入を許可、false はセルの挿入を許可しない
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="flg">[true],[false]</param>
		public static void setSheetAllowInsert(SheetView sheet, bool flg)
		{
			sheet.AllowInsert = flg;
		}


		/// <summary>
		/// true はセルの削除を許可、false はセルの削除を許可しない
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="flg">[true],[false]</param>
		public static void setSheetAllowDelete(SheetView sheet, bool flg)
		{
			sheet.AllowDelete = flg;
		}


		/// <summary>
		/// シート名
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="sheetname">シートの名前</param>
		public static void setSheetName(SheetView sheet, string sheetname)
		{
			sheet.SheetName = sheetname;
		}


		/// <summary>
		/// シートの数
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <param name="sheetcount">シートの個数</param>
		public static void setSheetCount(FarPoint.Web.Spread.FpSpread spread, int sheetcount)
		{
			spread.Sheets.Count = sheetcount;
		}


		/// <summary>
		/// シートの数
		/// </summary>
		/// <param name="spread">FpSpreadクラスのインスタンス</param>
		/// <returns>シートの個数</returns>
		public static int getSheetCount(FarPoint.Web.Spread.FpSpread spread)
		{
			return spread.Sheets.Count;
		}


		/// <summary>
		/// 行数を取り出す
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <returns>シートの行数</returns>
		public static int getSheetRowCount(SheetView sheet)
		{
			return sheet.RowCount;
		}


		/// <summary>
		/// 列数を取り出す
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <returns>シートの列数</returns>
		public static int getSheetColumnCount(SheetView sheet)
		{
			return sheet.ColumnCount;
		}


		/// <summary>
		/// 指定した行、列のボーダーを取得する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行を表す整数値</param>
		/// <param name="column">列を表す整数値</param>
		/// <returns>Borderクラスの色、幅、スタイルを取得する</returns>
		public static Border getSheetCellBorder(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Border;
		}


		/// <summary>
		/// 指定した行、列のボーダーを設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行を表す整数値</param>
		/// <param name="column">列を表す整数値</param>
		/// <param name="border">Borderクラスのインスタンス</param>
		public static void setSheetCellBorder(SheetView sheet, int row, int column, Border border)
		{
			sheet.Cells[row, column].Border = border;
		}


		/// <summary>
		/// 指定した範囲のセルのボーダーを設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="row2">行</param>
		/// <param name="column2">列</param>
		/// <param name="border">Borderクラスのインスタンス</param>
		public static void setSheetCellBorder(SheetView sheet, int row, int column, int row2, int column2, Border border)
		{
			sheet.Cells[row, column, row2, column2].Border = border;
		}



		/// <summary>
		/// シートのデータモデルを設定する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="model">ISheetDataModel</param>
		public static void setDefaultSheetDataModel(FarPoint.Web.Spread.SheetView sheet, FarPoint.Web.Spread.Model.ISheetDataModel model)
		{
			sheet.DataModel = model;
		}


		/// <summary>
		/// 実際の値を行単位でセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="obj">objectのセルの値</param>
		public static void setValue(SheetView sheet, int row, int column, object obj)
		{
			sheet.SetValue(row, column, obj);
		}


		/// <summary>
		/// 実際の値を行単位で取得する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <returns>objectのセルの値</returns>
		public static object getValue(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Value;
		}


		/// <summary>
		/// 実際の値を列単位でセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="obj">objectのセルの値</param>
		public static void setValue(SheetView sheet, int column, object obj)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Value = obj;
		}


		/// <summary>
		/// 実際の値を列単位で取得する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <returns>objectのセルの値</returns>
		public static object getValue(SheetView sheet, int column)
		{
			return sheet.Cells[0, column, sheet.RowCount - 1, column].Value;
		}


		/// <summary>
		/// 表示値を行単位でセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="val">セルに表示される文字列</param>
		public static void setText(SheetView sheet, int row, int column, string val)
		{
			sheet.SetText(row, column, val);
		}


		/// <summary>
		/// 表示値を行単位で取得する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <returns>セルに表示される文字列</returns>
		public static string getText(SheetView sheet, int row, int column)
		{
			return sheet.Cells[row, column].Text;
		}


		/// <summary>
		/// 表示値を列単位でセットする
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="val">セルに表示される文字列</param>
		public static void setText(SheetView sheet, int column, string val)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Text = val;
		}


		/// <summary>
		/// 表示値を列単位で取得する
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <returns>文字列</returns>
		public static string getText(SheetView sheet, int column)
		{
			return sheet.Cells[0, column, sheet.RowCount - 1, column].Text;
		}


		/// <summary>
		/// シートのセルをロックするかどうかを決める属性値　trueを設定したバインドされてないセルは編集ができない
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="row">行</param>
		/// <param name="column">列</param>
		/// <param name="flg">ロックするならtrue しないならfalse</param>
		public static void setSheetLocked(SheetView sheet, int row, int column, bool flg)
		{
			sheet.Cells[row, column].Locked = flg;
		}


		/// <summary>
		/// シートのセルをロックするかどうかを決める属性値　trueを設定したバインドされてないセルは編集ができない
		/// </summary>
		/// <param name="sheet">SheetViewクラスのインスタンス</param>
		/// <param name="column">列</param>
		/// <param name="flg">ロックするならtrue しないならfalse</param>
		public static void setSheetLocked(SheetView sheet, int column, bool flg)
		{
			sheet.Cells[0, column, sheet.RowCount - 1, column].Locked = flg;
		}
	}
}
