// Stand-in for FarPoint Spread for Web Forms (FarPoint.Web.Spread), a commercial grid control
// that no registry serves. The cell types that com.dratetor.util.spread.SpreadUtil sets and
// reads, as a plain in-memory model: each turns a cell's text into its value and back. It
// renders nothing.
using System;
using System.Globalization;
using System.Linq;

namespace FarPoint.Web.Spread
{
	/// <summary>A cell type: how a cell's text becomes its value (Parse) and its value its text (Format).</summary>
	public abstract class BaseCellType
	{
		internal virtual object Parse(string text)
		{
			return text;
		}

		internal virtual string Format(object value)
		{
			return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
		}
	}

	public class GeneralCellType : BaseCellType
	{
	}

	public class TextCellType : BaseCellType
	{
	}

	public class LabelCellType : BaseCellType
	{
	}

	public class EmptyCellType : BaseCellType
	{
	}

	public class ButtonCellType : BaseCellType
	{
		public string Text { get; set; }

		public string ImageUrl { get; set; }
	}

	public class CheckBoxCellType : BaseCellType
	{
		public string Text { get; set; }

		internal override object Parse(string text)
		{
			bool value;
			return bool.TryParse(text, out value) ? (object)value : text;
		}
	}

	public class HyperLinkCellType : BaseCellType
	{
		public HyperLinkCellType()
		{
		}

		public HyperLinkCellType(string navigateUrl)
		{
			NavigateUrl = navigateUrl;
		}

		public HyperLinkCellType(string navigateUrl, string imageUrl) : this(navigateUrl)
		{
			ImageUrl = imageUrl;
		}

		public HyperLinkCellType(string navigateUrl, string imageUrl, string target) : this(navigateUrl, imageUrl)
		{
			Target = target;
		}

		public string NavigateUrl { get; set; }

		public string ImageUrl { get; set; }

		public string Target { get; set; }
	}

	public class ImageCellType : BaseCellType
	{
		public ImageCellType()
		{
		}

		public ImageCellType(string imageUrl)
		{
			ImageUrl = imageUrl;
		}

		public string ImageUrl { get; set; }
	}

	/// <summary>A cell that lists items: its text is an item's text, its value that item's value.</summary>
	public abstract class ListCellType : BaseCellType
	{
		protected ListCellType()
		{
			ListItems = new ListItem[0];
		}

		protected ListCellType(string[] items, string[] values)
		{
			ListItems = items.Select((text, i) => new ListItem(text, values == null ? text : values[i])).ToArray();
		}

		public ListItem[] ListItems { get; set; }

		internal override object Parse(string text)
		{
			ListItem item = ListItems.FirstOrDefault(i => i.Text == text);
			return item == null ? text : item.Value;
		}

		internal override string Format(object value)
		{
			string text = base.Format(value);
			ListItem item = ListItems.FirstOrDefault(i => i.Value == text);
			return item == null ? text : item.Text;
		}
	}

	public class ComboBoxCellType : ListCellType
	{
	}

	public class ListBoxCellType : ListCellType
	{
		public ListBoxCellType()
		{
		}

		public ListBoxCellType(string[] items) : base(items, null)
		{
		}

		public ListBoxCellType(string[] items, string[] values) : base(items, values)
		{
		}
	}

	public class RadioButtonListCellType : ListCellType
	{
		public RadioButtonListCellType()
		{
		}

		public RadioButtonListCellType(string[] items) : base(items, null)
		{
		}

		public RadioButtonListCellType(string[] items, string[] values) : base(items, values)
		{
		}
	}

	/// <summary>A cell whose text must be a number (or date) between a minimum and a maximum.</summary>
	public abstract class RangeCellType<T> : BaseCellType where T : struct, IComparable<T>
	{
		protected RangeCellType(T? minimum, T? maximum, string errorMessage)
		{
			MinimumValue = minimum;
			MaximumValue = maximum;
			ErrorMessage = errorMessage;
		}

		public T? MinimumValue { get; private set; }

		public T? MaximumValue { get; private set; }

		public string ErrorMessage { get; private set; }

		protected abstract bool TryParse(string text, out T value);

		// Text that is no such value, or out of range, stays text: the cell is invalid.
		internal override object Parse(string text)
		{
			T value;
			if (TryParse(text, out value)
				&& (MinimumValue == null || value.CompareTo(MinimumValue.Value) >= 0)
				&& (MaximumValue == null || value.CompareTo(MaximumValue.Value) <= 0))
			{
				return value;
			}
			return text;
		}
	}

	public class IntegerCellType : RangeCellType<int>
	{
		public IntegerCellType() : base(null, null, null)
		{
		}

		public IntegerCellType(string errorMessage) : base(null, null, errorMessage)
		{
		}

		public IntegerCellType(int minimum, int maximum) : base(minimum, maximum, null)
		{
		}

		public IntegerCellType(int minimum, int maximum, string errorMessage) : base(minimum, maximum, errorMessage)
		{
		}

		protected override bool TryParse(string text, out int value)
		{
			return int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value);
		}
	}

	public class DoubleCellType : RangeCellType<double>
	{
		public DoubleCellType() : base(null, null, null)
		{
		}

		public DoubleCellType(double minimum, double maximum, string errorMessage) : base(minimum, maximum, errorMessage)
		{
		}

		protected override bool TryParse(string text, out double value)
		{
			return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value);
		}
	}

	public class CurrencyCellType : RangeCellType<decimal>
	{
		public CurrencyCellType() : base(null, null, null)
		{
		}

		public CurrencyCellType(string errorMessage) : base(null, null, errorMessage)
		{
		}

		public CurrencyCellType(decimal minimum, decimal maximum) : base(minimum, maximum, null)
		{
		}

		public CurrencyCellType(decimal minimum, decimal maximum, string errorMessage) : base(minimum, maximum, errorMessage)
		{
		}

		protected override bool TryParse(string text, out decimal value)
		{
			return decimal.TryParse(text, NumberStyles.Currency, CultureInfo.CurrentCulture, out value);
		}

		internal override string Format(object value)
		{
			return value is decimal ? ((decimal)value).ToString("C", CultureInfo.CurrentCulture) : base.Format(value);
		}
	}

	public class DateTimeCellType : RangeCellType<DateTime>
	{
		public DateTimeCellType() : base(null, null, null)
		{
		}

		public DateTimeCellType(DateTime minimum, DateTime maximum, string errorMessage) : base(minimum, maximum, errorMessage)
		{
		}

		public string FormatString { get; set; }

		protected override bool TryParse(string text, out DateTime value)
		{
			return string.IsNullOrEmpty(FormatString)
				? DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value)
				: DateTime.TryParseExact(text, FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out value);
		}

		internal override string Format(object value)
		{
			return value is DateTime && !string.IsNullOrEmpty(FormatString)
				? ((DateTime)value).ToString(FormatString, CultureInfo.CurrentCulture)
				: base.Format(value);
		}
	}

	/// <summary>A cell whose text is checked against a regular expression.</summary>
	public class RegExpCellType : BaseCellType
	{
		public RegExpCellType()
		{
		}

		public RegExpCellType(string errorMessage)
		{
			ErrorMessage = errorMessage;
		}

		public string ValidationExpression { get; set; }

		public string ErrorMessage { get; private set; }
	}
}
