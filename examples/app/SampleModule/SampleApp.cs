using System;
using System.Data;

using com.dratetor.db;
using com.dratetor.exception;
using com.dratetor.framework.app;
using com.dratetor.log;

namespace com.dratetor.sample
{
	/// <summary>
	/// サンプルモジュール：ITEMテーブルの先頭 N 件をコンソールに出力する
	/// 引数：N（数値）
	/// </summary>
	public class SampleApp : AppConsole
	{
		protected override void App_Run()
		{
			PgID = "SAMPLE01";
			int liCount = 10;
			if (CommandArgs.Length > 0)
			{
				try
				{
					liCount = int.Parse(CommandArgs[0]);
				}
				catch (Exception e)
				{
					LZException lzex = new LZException("SampleApp.App_Run()", e);
					lzex.Description = "引数「" + CommandArgs[0] + "」は件数ではありません。";
					throw lzex;
				}
			}

			DBExe loDBExe = DBExeFactory.getDBExe("SamplePool");
			try
			{
				loDBExe.openConnection();
				DataSet loDataSet = loDBExe.getDataSet("SELECT ID, NAME, PRICE FROM ITEM ORDER BY ID LIMIT " + liCount);
				foreach (DataRow loRow in loDataSet.Tables[0].Rows)
				{
					Console.WriteLine(loRow["ID"] + "\t" + loRow["NAME"] + "\t" + loRow["PRICE"]);
				}
				Logger.writeLogger("sample_", "[" + PgID + "] " + loDataSet.Tables[0].Rows.Count + " rows\r\n");
			}
			finally
			{
				loDBExe.closeConnection();
			}
		}
	}
}
