/*
 * Extends the ASP.NET TextBox so its background colour changes on focus and its text alignment is
 * configurable. Alignment and BackColorOnFocus are kept in ViewState under fixed keys and fall
 * back to Left and LemonChiffon when unset. At render, AddAttributesToRender adds onfocus and
 * onblur script attributes, whose colours come from getColorString, with getBackColor choosing the
 * blur colour. It also adds a text-align style produced by getAlignment.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

namespace com.dratetor.web.controls.textbox
{
    /// <summary>
    /// TextBox の概要の説明です
    /// </summary>
    /// 
    [ToolboxData("<{0}:LZTextBox runat=server></{0}:LZTextBox>")]
    [DefaultProperty("BackColorOnFocus")]
    public class LZTextBox : System.Web.UI.WebControls.TextBox
    {
        /// <summary>
        /// These are the ViewState keys for BackColorOnFocus and Alignment; renaming them would
        /// make values saved under the old key read back as the defaults.
        /// </summary>
        private const String BackColorOnFocus_NAME = "BackColorOnFocus_097123498665544321708234563";
        private const String Alignment_NAME = "Alignment_560026815759619057692876912346";

        /// <summary>
        /// テクスト配列
        /// </summary>
        [Category("Appearance"), Description("テクスト配列"), DefaultValue(AlignmentEnum.Left), Bindable(true)]
        public AlignmentEnum Alignment
        {
            get
            {
                Object _o = ViewState[com.dratetor.web.controls.textbox.LZTextBox.Alignment_NAME];
                // With no stored value the getter returns Left, the same value named in
                // DefaultValue, so the designer treats it as unchanged.
                if (_o != null)
                {
                    return (AlignmentEnum)_o;
                }
                else
                {
                    return AlignmentEnum.Left;
                }
            }
            set
            {
                // Only Left, Right and Center are stored, so a value saved through this setter
                // maps to one of getAlignment's cases.
                if (value != AlignmentEnum.Left && value != AlignmentEnum.Right && value != AlignmentEnum.Center)
                    throw new Exception("配列モードは間違います。");
                else
                    ViewState[com.dratetor.web.controls.textbox.LZTextBox.Alignment_NAME] = value;
            }
        }

        /// <summary>
        /// フォーカス背景色
        /// </summary>
        [Category("Appearance"), Description("OnFocusの背景色"), DefaultValue(typeof(System.Drawing.Color), "LemonChiffon"), Bindable(true), TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
        public System.Drawing.Color BackColorOnFocus
        {
            get
            {
                Object _o = ViewState[com.dratetor.web.controls.textbox.LZTextBox.BackColorOnFocus_NAME];
                if (_o != null)
                {
                    return (System.Drawing.Color)_o;
                }
                else
                {
                    return System.Drawing.Color.LemonChiffon;
                }
            }
            set
            {
                ViewState[com.dratetor.web.controls.textbox.LZTextBox.BackColorOnFocus_NAME] = value;
            }
        }

        /// <summary>
        /// 現在の背景色を取得
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Color getBackColor()
        {
            // Color.Empty has R, G and B of 0, so without this fallback the onblur script would
            // restore #000000 instead of white (#FFFFFF).
            if (BackColor != System.Drawing.Color.Empty)
            {
                return this.BackColor;
            }
            else
            {
                return System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// タグを追加
        /// </summary>
        /// <param name="writer"></param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            // Base attributes go first; the extra attributes and the text-align style are then
            // added to the same pending tag before the writer opens it.
            base.AddAttributesToRender(writer);
            // With the default LemonChiffon (255, 250, 205), this writes
            // this.style.backgroundColor='#FFFACD'.
            writer.AddAttribute("onfocus", "this.style.backgroundColor='#" + getColorString(BackColorOnFocus) + "'");
            writer.AddAttribute("onblur", "this.style.backgroundColor='#" + getColorString(getBackColor()) + "'");
            writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, getAlignment(Alignment));
        }

        /// <summary>
        /// カラーを取得
        /// </summary>
        /// <param name="poColor"></param>
        /// <returns></returns>
        protected string getColorString(Color poColor)
        {
            // Each channel becomes two uppercase hex digits and alpha is dropped; for example,
            // R=10, G=0, B=255 gives 0A00FF.
            string str = "";
            str += poColor.R.ToString("X2");
            str += poColor.G.ToString("X2");
            str += poColor.B.ToString("X2");
            return str;
        }
        /// <summary>
        /// 数字文字変換
        /// </summary>
        /// <param name="poAlignmentEnum">編列</param>
        /// <returns>配列文字</returns>
        private string getAlignment(AlignmentEnum poAlignmentEnum)
        {
            // An enum value outside the three cases returns an empty string, giving an empty
            // text-align value.
            string result = "";
            switch (poAlignmentEnum)
            {
                case AlignmentEnum.Left:
                    result = "left";
                    break;
                case AlignmentEnum.Center:
                    result = "center";
                    break;
                case AlignmentEnum.Right:
                    result = "right";
                    break;
            }
            return result;
        }
    }
}
