using System;


namespace com.dratetor.util
{
	/// <summary>
	/// NumberUtil の概略の説明です。
	/// </summary>
	public class NumberUtil
	{
		public NumberUtil()
		{
		}
    /// <summary>
    /// 小数部がすべて０か
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    private static bool isLastAllZeroAfterDot(string num)
    {
      int indexOfDecimal=-1;
      string subString="";

      indexOfDecimal=num.LastIndexOf(".");
      if(indexOfDecimal==-1)
      {
        return false;
      }
      //decimalの処理
      subString=num.Substring(indexOfDecimal+1);
      try
      {
        if(long.Parse(subString)==0)
        {
          return true;
        }
        return false;
      }
      catch
      {
        return false;
      }

    }
    /// <summary>
    /// 条件付で整数か
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static bool isInteger(string num)
    {
      if(StringUtil.isNullOrZeroLength(num))
      {
        return false;
      }

      try
      {
        if(isLastAllZeroAfterDot(num))
        {
          num=num.Substring(0,num.LastIndexOf(@"."));
        }

        int.Parse(num);
        return true;
      }
      catch(Exception)
      {
        return false;
      }
    }
    /// <summary>
    /// 条件付で長整数か
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static bool isLong(string num)
    {
      if(StringUtil.isNullOrZeroLength(num))
      {
        return false;
      }
      try
      {
        //decimalの処理
        if(isLastAllZeroAfterDot(num))
        {
          num=num.Substring(0,num.LastIndexOf(@"."));
        }

        long.Parse(num);
        return true;
      }
      catch(Exception)
      {
        return false;
      }
    }
    /// <summary>
    /// 条件付で浮動小数か
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static bool isFloat(string num)
    {
      if(StringUtil.isNullOrZeroLength(num))
      {
        return false;
      }

      try
      {
        float.Parse(num);
        return true;
      }
      catch(Exception)
      {
        return false;
      }
    }
    /// <summary>
    /// 条件付でdoubleか
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static bool isDouble(string num)
    {
      if(StringUtil.isNullOrZeroLength(num))
      {
        return false;
      }
      try
      {
        double.Parse(num);
        return true;
      }
      catch(Exception)
      {
        return false;
      }
    }
    /// <summary>
    /// 数値
    /// </summary>
    /// <param name="number"></param>
    /// <returns></returns>
    public static bool isNumber(string number)
    {
      if(number==null || number.Trim().Length==0)
      {
        return false;
      }
      for(int i=0;i<number.Length;i++)
      {
        if(number[i]<'0' || number[i]>'9')
        {
          return false;
        }
      
      }
      return true;

    }
    /// <summary>
    /// 数値
    /// 小数点s
    /// </summary>
    /// <param name="number"></param>
    /// <returns></returns>
    public static bool isNumberAllowOneDot(string number)
    {
      int dotCounted=0;
      if(number==null || number.Trim().Length==0)
      {
        return false;
      }
      for(int i=0;i<number.Length;i++)
      {
        if((number[i]<'0' || number[i]>'9'))
        {
          if(number[i]!='.')
          {
            return false;
          }
          else
          {
            dotCounted++;
          }
        }
      }
      if(dotCounted<=1)
      {
        return true;
      }
      else
      {
        return false;
      }
    }

  
	}
}
