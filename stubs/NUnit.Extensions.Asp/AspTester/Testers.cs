// Stand-in for NUnitAsp (NUnit.Extensions.Asp.AspTester): the testers that
// com.dratetor.test.AspTestBaseObject calls, each finding its control by the control's ASP.NET
// id in the browser's current form and handing the HTML work to HtmlTester.HtmlFormTester.
using System.Web.UI.WebControls;
using NUnit.Extensions.Asp.HtmlTester;

namespace NUnit.Extensions.Asp.AspTester
{
	/// <summary>The current web form of a browser: the page it shows now.</summary>
	public class WebFormTester
	{
		private readonly HttpClient browser;

		public WebFormTester(HttpClient browser)
		{
			this.browser = browser;
		}

		internal HtmlFormTester Form
		{
			get { return browser.CurrentForm; }
		}
	}

	public abstract class ControlTester
	{
		protected ControlTester(string aspId, WebFormTester container)
		{
			AspId = aspId;
			Container = container;
		}

		protected string AspId { get; private set; }

		protected WebFormTester Container { get; private set; }

		protected HtmlFormTester Form
		{
			get { return Container.Form; }
		}
	}

	public class TextBoxTester : ControlTester
	{
		public TextBoxTester(string aspId, WebFormTester container) : base(aspId, container)
		{
		}

		public string Text
		{
			get { return Form.Value(AspId); }
			set { Form.SetValue(AspId, value); }
		}
	}

	public class ButtonTester : ControlTester
	{
		public ButtonTester(string aspId, WebFormTester container) : base(aspId, container)
		{
		}

		public void Click()
		{
			Form.Submit(AspId);
		}
	}

	public class LabelTester : ControlTester
	{
		public LabelTester(string aspId, WebFormTester container) : base(aspId, container)
		{
		}

		public string Text
		{
			get { return Form.Text(AspId); }
		}
	}

	public class CheckBoxTester : ControlTester
	{
		public CheckBoxTester(string aspId, WebFormTester container) : base(aspId, container)
		{
		}

		public bool Checked
		{
			get { return Form.Checked(AspId); }
			set { Form.SetChecked(AspId, value); }
		}

		public string Text
		{
			get { return Form.LabelText(AspId); }
		}
	}

	public class RadioButtonTester : CheckBoxTester
	{
		public RadioButtonTester(string aspId, WebFormTester container) : base(aspId, container)
		{
		}
	}

	public class ListBoxTester : ControlTester
	{
		public ListBoxTester(string aspId, WebFormTester container) : base(aspId, container)
		{
		}

		public int SelectedIndex
		{
			get { return Form.SelectedIndex(AspId); }
			set { Form.SetSelectedIndex(AspId, value); }
		}
	}

	public class DropDownListTester : ListBoxTester
	{
		public DropDownListTester(string aspId, WebFormTester container) : base(aspId, container)
		{
		}

		public ListItem SelectedItem
		{
			get
			{
				int index = SelectedIndex;
				if (index < 0)
				{
					return null;
				}
				HtmlAgilityPack.HtmlNode option = Form.Options(AspId)[index];
				string text = System.Web.HttpUtility.HtmlDecode(option.InnerText);
				return new ListItem(text, System.Web.HttpUtility.HtmlDecode(option.GetAttributeValue("value", text)));
			}
		}
	}
}
