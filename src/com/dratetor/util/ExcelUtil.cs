using System.Data;
using System.Drawing;
using DataDynamics.SpreadBuilder;

namespace com.dratetor.util
{
	/// <summary>
	/// ExcelUtil の概略の説明です。
	/// </summary>
	public class ExcelUtil
	{	
    public ExcelUtil()
		{}
    /// <summary>
    /// EXECLファイル出力
    /// </summary>
    /// <param name="excelfilepath"></param>
    /// <param name="dataSet"></param>
    public static void DataSetToExcel(string excelfilepath,DataSet dataSet)
    {
      DataDynamics.SpreadBuilder.Workbook book = new DataDynamics.SpreadBuilder.Workbook();
      for(int i=0;i<dataSet.Tables.Count;i++) 
      {
        book.Sheets.AddNew();
        book.Sheets[i].Name=dataSet.Tables[i].TableName;
        for(int j=0;j<dataSet.Tables[i].Columns.Count;j++) 
        {
          book.Sheets[i].Cell(0,j).SetValue(dataSet.Tables[i].Columns[j].ColumnName);
          book.Sheets[i].Cell(0,j).FontBold=true;
          book.Sheets[i].Cell(0,j).FillColor=Color.PaleGreen;
          book.Sheets[i].Columns((short)j).Width=1800;
          for(int k=0;k<dataSet.Tables[i].Rows.Count;k++) 
          {
            book.Sheets[i].Cell(k+1,j).SetValue(dataSet.Tables[i].Rows[k][j].ToString());
          }
        }
      }
      book.Save(excelfilepath);
    }
	}
}
