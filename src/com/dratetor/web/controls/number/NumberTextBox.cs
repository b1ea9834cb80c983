/*
 * A composite web control that pairs an inner text box with a regular-expression validator so
 * users can enter numbers, optionally padded with zeros. The length limits, fill mode, dot flag
 * and stored text live in ViewState. Alignment, auto postback, focus colour, client script and
 * error message pass straight through to the child controls, which EnsureChildControls builds on
 * first use. Setting minLength, maxLength or isDotRequired rebuilds the validation pattern through
 * getRegExp. Text is trimmed and cut to maxLength when stored, padded by getFillZero once it
 * reaches minLength, and padded again at render time. Edits arriving through the inner box's
 * TextChanged event are re-raised as this control's TextChanged.
 */
using com.dratetor.web.controls.textbox;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace com.dratetor.web.controls.number
{
    /// <summary>
    /// NumberTextBox のサマリ説明です。
    /// </summary>
    [
        DefaultProperty("Text"),
        DefaultEvent("TextChanged"),
        ValidationProperty("Text"),
        ToolboxData("<{0}:NumberTextBox runat=server></{0}:NumberTextBox>"),
        Designer(typeof(com.dratetor.web.controls.CompositeControlDesigner))
    ]
    public class NumberTextBox : CompositeControl
    {

        /// <summary>
        /// Keys under which the persisted properties below are stored in this control's ViewState.
        /// </summary>
        private const String minLength_NAME = "minLength_568893561924564529127348713";
        private const String maxLength_NAME = "maxLength_571202765756682566519046178";
        private const String fillZero_NAME = "fillZero_61197730867007612345158725727";
        private const String BackColorOnFocus_NAME = "BackColorOnFocus_93845627565983287654760537435";
        private const String Text_NAME = "Text_6221390976073619157025829036721";
        private const String isDotRequired_NAME = "isDotRequired_73120387672469210967859345";

        /// <summary>
        /// Child controls stay null until CreateChildControls runs; property accessors that touch
        /// them call EnsureChildControls first.
        /// </summary>
        private LZTextBox _lzTextBox = null;
        private RegularExpressionValidator _regularExpressionValidator = null;

        /// <summary>
        /// ドットが必要フラグ
        /// </summary>
        [Bindable(true), Category("Behavior"), Description("ドット必要性"), DefaultValue(false)]
        public bool isDotRequired
        {
            get
            {
                // Falls back to false when the flag was never set.
                Object obj = ViewState[com.dratetor.web.controls.number.NumberTextBox.isDotRequired_NAME];
                if (obj != null)
                    return (bool)obj;
                else
                    return false;
            }
            set
            {
                ViewState[com.dratetor.web.controls.number.NumberTextBox.isDotRequired_NAME] = value;
                EnsureChildControls();
                // The validation pattern depends on this flag, so it is rebuilt as soon as the
                // flag changes.
                _regularExpressionValidator.ValidationExpression = getRegExp();
            }
        }
        /// <summary>
        /// テクストボックスを自動で送信
        /// </summary>
        [Bindable(true), Category("Behavior"), Description("テクスト配列"), DefaultValue(false)]
        public bool AutoPostBack
        {
            get
            {
                EnsureChildControls();
                // Pass-through to the inner box; the value is not kept in this control's own
                // ViewState.
                return _lzTextBox.AutoPostBack;
            }
            set
            {
                EnsureChildControls();
                _lzTextBox.AutoPostBack = value;
            }
        }

        /// <summary>
        /// 数字配列モード
        /// </summary>
        [Bindable(true), Category("Appearance"), Description("テクスト配列"), DefaultValue(AlignmentEnum.Left)]
        public AlignmentEnum Alignment
        {
            get
            {
                EnsureChildControls();
                return _lzTextBox.Alignment;
            }
            set
            {
                EnsureChildControls();
                _lzTextBox.Alignment = value;
            }
        }

        /// <summary>
        /// Scriptをクライアント上に実行するか否か
        /// </summary>
        [Bindable(true), Category("Behavior"), Description("クライアントスクリプト(JS)"), DefaultValue(true)]
        public bool EnableClientScript
        {
            get
            {
                EnsureChildControls();
                // Turns the validator's browser-side check on or off.
                return _regularExpressionValidator.EnableClientScript;
            }
            set
            {
                EnsureChildControls();
                _regularExpressionValidator.EnableClientScript = value;
            }
        }

        /// <summary>
        /// フォーカス背景色
        /// </summary>
        [Bindable(true), Category("Appearance"), Description("OnFocusの背景色"), DefaultValue(typeof(System.Drawing.Color), "LemonChiffon") , TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
        public System.Drawing.Color BackColorOnFocus
        {
            get
            {
                EnsureChildControls();
                return _lzTextBox.BackColorOnFocus;
            }
            set
            {
                EnsureChildControls();
                _lzTextBox.BackColorOnFocus = value;
            }
        }

        /// <summary>
        /// 最低長さ
        /// </summary>
        [Category("Appearance"), Description("最低長さ"), DefaultValue(1)]
        public int minLength
        {
            get
            {
                Object obj = ViewState[com.dratetor.web.controls.number.NumberTextBox.minLength_NAME];
                if (obj != null)
                    return (int)obj;
                else
                    return 1;
            }
            set
            {
                // The value is stored before the pattern is rebuilt, because getRegExp reads
                // minLength back from ViewState.
                ViewState[com.dratetor.web.controls.number.NumberTextBox.minLength_NAME] = value;
                EnsureChildControls();
                _regularExpressionValidator.ValidationExpression = getRegExp();
            }
        }

        /// <summary>
        /// 最高長さ
        /// </summary>
        [Category("Appearance"), Description("最高長さ"), DefaultValue(8)]
        public int maxLength
        {
            get
            {
                Object obj = ViewState[com.dratetor.web.controls.number.NumberTextBox.maxLength_NAME];
                if (obj != null)
                    return (int)obj;
                else
                    return 8;
            }
            set
            {
                ViewState[com.dratetor.web.controls.number.NumberTextBox.maxLength_NAME] = value;
                EnsureChildControls();
                // Keeps the inner box's MaxLength in step, so the browser limits typing to the
                // same count the pattern and the Text setter use.
                _lzTextBox.MaxLength = value;
                _regularExpressionValidator.ValidationExpression = getRegExp();
            }
        }
        /// <summary>
        /// 補充モード
        /// </summary>
        [Category("Appearance"), Description("補充モード"), DefaultValue(FillZeroEnum.FillNone)]
        public FillZeroEnum FillZero
        {
            get
            {
                Object obj = ViewState[com.dratetor.web.controls.number.NumberTextBox.fillZero_NAME];
                if (obj != null)
                {
                    return (FillZeroEnum)obj;
                }
                else
                {
                    return FillZeroEnum.FillNone;
                }
            }
            set
            {
                // The check compares numeric enum values, so anything below zero or above FillBack
                // is rejected with an exception before it reaches ViewState.
                if (value < 0 || value > FillZeroEnum.FillBack)
                {
                    throw new System.Exception("補充ゼルモードは間違います。");
                }
                else
                {
                    ViewState[com.dratetor.web.controls.number.NumberTextBox.fillZero_NAME] = value;
                    getFillZero(Text);
                }
            }
        }
        /// <summary>
        /// テクストボックスの値
        /// </summary>
        [Bindable(true), Category("Default"), Description("コントロール値"), DefaultValue("")]
        public string Text
        {
            get
            {
                Object obj = ViewState[com.dratetor.web.controls.number.NumberTextBox.Text_NAME];
                if (obj != null)
                {
                    // A trimmed value shorter than minLength comes back unpadded; otherwise it is
                    // padded, e.g. maxLength 4, FillFront and stored "12" give "0012".
                    return ((string)obj).Trim().Length >= minLength ? getFillZero((string)obj) : ((string)obj).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // The stored form is trimmed and truncated, so with maxLength 3 an input of "
                // 12345 " is stored as "123"; only the inner box receives the padded form.
                String temp = value.Trim();
                temp = temp.Length > maxLength ? temp.Substring(0, maxLength) : temp;
                ViewState[com.dratetor.web.controls.number.NumberTextBox.Text_NAME] = temp;

                EnsureChildControls();
                _lzTextBox.Text = temp.Length < minLength ? temp : getFillZero(temp);
            }
        }
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        [Bindable(true), Category("Appearance"), Description("エラーメッセージ"), DefaultValue("")]
        public string ErrorMessage
        {
            get
            {
                EnsureChildControls();
                return _regularExpressionValidator.ErrorMessage;
            }
            set
            {
                EnsureChildControls();
                _regularExpressionValidator.ErrorMessage = value;
                // A null or blank message leaves the validator's display text and tooltip as they
                // were, which is "*" from CreateChildControls unless an earlier message replaced
                // it.
                if (value != null && value.Trim().Length > 0)
                {
                    _regularExpressionValidator.Text = value;
                    _regularExpressionValidator.ToolTip = value;
                }
            }
        }

        #region "イベント処理"

        /// <summary>
        /// Key for this event in the Events list; it is static, so every instance uses the same key
        /// object.
        /// </summary>
        private static readonly object EventTextChanged = new object();

        /// <summary>
        /// 入力した内容は変更された時、イベントが起こる。
        /// </summary>
        [Description("入力した内容は変更された時、イベントが起こる。"), Category("Change")]
        public event System.EventHandler TextChanged
        {
            add { Events.AddHandler(com.dratetor.web.controls.number.NumberTextBox.EventTextChanged, value); }
            remove { Events.RemoveHandler(com.dratetor.web.controls.number.NumberTextBox.EventTextChanged, value); }
        }

        /// <summary>
        /// イベントに対応する椀
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnTextChanged(EventArgs e)
        {
            // Fetches the combined delegate for the key, which is null when nobody has subscribed.
            System.EventHandler textChanged = (System.EventHandler)Events[com.dratetor.web.controls.number.NumberTextBox.EventTextChanged];
            if (textChanged != null)
                textChanged(this, e);
        }

        /// <summary>
        /// Handles the inner box's TextChanged: the trimmed entry is compared with the padded Text
        /// getter value, so entering "12" when Text reads "0012" counts as a change.
        /// </summary>
        private void lzTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string newText = _lzTextBox.Text.Trim();

                if (!newText.Equals(Text))
                {
                    // Going through the Text setter truncates, stores and re-pads the inner box
                    // before listeners are notified.
                    Text = newText;
                    OnTextChanged(EventArgs.Empty);
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        protected override void CreateChildControls()
        {
            // Computed before any child exists; getRegExp reads only ViewState-backed properties.
            string regExp = this.getRegExp();

            // Clearing first prevents duplicate children if creation runs again.
            Controls.Clear();

            _lzTextBox = new LZTextBox();
            // The validator locates the box through ControlToValidate, so this ID and the one
            // assigned below must stay equal.
            _lzTextBox.ID = "lzNumberTextBox";
            // BackColor is copied only once here; later style changes reach the box through
            // ApplyStyle in RenderContents.
            _lzTextBox.BackColor = this.BackColor;
            _lzTextBox.MaxLength = maxLength;
            _lzTextBox.TextChanged += new System.EventHandler(this.lzTextBox_TextChanged);
            
            Controls.Add(_lzTextBox);

            _regularExpressionValidator = new RegularExpressionValidator();
            _regularExpressionValidator.ID = "regularExpressionValidator1";
            _regularExpressionValidator.ControlToValidate = _lzTextBox.ID;
            _regularExpressionValidator.Text = "*";
            // Static display reserves room for the marker even while the input is valid.
            _regularExpressionValidator.Display = ValidatorDisplay.Static;
            _regularExpressionValidator.Enabled = true;
            
            _regularExpressionValidator.ValidationExpression = regExp;

            Controls.Add(_regularExpressionValidator);

        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (Page != null)
            {
                // Throws unless the control sits inside a server-side form.
                Page.VerifyRenderingInServerForm(this);
            }
            base.Render(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Style and base attributes are copied just before rendering, so the latest settings
            // on the outer control apply.
            _lzTextBox.ApplyStyle(ControlStyle);

            _lzTextBox.CopyBaseAttributes(this);
            // Text coming back from a postback is padded again before output, using the same
            // minLength rule as the Text property.
            _lzTextBox.Text = _lzTextBox.Text.Trim().Length < minLength ? _lzTextBox.Text.Trim() : getFillZero(_lzTextBox.Text.Trim());
            _lzTextBox.RenderControl(writer);

            // The attribute is consumed by the next tag written, which is the validator's element.
            writer.AddAttribute(HtmlTextWriterAttribute.Align, "AbsMiddle");
            _regularExpressionValidator.RenderControl(writer);

        }

        #region "補充処理"
        /// <summary>
        /// 補充処理
        /// </summary>
        /// <param name="content">実際値</param>
        /// <returns></returns>
        private string getFillZero(string content)
        {
            string result = "";
            string fillZero = "0";
            // FillFront prepends and FillBack appends zeros until the trimmed length reaches
            // maxLength, e.g. maxLength 5 with FillBack turns "12" into "12000"; FillNone returns
            // the content as is.
            switch (FillZero)
            {
                case FillZeroEnum.FillNone:
                    result = content;
                    break;
                case FillZeroEnum.FillFront:
                    result = content;
                    // The minus sign is kept ahead of the zeros and still counts toward the
                    // length, so "-12" with maxLength 5 becomes "-0012".
                    if (result.Length > 0 && result[0] == '-')
                    {
                        result = result.Substring(1);

                        for (int i = content.Trim().Length; i < maxLength; i++)
                        {
                            result = fillZero + result;
                        }
                        result = "-" + result;

                    }
                    else
                    {
                        for (int i = content.Trim().Length; i < maxLength; i++)
                        {
                            result = fillZero + result;
                        }
                    }
                    break;
                case FillZeroEnum.FillBack:
                    result = content;
                    for (int i = content.Trim().Length; i < maxLength; i++)
                    {
                        result += fillZero;
                    }
                    break;
            }
            return result;
        }
        #endregion
        /// <summary>
        /// 正規表現式
        /// </summary>
        private string getRegExp()
        {
            // Dot mode accepts an optional minus with an integer or decimal that has digits on
            // both sides of the dot, such as "12" or "-1.5", but not ".5" or "5."; the length
            // limits are not applied here.
            if (isDotRequired)
            {
                return "^(-?(([0-9]+\\.[0-9]*[0-9][0-9]*)|([0-9]*[0-9][0-9]*\\.[0-9]+)|([0-9]*[0-9][0-9]*)))$";
            }
            else
            {
                // Otherwise only digits, between minLength and maxLength of them, e.g. \d{1,8}
                // with the defaults; RegularExpressionValidator requires the match to cover the
                // whole entry.
                return "\\d{" + minLength + "," + maxLength + "}";
            }
        }
    }
}
