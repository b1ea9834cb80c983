using System;
using System.Globalization; 

namespace com.dratetor.util
{
  /// <summary>
  /// 日付ユーティリティ
  /// </summary>
  public class DateTimeUtil
  {
    public DateTimeUtil()
    {
    }
    public static string convertDateTime(DateTime dateTime,string format)
    {
      return string.Format("{0:"+format+"}",dateTime);
    }

    /// <summary>
    /// 時間を取得する
    /// </summary>
    /// <returns></returns>
    public static UInt64 getSystemTime() 
    {
      return (UInt64 )(System.DateTime.Now.Ticks/10/1000);
      

    }

    /// <summary>
    /// 日付を和暦に変換する
    /// </summary>
    /// <param name="dateTime"></param>
    /// <returns></returns>
    public static string convertToWareki(DateTime dateTime) 
    {
      System.Globalization.Calendar cal=new JapaneseCalendar();
      System.Globalization.CultureInfo culture=new CultureInfo("ja-JP");
      culture.DateTimeFormat.Calendar=cal;
      return dateTime.ToString("gyy/MM/dd", culture);

    }

    /// <summary>
    /// 指定の書式で和暦変換
    /// </summary>
    /// <param name="dateTime"></param>
    /// <param name="format"></param>
    /// <returns></returns>
    public static string convertToWareki(DateTime dateTime,string format) 
    {
      System.Globalization.Calendar cal=new JapaneseCalendar();
      System.Globalization.CultureInfo culture=new CultureInfo("ja-JP");
      culture.DateTimeFormat.Calendar=cal;
      return dateTime.ToString(format, culture);

    }
  }
}
