using System;
using System.Collections;

namespace com.dratetor.util
{
  /// <summary>
  /// システムと環境情報のユーティリティ
  /// </summary>
  public class OSUtil
  {
    public OSUtil()
    {
    }
    /// <summary>
    /// マシンの名前を取得する
    /// </summary>
    /// <returns></returns>
    public static string getMachineName()
    {
      return Environment.MachineName;
    }
    /// <summary>
    /// 環境変数を取得する
    /// </summary>
    /// <param name="envName"></param>
    /// <returns></returns>
    public static string getEnvVariable(string envName)
    {
      try
      {
        if(envName!=null && envName.Trim().Length!=0)
        {
          return Environment.GetEnvironmentVariable(envName);
        }
        return null;
      }
      catch(Exception e)
      {
        throw e;
      }
    }
    /// <summary>
    /// 環境変数のリストを取得する
    /// </summary>
    /// <returns></returns>
    public static ArrayList getEnvVarNames()
    {
      IDictionary envVarDict;
      ArrayList retAL;
      try
      {
        retAL=new ArrayList();
        envVarDict=Environment.GetEnvironmentVariables();
        foreach(DictionaryEntry de in envVarDict)
        {
          retAL.Add(de.Key.ToString());
        }
        return retAL;

      }
      catch(Exception e)
      {
        throw e;
      }

    }

  }
}
