using System;
using System.IO;
using System.Collections;

namespace com.dratetor.util
{
  /// <summary>
  /// FileUtilのサマリ説明です。
  /// </summary>
  public class FileUtil
  {
    public FileUtil()
    {
    }
    /// <summary>
    /// ファイルパスを調整する。最後は(\)を用意する
    /// </summary>
    /// <param name="filePath">対象のパス</param>
    /// <returns>調整後のパス</returns>
    public static string convertFilePath(string filePath)
    {
      string retPath="";

      if(filePath!=null)
      {
        retPath=filePath.Trim();
        if(retPath.Length>0 && retPath.Substring(retPath.Length-1,1)!="/" &&  retPath.Substring(retPath.Length-1,1)!="\\")
        {
          retPath=retPath+@"\";	
        }
      }

      return retPath;
    }
    /// <summary>
    /// ファイルのFileInfo情報を取得する
    /// </summary>
    /// <param name="fileName">ファイルパス</param>
    /// <returns>ファイルのFileInfo情報</returns>
    public static FileInfo getFileInfo(string fileName)
    {
      FileInfo fileInfo=null;
      try
      {
        if(fileName!=null && fileName.Trim().Length!=0)
        {
          fileInfo=new FileInfo(fileName);
        }
        else
        {
          throw(new Exception("ファイル名は空値です。"));
        }

        return fileInfo;
      }
      catch(Exception e)
      {
        throw e;
      }
    }
    /// <summary>
    /// ファイルのコピー
    /// </summary>
    /// <param name="srcFile">srcファイル名</param>
    /// <param name="desFile">desファイル名</param>
    public static void copyFile(string srcFile,string desFile)
    {
      FileInfo fileInfo;
      try
      {
        if(srcFile!=null && desFile!=null && srcFile.Trim().Length!=0 && desFile.Trim().Length!=0)
        {
          fileInfo=new FileInfo(srcFile);
          fileInfo.CopyTo(desFile,true);
        }

      }
      catch(Exception e)
      {
        throw e;
      }
    }
    /// <summary>
    /// ファイルの削除
    /// </summary>
    /// <param name="fileName">削除するファイル名</param>
    public static void deleteFile(string fileName)
    {
      try
      {
        if(fileName!=null && fileName.Trim().Length!=0)
        {
          FileInfo fileInfo=new FileInfo(fileName);
          fileInfo.Delete();
        }
      }
      catch(Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// ファイルの移動
    /// </summary>
    /// <param name="srcFile"></param>
    /// <param name="desFile"></param>
    public static void moveFile(string srcFile,string desFile)
    {
      FileInfo fileInfo;
      try
      {
        if(srcFile!=null && desFile!=null && srcFile.Trim().Length!=0 && desFile.Trim().Length!=0)
        {
          fileInfo=new FileInfo(srcFile);
          fileInfo.MoveTo(desFile);
        }

      }
      catch(Exception e)
      {
        throw e;
      }
    }

    /// <summary>
    /// ディレクトリの作成
    /// </summary>
    /// <param name="dirName">ディレクトリパス</param>
    public static void createDirectory(string dirName)
    {
      try
      {
        if(dirName!=null && dirName.Trim().Length!=0)
        {
          Directory.CreateDirectory(dirName);
        }
      }
      catch(Exception e)
      {
        throw e;
      }
    }
    /// <summary>
    /// ディレクトリの削除
    /// </summary>
    /// <param name="dirName">ディレクトリパス</param>
    public static void deleteDirectory(string dirName)
    {
      try
      {
        if(dirName!=null && dirName.Trim().Length!=0)
        {
          Directory.Delete(dirName,true);
        }

      }
      catch(Exception e)
      {
        throw e;
      }
    }
    /// <summary>
    /// 下層ディレクトリの取得
    /// </summary>
    /// <param name="dirName">ディレクトリパス</param>
    /// <returns>下層ディレクトリリスト</returns>
    public static ArrayList getSubDirectories(string dirName)
    {
      ArrayList dirList;
      DirectoryInfo di;
      try
      {
        dirList=new ArrayList();
        if(dirName!=null && dirName.Trim().Length!=0)
        {
          di=new DirectoryInfo(dirName);
          foreach(DirectoryInfo d in di.GetDirectories())
          {
            dirList.Add(d.Name);
          }
        }

        return dirList;
      }
      catch(Exception e)
      {
        throw e;
      }
    }
    /// <summary>
    /// ディレクトリに所有しているファイルリストを取得
    /// </summary>
    /// <param name="dirName">ディレクトリパス</param>
    /// <returns>ファイルリスト</returns>
    public static ArrayList getSubFiles(string dirName)
    {
      ArrayList fileList;
      DirectoryInfo di;
      try
      {
        fileList=new ArrayList();
        if(dirName!=null && dirName.Trim().Length!=0)
        {
          di=new DirectoryInfo(dirName);
          foreach(FileInfo fi in di.GetFiles())
          {
            fileList.Add(fi.Name);
          }
        }
        return fileList;

      }
      catch(Exception e)
      {
        throw e;
      }

    }

    /// <summary>
    /// ファイルが存在することを判定する
    /// </summary>
    /// <param name="fileName">ファイルパス</param>
    /// <returns>判定結果</returns>
    public static bool isFileExist(string fileName)
    {
      FileInfo fileInfo;
      try
      {
        if(fileName!=null && fileName.Trim().Length!=0)
        {
          fileInfo=new FileInfo(fileName);
          return fileInfo.Exists;
        }
        else
        {
          return false;
        }
      }
      catch(Exception e)
      {
        throw e;
      }

    }

    /// <summary>
    /// ディレクトリが存在することを判定する
    /// </summary>
    /// <param name="dirName">ディレクトリパス</param>
    /// <returns>判定結果</returns>
    public static bool isDirExist(string dirName)
    {
      DirectoryInfo dirInfo;
      try
      {
        if(dirName!=null && dirName.Trim().Length!=0)
        {
          dirInfo=new DirectoryInfo(dirName);
          return dirInfo.Exists;
        }
        else
        {
          return false;
        }
      }
      catch(Exception e)
      {
        throw e;
      }

    }
  }

}
