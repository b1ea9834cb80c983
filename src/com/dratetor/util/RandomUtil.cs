using System;

namespace com.dratetor.util
{
  public class RandomUtil
  {
    public RandomUtil()
    {
    }

    /// <summary>
    /// 乱数を取得する
    /// </summary>
    /// <param name="numbercount"></param>
    /// <returns></returns>
    public static string NumberValue(int numbercount)
    {
      System.Threading.Thread.Sleep(1);
      Random ram = new Random(Guid.NewGuid().GetHashCode());
      string strReturn="";
      int i;
      for(i=0;i<numbercount;i++)
      {
        strReturn=strReturn+ram.Next(0,10).ToString();
   
      }
      return strReturn;
    }

    /// <summary>
    /// 発生乱数の文字列
    /// </summary>
    /// <param name="numbercount">桁数</param>
    /// <returns></returns>
    public static string StringValue(int numbercount)
    {
      string codestring="abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
      string strReturn="";
      System.Threading.Thread.Sleep(1);
      Random ram = new Random(Guid.NewGuid().GetHashCode());
      int i;
      for(i=0;i<numbercount;i++)
      {
        strReturn=strReturn+codestring[ram.Next(0,codestring.Length)];
      }
      return strReturn;
    }

    /// <summary>
    /// 発生乱数の文字列
    /// </summary>
    /// <param name="numbercount">桁数</param>
    /// <returns></returns>
    public static string StringNumberValue(int numbercount)
    {
      string codestring="abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
      string strReturn="";
      System.Threading.Thread.Sleep(1);
      Random ram = new Random(Guid.NewGuid().GetHashCode());
      int i;
      for(i=0;i<numbercount;i++)
      {
        strReturn=strReturn+codestring[ram.Next(0,codestring.Length)];
      }
      return strReturn;
    }
  }
}
