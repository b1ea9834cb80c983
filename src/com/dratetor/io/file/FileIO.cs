/*
 * Reads and writes whole files as bytes or text, serialising calls on the same instance with a
 * lock on the instance itself. Text writes retry while the file is reported as in use by another
 * process, sleeping between attempts. After the retry limit they print the path and content to the
 * console instead of throwing. Every method closes whatever streams it opened when an error occurs
 * and then rethrows the error.
 */
namespace com.dratetor.io.file
{
	using System;
	using System.Text;
	using System.IO;
	using System.Threading;
	
	
	public class FileIO {
		/// <summary>
		/// Milliseconds slept after each failed write attempt.
		/// </summary>
		protected const int mintFileSleepInterval = 100;
		/// <summary>
		/// Maximum number of write attempts; 3000 attempts × 100 ms of sleep means a locked file
		/// can hold a writer for about five minutes before it gives up.
		/// </summary>
		protected const int mintFileWriteRetryNum = 3000;
		
		//==============================================
		/// Class: FileIO
		///
		/// Description: テキストファイルの入出力と、バイナリーファイルの入出力の機能を
		///													提供する。
		//==============================================
		public FileIO () {
		}
		/// <summary> バイナリーデータファイルからbyte配列で
		///					  データを読み込む </summary>
		/// <param name="filePath">パラメーター:
		///					バイナリーデータファイルのパス </param>
		/// <returns> byte配列 </returns>
		public byte[] IFileByte(string filePath) {
			FileStream objFileStream = null;
			int intFileLen;
			byte[] bytFileContent;
			
			try {
				objFileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
				// The whole file is read in one Read call into a buffer sized from its length,
				// cast to int.
				intFileLen = (int)(objFileStream.Length);
				bytFileContent = new byte[intFileLen];
				lock (this) {
					intFileLen = objFileStream.Read(bytFileContent, 0, intFileLen);
					objFileStream.Close();
				}
				// An empty file reads 0 bytes, so the caller gets null rather than an empty array.
				if (intFileLen > 0)
					return bytFileContent;
				else
					return null;
			} catch (Exception e) {
				// Close errors are swallowed here so that the original exception is the one
				// rethrown.
				if (objFileStream != null) {
					try {
						objFileStream.Close();
					} catch {}
				}
				objFileStream = null;
				throw e;
			}
		}
		
		/// <summary> byte配列より、バイナリーデータファイルに
		///					  データを書き出す </summary>
		/// <param name="filePath">パラメーター:
		///					バイナリーデータファイルのパス </param>
		/// <param name="pabFile">パラメーター:
		///					データを書き出す元のbyte配列 </param>
		/// <param name="fileMode">パラメーター:
		///					ファイルの入出力モード
		///					Create		新規で上書き
		/// </param>
		public void OByteFile(string filePath, byte[] pabFile, FileMode fileMode) {
			FileStream objFileStream = null;
			
			try {
				int intFileLen;
				lock (this) {
					objFileStream = new FileStream(filePath, fileMode);
					// Writes every byte of the array; with FileMode.Create an existing file is
					// replaced.
					intFileLen = (pabFile.GetLength(0));
					objFileStream.Write(pabFile, 0, intFileLen);
					objFileStream.Close();
				}
			} catch (Exception e) {
				if (objFileStream != null) {
					objFileStream.Close();
				}
				objFileStream = null;
				throw e;
			}
		}
		
		/// <summary> バイナリーテキストファイルから、文字列で
		///					  データを読み込む </summary>
		/// <param name="filePath">パラメーター:
		///					バイナリーテキストファイルのパス </param>
		///	<returns> ファイルの内容の文字列 </returns>
		public string IFileString(string filePath) {
			FileStream objFileStream = null;
			StreamReader objReader = null;
			string strFileContent;
			
			try {
				lock (this) {
					objFileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
					// Decoded with the platform default encoding, the same encoding
					// OStringFileDefault writes.
					objReader = new StreamReader(objFileStream, Encoding.Default);
					strFileContent = objReader.ReadToEnd();
					
					objReader.Close();
					objFileStream.Close();
					return strFileContent;
				}
			} catch (Exception e) {
				if (objReader != null) {
					try {
						objReader.Close();
					} catch {}
					
					objReader = null;
				}
				if (objFileStream != null) {
					try {
						objFileStream.Close();
					} catch {}
					
					objFileStream = null;
				}
				throw e;
			}
		}
		
		
		/// <summary> 文字列から、テキストファイルにデータを書き出す（UTF8） </summary>
		/// <param name="filePath">パラメーター:
		///					テキストファイルのパス </param>
		/// <param name="fileContent">パラメーター:
		///					データを書き出す文字列 </param>
		/// <param name="fileMode">パラメーター:
		///					ファイルの入出力モード
		///					Append		以降のファイルの記述
		///					CreateNew	新規
		///					Create		新規で上書き
		///					Open		オープン
		///					OpenOrCreate既存しているならオープン
		///					Truncate	中身を消して上書き
		/// </param>
		public void OStringFileUTF8(
			string filePath, string fileContent, FileMode fileMode) {
			FileStream objFileStream = null;
			StreamWriter objSWriter = null;
			
			try {
				lock (this) {
					int i;
					// Each attempt reopens the file from scratch, so a failed open leaves nothing
					// half written.
					for (i=0; i<mintFileWriteRetryNum; i++) {
						try {
							objFileStream = new FileStream(filePath, fileMode);
							// A StreamWriter given no encoding writes UTF-8.
							objSWriter = new StreamWriter(objFileStream);
							objSWriter.Write(fileContent);
							objSWriter.Close();
							objFileStream.Close();
							
							objSWriter = null;
							objFileStream = null;
							break;
						} catch (Exception e) {
							if (objSWriter != null) {
								try {
									objSWriter.Close();
								} catch {}
							}
							objSWriter = null;
							if (objFileStream != null) {
								try {
									objFileStream.Close();
								} catch {}
							}
							objFileStream = null;
							// The sleep runs before the message check, so even an error that is
							// about to be rethrown is delayed by 100 ms.
							Thread.Sleep(mintFileSleepInterval);
							// Only errors whose message says the file is in use by another process
							// are retried; the check matches the Japanese runtime message text, so
							// any other error leaves the loop at once.
							if (e.Message.IndexOf("このファイルは別のプロセスが使用中です") == -1) {
								throw e;
							}
						}
					}
					// i reaches the limit only when every attempt hit the in-use error; the
					// content then goes to the console instead of the file, and no exception is
					// raised.
					if (i >= mintFileWriteRetryNum) {
						CanNotWrite_LogOut(filePath,fileContent);
					}	
				}		
			} catch (Exception e) {
				if (objSWriter != null) {
					try {
						objSWriter.Close();
					} catch {}
				}
				objSWriter = null;
				if (objFileStream != null) {
					try {
						objFileStream.Close();
					} catch {}
				}
				objFileStream = null;
				throw e;
			}
		}

		
		/// <summary> 文字列から、テキストファイルにデータを書き出す(既定) </summary>
		/// <param name="filePath">パラメーター:
		///					テキストファイルのパス </param>
		/// <param name="fileContent">パラメーター:
		///					データを書き出す文字列 </param>
		/// <param name="fileMode">パラメーター:
		///					ファイルの入出力モード
		///					Append		以降のファイルの記述
		///					CreateNew	新規
		///					Create		新規で上書き
		///					Open		オープン
		///					OpenOrCreate既存しているならオープン
		///					Truncate	中身を消して上書き
		/// </param>
		public void OStringFileDefault(
			string filePath, string fileContent, FileMode fileMode) {
			FileStream objFileStream = null;
			StreamWriter objSWriter = null;
			
			try {
				lock (this) {
					int i;
					for (i=0; i<mintFileWriteRetryNum; i++) {
						try {
							objFileStream = new FileStream(filePath, fileMode);
							// Uses the same retry scheme as OStringFileUTF8, but writes in the
							// platform default encoding so that IFileString reads it back
							// unchanged.
							objSWriter = new StreamWriter(objFileStream, Encoding.Default);
							objSWriter.Write(fileContent);
							objSWriter.Close();
							objFileStream.Close();
							break;
						}catch (Exception e) {
							if (objSWriter != null) {
								try {
									objSWriter.Close();
								} catch {}
							}
							objSWriter = null;
							if (objFileStream != null) {
								try {
									objFileStream.Close();
								} catch {}
							}
							objFileStream = null;
							Thread.Sleep(mintFileSleepInterval);
							if (e.Message.IndexOf("このファイルは別のプロセスが使用中です") == -1) {
								throw e;
							}
						}
					}	
					if (i >= mintFileWriteRetryNum) {
						CanNotWrite_LogOut(filePath,fileContent);
					}	
				}		
			} catch (Exception e) {
				if (objSWriter != null) {
					try {
						objSWriter.Close();
					} catch {}
				}
				objSWriter = null;
				if (objFileStream != null) {
					try {
						objFileStream.Close();
					} catch {}
				}
				objFileStream = null;
				throw e;
			}
		}

		private void LogOut(string content) {
			Console.WriteLine(content);
		}

		/// <summary>
		/// Prints the unwritten path and content between separator lines, so the data still appears
		/// on the console.
		/// </summary>
		private void CanNotWrite_LogOut(string filePath , string fileContent) {
			string message = "[" + filePath + "]は書けません。";
			string dataDetail = fileContent;
			string separator = "===============================================================================";

			LogOut(separator);
			LogOut(message);
			LogOut(dataDetail);
			LogOut(separator);
		}
	}
}
