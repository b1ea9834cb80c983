namespace com.dratetor.util.character
{
  /// <summary>
  /// 文字列に関する定義
  /// </summary>
  public class CharDef
  {
    /// <summary>
    /// boolean TRUE
    /// </summary>
    public const string BOOL_TRUE = "TRUE";

    /// <summary>
    /// boolean FALSE
    /// </summary>
    public const string BOOL_FALSE = "FALSE";

    /// <summary>改行（Windows）</summary>
    public const string KEY_ENT = "\r\n";

    /// <summary>SPACE</summary>
    public const string KEY_SPACE = " ";

    /// <summary>TAB</summary>
    public const string KEY_TAB = "\t";

    /// <summary>0</summary>
    public const string KEY_0 = "0";

  }
}
