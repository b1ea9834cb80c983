using System;

namespace com.dratetor.util
{
	/// <summary>
	/// 文字列共通処理
	/// </summary>
	public class StringUtil
	{
		public StringUtil()
		{
		}

		/// <summary>
		/// 文字列がnullまたは長さ0であるかどうかを判断する
		/// </summary>
		/// <param name="content">対象文字列</param>
		/// <returns>nullまたは長さ0の場合true</returns>
		public static bool isNullOrZeroLength(string content)
		{
			return content == null || content.Length == 0;
		}

		/// <summary>
		/// 文字列の左に空白を追加する
		/// </summary>
		/// <param name="content">対象文字列</param>
		/// <param name="count">空白の数</param>
		/// <returns>空白を追加した文字列</returns>
		public static string addLeftSpace(string content, int count)
		{
			return new string(' ', count) + content;
		}
	}
}
