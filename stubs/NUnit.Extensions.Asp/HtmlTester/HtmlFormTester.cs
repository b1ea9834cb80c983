// Stand-in for NUnitAsp (NUnit.Extensions.Asp.HtmlTester): the HTML side of the work. The
// current page is read with HtmlAgilityPack; its first form's fields are kept as a browser
// keeps them (hidden fields such as __VIEWSTATE and __EVENTVALIDATION, text, checked boxes and
// radio buttons, selected options) and posted back with the clicked button's name and value.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using HtmlAgilityPack;

namespace NUnit.Extensions.Asp.HtmlTester
{
	public class HtmlFormTester
	{
		private readonly HttpClient browser;
		private readonly HtmlDocument document = new HtmlDocument();
		private readonly HtmlNode form;

		internal HtmlFormTester(HttpClient browser, string html)
		{
			this.browser = browser;
			document.LoadHtml(html);
			form = document.DocumentNode.SelectSingleNode("//form");
		}

		/// <summary>The element of the form whose id is the control's ASP.NET client id.</summary>
		public HtmlNode Element(string aspId)
		{
			HtmlNode node = document.GetElementbyId(aspId);
			if (node == null)
			{
				throw new ArgumentException("No element with the id '" + aspId + "' on " + browser.CurrentUrl);
			}
			return node;
		}

		public string Text(string aspId)
		{
			return HttpUtility.HtmlDecode(Element(aspId).InnerText);
		}

		/// <summary>The text of the label that stands for the element.</summary>
		public string LabelText(string aspId)
		{
			HtmlNode label = document.DocumentNode.Descendants("label").FirstOrDefault(l => l.GetAttributeValue("for", null) == aspId);
			return label == null ? "" : HttpUtility.HtmlDecode(label.InnerText);
		}

		/// <summary>The value of an input, or the text of a textarea.</summary>
		public string Value(string aspId)
		{
			HtmlNode node = Element(aspId);
			return HttpUtility.HtmlDecode(node.Name == "textarea" ? node.InnerText : node.GetAttributeValue("value", ""));
		}

		public void SetValue(string aspId, string value)
		{
			HtmlNode node = Element(aspId);
			if (node.Name == "textarea")
			{
				node.InnerHtml = HttpUtility.HtmlEncode(value);
			}
			else
			{
				node.SetAttributeValue("value", HttpUtility.HtmlEncode(value));
			}
		}

		public bool Checked(string aspId)
		{
			return Element(aspId).Attributes["checked"] != null;
		}

		/// <summary>Checks a check box or radio button; checking a radio button unchecks the rest of its group.</summary>
		public void SetChecked(string aspId, bool isChecked)
		{
			HtmlNode input = Element(aspId);
			if (isChecked && input.GetAttributeValue("type", "") == "radio")
			{
				foreach (HtmlNode other in Inputs().Where(i => i.GetAttributeValue("name", null) == input.GetAttributeValue("name", null)))
				{
					other.Attributes.Remove("checked");
				}
			}
			if (isChecked)
			{
				input.SetAttributeValue("checked", "checked");
			}
			else
			{
				input.Attributes.Remove("checked");
			}
		}

		public List<HtmlNode> Options(string aspId)
		{
			return Element(aspId).Descendants("option").ToList();
		}

		/// <summary>The selected option's index: the first option of a drop-down list when none is marked, -1 in a list box.</summary>
		public int SelectedIndex(string aspId)
		{
			return SelectedIndex(Element(aspId));
		}

		private static int SelectedIndex(HtmlNode select)
		{
			List<HtmlNode> options = select.Descendants("option").ToList();
			int index = options.FindIndex(o => o.Attributes["selected"] != null);
			return index < 0 && select.Attributes["size"] == null && options.Count > 0 ? 0 : index;
		}

		public void SetSelectedIndex(string aspId, int index)
		{
			List<HtmlNode> options = Options(aspId);
			if (index < -1 || index >= options.Count)
			{
				throw new ArgumentOutOfRangeException("index", index, "'" + aspId + "' has " + options.Count + " options");
			}
			foreach (HtmlNode option in options)
			{
				option.Attributes.Remove("selected");
			}
			if (index >= 0)
			{
				options[index].SetAttributeValue("selected", "selected");
			}
		}

		/// <summary>Posts every field of the form with the button's name and value; the answer becomes the current page.</summary>
		public void Submit(string buttonAspId)
		{
			HtmlNode button = Element(buttonAspId);
			StringBuilder body = new StringBuilder();
			foreach (KeyValuePair<string, string> field in Fields())
			{
				Append(body, field.Key, field.Value);
			}
			Append(body, button.GetAttributeValue("name", buttonAspId), HttpUtility.HtmlDecode(button.GetAttributeValue("value", "")));
			browser.Submit(HttpUtility.HtmlDecode(form.GetAttributeValue("action", browser.CurrentUrl.AbsolutePath)), body.ToString());
		}

		private IEnumerable<HtmlNode> Inputs()
		{
			return form.Descendants("input");
		}

		private IEnumerable<KeyValuePair<string, string>> Fields()
		{
			foreach (HtmlNode node in form.Descendants().Where(n => n.Name == "input" || n.Name == "select" || n.Name == "textarea"))
			{
				string name = node.GetAttributeValue("name", null);
				if (name == null || node.Attributes["disabled"] != null)
				{
					continue;
				}
				switch (node.Name == "input" ? node.GetAttributeValue("type", "text").ToLowerInvariant() : node.Name)
				{
					case "submit":
					case "button":
					case "image":
					case "reset":
						break;
					case "checkbox":
					case "radio":
						if (node.Attributes["checked"] != null)
						{
							yield return new KeyValuePair<string, string>(name, HttpUtility.HtmlDecode(node.GetAttributeValue("value", "on")));
						}
						break;
					case "select":
						int index = SelectedIndex(node);
						if (index >= 0)
						{
							HtmlNode option = node.Descendants("option").ElementAt(index);
							yield return new KeyValuePair<string, string>(name, HttpUtility.HtmlDecode(option.GetAttributeValue("value", option.InnerText)));
						}
						break;
					case "textarea":
						yield return new KeyValuePair<string, string>(name, HttpUtility.HtmlDecode(node.InnerText));
						break;
					default:
						yield return new KeyValuePair<string, string>(name, HttpUtility.HtmlDecode(node.GetAttributeValue("value", "")));
						break;
				}
			}
		}

		private static void Append(StringBuilder body, string name, string value)
		{
			if (body.Length > 0)
			{
				body.Append('&');
			}
			body.Append(HttpUtility.UrlEncode(name)).Append('=').Append(HttpUtility.UrlEncode(value));
		}
	}
}
