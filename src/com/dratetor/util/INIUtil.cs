using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

namespace com.dratetor.util
{
  /// <summary>
  /// INI操作ユーティリティ
  /// </summary>
  public class INIUtil
  {
    private string mstrINIFileFullFile="";

    [DllImport("kernel32",CharSet=CharSet.Ansi)]
    private static extern Boolean WritePrivateProfileString(string section, string key, string val, string filePath);

    [DllImport("kernel32",CharSet=CharSet.Ansi)]
    private static extern int GetPrivateProfileString(string section, string key, string def, byte[] retVal, int size, string filePath);
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="iniFileFullPath">INIファイルのFullパス</param>
    public INIUtil(string iniFileFullPath)
    {
      mstrINIFileFullFile=iniFileFullPath;
    }
    /// <summary>
    /// Stringを読む
    /// </summary>
    /// <param name="strSection">セクション</param>
    /// <param name="strKey">キー</param>
    /// <returns>取得ステータス</returns>
    public string ReadString(string strSection, string strKey)
    {
      string strDefault = null;
      byte[] stbContent = new byte[65535];
      int nLen = GetPrivateProfileString(strSection, strKey, strDefault, stbContent, stbContent.GetUpperBound(0), mstrINIFileFullFile);
      Encoding enc = Encoding.GetEncoding(932);
      string strContent = enc.GetString(stbContent, 0, nLen);
      return strContent;
    }
    /// <summary>
    /// セクションを取得する
    /// </summary>
    /// <param name="strFilePath">INIファイルパス</param>
    /// <returns>セクション名のリスト</returns>
    private ArrayList GetSections(string strFilePath)
    {
      FileInfo fi = new FileInfo(strFilePath);
      if (!fi.Exists)
        throw new ApplicationException("Ini File is invalid");
      ArrayList lstSection = new ArrayList();
      byte[] stbContent = new byte[16384];
      int nLen = GetPrivateProfileString(null, null, null
        , stbContent, stbContent.GetUpperBound(0), fi.FullName);
      GetStringsFromBuffer(stbContent, nLen, lstSection);
      if (null != lstSection && 0 <= lstSection.Count)
        return lstSection;
      return null;
    }
    /// <summary>
    /// 指定したセクションの内容を取得する
    /// </summary>
    /// <param name="strFilePath">INIファイルパス</param>
    /// <param name="strSection">セクション</param>
    /// <returns>コレクション</returns>
    private SortedList GetContents(string strFilePath, string strSection)
    {
      FileInfo fi = new FileInfo(strFilePath);
      if (!fi.Exists)
        throw new ApplicationException("Ini File is invalid");
      SortedList sltContents = new SortedList();
      byte[] stbContent = new byte[16384];
      int nLen = GetPrivateProfileString(strSection, null, null
        , stbContent, stbContent.GetUpperBound(0), fi.FullName);
      GetStringsFromBuffer(stbContent, nLen, fi.FullName, strSection, sltContents);
      if (null != sltContents && 0 <= sltContents.Count)
        return sltContents;
      return null;
    }
    /// <summary>
    /// オーバロード取得
    /// </summary>
    /// <param name="strFilePath"></param>
    /// <param name="strSection"></param>
    /// <param name="strKey"></param>
    /// <param name="strDefault"></param>
    /// <returns></returns>
    private string ReadString(string strFilePath, string strSection, string strKey, string strDefault)
    {
      byte[] stbContent = new byte[65535];
      int nLen = GetPrivateProfileString(strSection, strKey, strDefault, stbContent, stbContent.GetUpperBound(0), strFilePath);
      Encoding enc = Encoding.GetEncoding(932);
      string strContent = enc.GetString(stbContent, 0, nLen);
      return strContent;
    }
    /// <summary>
    /// Bufferから読み込む
    /// </summary>
    /// <param name="bufLen"></param>
    /// <param name="lstContents"></param>
    private void GetStringsFromBuffer(Byte[] Buffer, int bufLen, ArrayList lstContents)
    {
      lstContents.Clear();
      if (0 != bufLen)
      {
        int nStart = 0;
        for (int i = 0; i < bufLen; i++)
        {
          if (0 == Buffer[i] && i - nStart > 0)
          {
            string strItem = System.Text.Encoding.Default.GetString(Buffer, nStart, i - nStart);
            lstContents.Add(strItem);
            nStart = i + 1;
          }
        }
      }
    }
    
    /// <summary>
    /// オーバライド読み
    /// </summary>
    /// <param name="bufLen"></param>
    /// <param name="sltContents"></param>
    private void GetStringsFromBuffer(Byte[] Buffer, int bufLen, string strFilePath, string strSection, SortedList sltContents)
    {
      sltContents.Clear();
      if (0 != bufLen)
      {
        int nStart = 0;
        for (int i = 0; i < bufLen; i++)
        {
          if (0 == Buffer[i] && i - nStart > 0)
          {
            string strItem = System.Text.Encoding.Default.GetString(Buffer, nStart, i - nStart);
            sltContents.Add(strItem, ReadString(strFilePath, strSection, strItem, null));
            nStart = i + 1;
          }
        }
      }
    }
  }
}
