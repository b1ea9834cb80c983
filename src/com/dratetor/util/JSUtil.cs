using System;
using System.Collections;
using System.Text;
using com.dratetor.util;

namespace com.dratetor.util
{
  /// <summary>
  /// JavaScript操作ユーティリティ
  /// </summary>
  public class JSUtil
  {
    public JSUtil()
    {
    }
    #region jsコード
    /// <summary>
    /// EnterキーのCord
    /// </summary>
    public const string JS_ENT = "13";
    /// <summary>
    /// 上
    /// </summary>
    public const string JS_UP = "38";
    /// <summary>
    /// 下
    /// </summary>
    public const string JS_DOWN = "40";
    /// <summary>
    /// 左
    /// </summary>
    public const string JS_LEFT = "37";
    /// <summary>
    /// 右
    /// </summary>
    public const string JS_RIGHT = "39";
    /// <summary>
    /// 前ページ
    /// </summary>
    public const string JS_PAGEUP = "33";
    /// <summary>
    /// 後ページ
    /// </summary>
    public const string JS_PAGEDOWN = "34";
    /// <summary>
    /// Home
    /// </summary>
    public const string JS_HOME = "36";
    /// <summary>
    /// End
    /// </summary>
    public const string JS_END = "35";
    #endregion

    #region Jsparam
    /// <summary>
    /// 現在の画面の開きます
    /// </summary>
    public const string _BLANK="_blank";
    /// <summary>
    /// 親の画面の開きます
    /// </summary>
    public const string _TOP="_top";
    /// <summary>
    /// 直接親の画面の開きます
    /// </summary>
    public const string _PARENT="_parent";
    /// <summary>
    /// 自身画面の開きます
    /// </summary>
    public const string _SELF="_self";
    #endregion

    /// <summary>
    /// 随意なWindowsを開きます
    /// </summary>
    /// <param name="URLFile">URL</param>
    /// <param name="Target">開く場所</param>
    /// <param name="features">属性</param>
    /// <returns>jsコード</returns>
    public static string openWinJS(string URLFile, string Target, string features)
    {
      StringBuilder sb=new StringBuilder();
      try
      {
        sb.Append("");
        sb.Append("<script language='javascript'>");
        //URLに既にパラメータがある場合は「&」で続けます
        string separator=(URLFile!=null && URLFile.IndexOf('?')>=0) ? encodeJSString("&") : "?";

        switch(Target)
        {
          case(JSUtil._BLANK):
          case(JSUtil._PARENT):
          case(JSUtil._SELF):
          case(JSUtil._TOP):
            sb.Append("window.open('"+encodeJSString(URLFile)+separator+RandomUtil.StringValue(80)+"','"+encodeJSString(Target)+"','"+encodeJSString(features)+"')");
            break;
          default:
            sb.Append(Target+" = window.open('"+encodeJSString(URLFile)+separator+RandomUtil.StringValue(80)+"','"+encodeJSString(Target)+"','"+encodeJSString(features)+"')");
            break;
        }
        sb.Append("</script>");
        sb.Append("");

        return sb.ToString();
      }
      catch(Exception e)
      {
        throw e;
      }

    }
    /// <summary>
    /// 情報を警告します
    /// </summary>
    /// <param name="message">表示する情報</param>
    /// <returns></returns>
    public static string openAlert(string message)
    {
      StringBuilder sb=new StringBuilder();
      try
      {
        sb.Append("");
        sb.Append("<script language='javascript'>");
        sb.Append("alert('"+encodeJSString(message)+"');");
        sb.Append("</script>");
        sb.Append("");

        return sb.ToString();
      }
      catch(Exception e)
      {
        throw e;
      }

    }
    /// <summary>
    /// JavaScript文字列リテラル内に埋め込む値をエンコードする
    /// </summary>
    /// <param name="value">対象文字列</param>
    /// <returns>エンコードされた文字列</returns>
    private static string encodeJSString(string value)
    {
      if(value==null)
      {
        return "";
      }
      StringBuilder sb=new StringBuilder(value.Length);
      foreach(char c in value)
      {
        if(c<0x20 || c=='\\' || c=='\'' || c=='"' || c=='<' || c=='>' || c=='&' || c=='\u2028' || c=='\u2029')
        {
          sb.Append("\\u");
          sb.Append(((int)c).ToString("x4"));
        }
        else
        {
          sb.Append(c);
        }
      }
      return sb.ToString();
    }
    /// <summary>
    /// Windowを閉じます
    /// </summary>
    /// <returns></returns>
    public static string closeWindow()
    {
      StringBuilder sb=new StringBuilder();
      try
      {
        sb.Append("");
        sb.Append("<script language='javascript'>");
        sb.Append("window.close();");
        sb.Append("</script>");
        sb.Append("");

        return sb.ToString();
      }
      catch(Exception e)
      {
        throw e;
      }

    }

    /// <summary>
    /// エンターキーからTabを転換する
    /// </summary>
    /// <param name="controlTypeArray">転換を処理なしに対象</param>
    /// <returns></returns>
    public static string Tab_To_Enter(ArrayList controlTypeArray)
    {
      StringBuilder sb=new StringBuilder();
      string subStr="";
      try
      {
        foreach(string controlType in controlTypeArray)
        {
          subStr+=" && event.srcElement.type!='"+encodeJSString(controlType)+"'";
        }
        subStr+=" && event.srcElement.type!=''";
        sb.Append("");
        sb.Append( "<script language='javascript' for='document' event='onkeydown'>\r\n");
        sb.Append( "if(event.keyCode=="+JS_ENT+" "+subStr+" )\r\n");
        sb.Append( "{\r\n");
        sb.Append( "event.keyCode=9;\r\n");
        sb.Append( "}\r\n");
        sb.Append( "</script>\r\n");
        sb.Append("");
        return sb.ToString();
      }
      catch(Exception e)
      {
        throw e;
      }

    }
  }
}
