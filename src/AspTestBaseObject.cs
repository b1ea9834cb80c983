/*
 * Base fixture for browser-driven ASP.NET page tests: it extends NUnitAsp's WebFormTestCase and
 * wraps its Browser and control testers in one-line helpers. A test loads a page with GetPage,
 * then reads or sets controls by their ASP.NET ID. Every helper builds a fresh tester bound to
 * CurrentWebForm, so each call looks the control up on whatever page is current at that moment.
 * Fixture setup and teardown call Application.startInit and Application.destroy with the
 * configured path, and skip both when StringUtil.isNullOrZeroLength returns true for it, so the
 * path must be set before NUnit runs fixture setup.
 */
using System;
using System.Net;
using NUnit.Framework;
using NUnit.Extensions.Asp;
using NUnit.Extensions.Asp.HtmlTester;
using NUnit.Extensions.Asp.AspTester;

using com.dratetor.server;
using com.dratetor.util;

namespace com.dratetor.test
{
  /// <summary>
  /// NUnitテストのベースクラスです。
  /// </summary>
  [TestFixture]
  public class AspTestBaseObject : NUnit.Extensions.Asp.WebFormTestCase
  {
    /// <summary>
    /// コンフィグファイルパス
    /// </summary>
    protected string ConfigFilePath
    {
      get
      {
        return this.mtConfigFilePath;
      }

      set
      {
        // Changing the path after fixture setup also changes whether teardown calls
        // Application.destroy, because teardown reads the field again rather than remembering what
        // setup did.
        mtConfigFilePath = value;
      }
    }
    /// <summary>
    /// コンフィグファイルパス
    /// </summary>
    private string mtConfigFilePath = "";

    /// <summary>
    /// デフォルトコンストラクタ
    /// </summary>
    public AspTestBaseObject()
    {

    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="configFilePath">コンフィグファイルパス</param>
    public AspTestBaseObject(string configFilePath)
    {
      // Only stores the path; Application.startInit is not called here but later, in
      // initFixtureSetUp.
      mtConfigFilePath = configFilePath;
    }

    /// <summary>
    /// NUnit初期化処理です。
    /// コンフィグファイルパスを使用しApplication.startInitを呼び出します。
    /// Application.startInitを直接指定する場合は、
    /// コンストラクタで初期化して下さい。
    /// </summary>
    [TestFixtureSetUp]
    protected void initFixtureSetUp()
    {
      // With the default empty path the check skips start-up, so fixtures that need no application
      // configuration can use the parameterless constructor.
      if (!StringUtil.isNullOrZeroLength(mtConfigFilePath))
      {
        Application.startInit(mtConfigFilePath);
      }
    }

    /// <summary>
    /// NUnit終了処理です。
    /// コンフィグファイルパスを使用しApplication.destroyを呼び出します。
    /// Application.destroyを直接指定する場合は、
    /// コンストラクタで初期化して下さい。
    /// </summary>
    [TestFixtureTearDown]
    protected void destroyFixtureTearDown()
    {
      if (!StringUtil.isNullOrZeroLength(mtConfigFilePath))
      {
        // Guarded by the same check as setup, so destroy runs only in fixtures whose setup was
        // given a path, as long as the path was not changed in between.
        Application.destroy();
      }
    }

    #region NUnit.Extensions.Aspラッパー部

    /// <summary>
    /// 現在のページURLを取得します。
    /// </summary>
    protected Uri CurrentUrl
    {
      get
      {
        // Reads the state of the base class's Browser, so it only describes a page after GetPage
        // or a postback has loaded one.
        return Browser.CurrentUrl;
      }
    }

    /// <summary>
    /// 現在のページのテキストを取得します。
    /// </summary>
    protected string CurrentPageText
    {
      get
      {
        return Browser.CurrentPageText;
      }
    }

    /// <summary>
    /// 現在のページURLに設定されているCookieを取得します。
    /// </summary>
    protected CookieContainer Cookies
    {
      get
      {
        return Browser.Cookies;
      }
    }

    /// <summary>
    /// 指定したURLのページを読み込みます。
    /// </summary>
    /// <param name="url">URL</param>
    protected void GetPage(string url)
    {
      // Call this before any control helper below, since they all resolve controls through
      // CurrentWebForm of the loaded page.
      Browser.GetPage(url);
    }

    /// <summary>
    /// テキストボックスの文字列を設定します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <param name="text">文字列</param>
    protected void SetTextBoxText(string aspId, string text)
    {
      // A new tester per call keeps no state between helpers; the control is located by its ID on
      // the current form each time, so an ID missing from the page fails inside the tester.
      TextBoxTester txt = new TextBoxTester(aspId, CurrentWebForm);
      // This changes only the value the browser will send; the server sees it when a postback such
      // as ButtionClick is made.
      txt.Text = text;
    }

    /// <summary>
    /// テキストボックスの文字列を取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>テキストボックスの文字列</returns>
    protected string GetTextBoxText(string aspId)
    {
      TextBoxTester txt = new TextBoxTester(aspId, CurrentWebForm);
      return txt.Text;
    }

    /// <summary>
    /// 指定したボタンコントロールをクリックします。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    protected void ButtionClick(string aspId)
    {
      ButtonTester btn = new ButtonTester(aspId, CurrentWebForm);
      // Clicking posts the form back, so afterwards CurrentWebForm, CurrentUrl and CurrentPageText
      // describe the response page and any values read earlier must be read again.
      btn.Click();
    }

    /// <summary>
    /// チェックボックスのチェック状態を設定します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <param name="check">チェック状態</param>
    protected void SetCheckBoxChecked(string aspId, bool check)
    {
      CheckBoxTester chk = new CheckBoxTester(aspId, CurrentWebForm);
      chk.Checked = check;
    }

    /// <summary>
    /// チェックボックスのチェック状態を取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>チェック状態</returns>
    protected bool GetCheckBoxChecked(string aspId)
    {
      // Names the AspTester CheckBoxTester in full; like the other helpers it finds the control by
      // its ASP.NET ID inside CurrentWebForm.
      NUnit.Extensions.Asp.AspTester.CheckBoxTester chk
          = new NUnit.Extensions.Asp.AspTester.CheckBoxTester
              (aspId, CurrentWebForm);
      return chk.Checked;
    }

    /// <summary>
    /// チェックボックスのテキストデータを取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>チェックボックスのテキストデータ</returns>
    protected string GetCheckBoxText(string aspId)
    {
      CheckBoxTester chk = new CheckBoxTester(aspId, CurrentWebForm);
      return chk.Text;
    }

    /// <summary>
    /// ラベルのテキストデータを取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>ラベルのテキストデータ</returns>
    protected string GetLabelText(string aspId)
    {
      LabelTester lbl = new LabelTester(aspId, CurrentWebForm);
      return lbl.Text;
    }

    /// <summary>
    /// ラジオボタンのチェック状態を設定します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <param name="check">チェック状態</param>
    protected void SetRadioButtonChecked(string aspId, bool check)
    {
      RadioButtonTester rdo = new RadioButtonTester(aspId, CurrentWebForm);
      // As with the text box and check box setters, the new state reaches the server only with the
      // next postback.
      rdo.Checked = check;
    }

    /// <summary>
    /// ラジオボタンのチェック状態を取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>チェック状態</returns>
    protected bool GetRadioButtonChecked(string aspId)
    {
      RadioButtonTester rdo = new RadioButtonTester(aspId, CurrentWebForm);
      return rdo.Checked;
    }

    /// <summary>
    /// ラジオボタンのテキストデータを取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>ラジオボタンのテキストデータ</returns>
    protected string GetRadioButtonText(string aspId)
    {
      RadioButtonTester rdo = new RadioButtonTester(aspId, CurrentWebForm);
      return rdo.Text;
    }

    /// <summary>
    /// ドロップダウンリストの選択中のインデックスを設定します
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <param name="selectedIndex">選択中のインデックス</param>
    protected void SetDropDownListSelectedIndex(string aspId, int selectedIndex)
    {
      DropDownListTester ldd = new DropDownListTester(aspId, CurrentWebForm);
      // Changes only the selection held in the browser's form data; a postback is needed before
      // server-side code reacts to it.
      ldd.SelectedIndex = selectedIndex;
    }

    /// <summary>
    /// ドロップダウンリストの選択中のインデックスを取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>選択中のインデックス</returns>
    protected int GetDropDownListSelectedIndex(string aspId)
    {
      DropDownListTester ldd = new DropDownListTester(aspId, CurrentWebForm);
      return ldd.SelectedIndex;
    }

    /// <summary>
    /// ドロップダウンリストの現在選択項目を取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>現在選択項目</returns>
    protected string GetDropDownListSelectedItemText(string aspId)
    {
      DropDownListTester ldd = new DropDownListTester(aspId, CurrentWebForm);
      // Returns the visible text of the selected option; use GetDropDownListSelectedIndex when the
      // position is needed instead.
      return ldd.SelectedItem.Text;
    }

    /// <summary>
    /// リストボックスの選択中のインデックスを設定します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <param name="selectedIndex">選択中のインデックス</param>
    protected void SetListBoxSelectedIndex(string aspId, int selectedIndex)
    {
      ListBoxTester ldd = new ListBoxTester(aspId, CurrentWebForm);
      ldd.SelectedIndex = selectedIndex;
    }

    /// <summary>
    /// リストボックスのの選択中のインデックスを取得します。
    /// </summary>
    /// <param name="aspId">カーソルが配置されているコントロール（コントロールのID）</param>
    /// <returns>選択中のインデックス</returns>
    protected int GetListBoxSelectedIndex(string aspId)
    {
      ListBoxTester ldd = new ListBoxTester(aspId, CurrentWebForm);
      return ldd.SelectedIndex;
    }

    #endregion
  }
}
