using System.Text;
using System.Data;

namespace com.dratetor.util
{
  /// <summary>
  /// CSVユーティリティ
  /// </summary>
  public class CsvUtil
  {
    public CsvUtil()
    {
    }
    /// <summary>
    /// csvファイル出力
    /// </summary>
    /// <param name="csvfilepath"></param>
    /// <param name="dataSet"></param>
    public static void DataSetToCsv(string csvfilepath,DataSet dataSet)
    {
      StringBuilder sb=new StringBuilder();
      if(!StringUtil.isNullOrZeroLength(csvfilepath) && dataSet!=null) 
      {
        for(int i=0;i<dataSet.Tables.Count;i++) 
        {
          //列の書き込み
          for(int j=0;j<dataSet.Tables[i].Columns.Count;j++) 
          {
            if(j<dataSet.Tables[i].Columns.Count-1) 
            {
              sb.Append(dataSet.Tables[i].Columns[j].ColumnName+",");               
            }
            else
            {
              sb.Append(dataSet.Tables[i].Columns[j].ColumnName+"");               
            }
          }
          sb.Append("\r\n");
          //行の書き込み
          for(int j=0;j<dataSet.Tables[i].Rows.Count;j++) 
          {
            for(int k=0;k<dataSet.Tables[i].Columns.Count;k++) 
            {
              if(k<dataSet.Tables[i].Columns.Count-1) 
              {
                sb.Append("\""+dataSet.Tables[i].Rows[j][k].ToString().Replace("\"","\"\"")+"\",");               
              }
              else
              {
                sb.Append("\""+dataSet.Tables[i].Rows[j][k].ToString().Replace("\"","\"\"")+"\"");               
              }
            }
            sb.Append("\r\n");
          }
        }
        com.dratetor.io.file.FileIO fileIO=new com.dratetor.io.file.FileIO();
        lock(typeof(CsvUtil))
        {
          fileIO.OStringFileDefault(csvfilepath,sb.ToString(),System.IO.FileMode.Create);
        }
      }
    }
  }
}
