/*
 * Runs SQL text and stored procedures against one pooled connection through four driver classes
 * for ODBC, OLE DB, Oracle and PostgreSQL (Npgsql), each overriding the same DBExeImpl members.
 * Every command method first calls the base method of the same name. It then builds a new driver
 * command on soConn.getConnection(), copies the pending soCommandParameters onto it and clears
 * that list, so parameters must be registered before each call and serve that one call only.
 * beginTrans stores a driver transaction in soTrans when sfTransactionFlag is false, and
 * commitTrans and rollbackTrans end it and reset soTrans to null. Stored-procedure calls keep the
 * command's parameter collection in soDbParameterCollection so getCommandParameterValue can read
 * outputs afterwards, and the getStd methods wrap readers in the matching DataReader class.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;

using MySql.Data.MySqlClient;
using MySql.Data.Types;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using Npgsql;

using com.dratetor.db.sql;
using com.dratetor.db.sql.impl;
using com.dratetor.util;

namespace com.dratetor.db
{
    #region ODBC接続
    /// <summary>
    /// ODBC executor. Its log lines carry the "[SQLServer]" tag and the pool name. Every command
    /// sets CommandTimeout from GetCommandTimeOut(). When SystemUtil.IsLogSqlTrue() is on,
    /// getDataSet logs the row count of its first table and executeUpdate logs the affected-row
    /// count.
    /// </summary>
    internal class DBExeODBC : DBExeImpl
    {
        public DBExeODBC(String ptConnectionPoolName)
            : base(ptConnectionPoolName)
        {
        }

        /// <summary>
        /// The base call runs first and may change sfTransactionFlag, so the flag is read only
        /// after it. A driver transaction is opened only when the flag is false. The result is cast
        /// to OdbcTransaction so later methods can cast soTrans back to that type.
        /// </summary>
        public override void beginTrans()
        {
            base.beginTrans();
            try
            {
                if (!sfTransactionFlag)
                {
                    soTrans = (OdbcTransaction)soConn.BeginTransaction();
                    writeLogger("[SQLServer][" + stConnectionPoolName + "]トランザクション開始しました。");
                }
            }
            catch (Exception e)
            {
                // Any failure leaves soTrans null before the exception is rethrown. Later commands
                // then run without a transaction, and commitTrans and rollbackTrans skip their
                // driver call.
                soTrans = null;
                throw e;
            }
        }

        public override void commitTrans()
        {
            // The driver Commit runs only when sfTransactionFlag is false and a transaction is
            // held. If beginTrans never ran, or the transaction was already ended, only the base
            // call happens.
            base.commitTrans();
            try
            {
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((OdbcTransaction)soTrans).Commit();
                    // Clearing soTrans ends the unit of work. Later commands run outside any
                    // transaction, and a second commitTrans does nothing at driver level.
                    soTrans = null;
                    writeLogger("[SQLServer][" + stConnectionPoolName + "]トランザクションコミットしました。");
                }
            }
            catch (Exception e)
            {
                // A failed Commit still drops the reference, so a following rollbackTrans finds
                // soTrans null and does not call Rollback.
                soTrans = null;
                throw e;
            }
        }

        public override void rollbackTrans()
        {
            // Same guard and clean-up rules as commitTrans, calling Rollback instead of Commit.
            base.rollbackTrans();
            try
            {
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((OdbcTransaction)soTrans).Rollback();
                    soTrans = null;
                    writeLogger("[SQLServer][" + stConnectionPoolName + "]トランザクションロールバックしました。");
                }
            }
            catch (Exception e)
            {
                soTrans = null;
                throw e;
            }
        }

        /// <summary>
        /// Returns an open OdbcDataReader typed as MarshalByRefObject, so the reader types of all
        /// four drivers fit one signature. Returns null, without running anything, when soConn is
        /// null.
        /// </summary>
        public override MarshalByRefObject getDataReader(String ptSqlStr)
        {
            base.getDataReader(ptSqlStr);

            OdbcCommand oCommand = new OdbcCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OdbcConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    // While a transaction from beginTrans is still open, the query runs inside it.
                    // This lets it see that transaction's uncommitted changes.
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OdbcTransaction)soTrans;
                    }

                    // With CommandType.Text, ODBC binds parameters by position to ? markers. The
                    // order of soCommandParameters must therefore match the order of the markers
                    // in ptSqlStr.
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    // The list is emptied before execution. If ExecuteReader throws, the
                    // parameters are already gone and a retry must register them again.
                    soCommandParameters.Clear();

                    // The reader is still open on the shared connection when it is returned.
                    // Closing it is left to the caller or to the DataReaderODBC wrapper.
                    return oCommand.ExecuteReader();
                }

                // A missing connection yields null here, while executeUpdate throws in the same
                // case. Callers of the reader and data-set methods must check for null.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills a new DataSet through an OdbcDataAdapter whose SelectCommand is built the same way
        /// as in getDataReader. The DataSet gets one table per result set.
        /// </summary>
        public override DataSet getDataSet(string ptSqlStr)
        {
            base.getDataSet(ptSqlStr);

            OdbcDataAdapter oDA = new OdbcDataAdapter();

            DataSet dsDataSet = new DataSet();

            OdbcCommand oCommand = new OdbcCommand();

            try
            {
                if (soConn != null)
                {

                    oCommand.Connection = (OdbcConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OdbcTransaction)soTrans;
                    }
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);
                    // Only the first table's rows are counted. For example, a SELECT that returns
                    // 3 rows logs "抽出した件数＝3". Nothing is logged when the query yields no table or
                    // SQL logging is off.
                    if (dsDataSet != null && dsDataSet.Tables.Count > 0 && SystemUtil.IsLogSqlTrue())
                    {
                        writeLogger("抽出した件数＝" + dsDataSet.Tables[0].Rows.Count);
                    }

                    return dsDataSet;
                }

                // Null is returned when soConn is null. The DataSet created above is then left
                // unused.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Runs a non-query statement and returns the driver's affected-row count. A null
        /// connection throws, because an int result cannot signal "not run" the way null does.
        /// </summary>
        public override int executeUpdate(string ptSqlStr)
        {
            base.executeUpdate(ptSqlStr);

            OdbcCommand oCommand = new OdbcCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OdbcConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OdbcTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();
                    // Example: an UPDATE that touches 4 rows returns 4. With SQL logging on, the
                    // log line is the text from GetLogMsgBySQL(ptSqlStr) followed by "4".
                    int iCount = oCommand.ExecuteNonQuery();
                    if (SystemUtil.IsLogSqlTrue())
                    {
                        writeLogger(GetLogMsgBySQL(ptSqlStr) + iCount);
                    }
                    return iCount;
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してOdbcDataReaderオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>OdbcDataReader</returns>
        public override MarshalByRefObject getDataReaderSP(string storedProcedureName)
        {
            // CommandType.StoredProcedure makes the driver treat CommandText as a procedure name,
            // not as SQL text. Returns null when soConn is null.
            base.getDataReaderSP(storedProcedureName);

            OdbcCommand oCommand = new OdbcCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OdbcConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OdbcTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    OdbcDataReader oReader = oCommand.ExecuteReader();
                    // The command's parameters are kept so getCommandParameterValue can read
                    // output or return values. Each later stored-procedure call overwrites this
                    // field, so values must be read before the next one.
                    soDbParameterCollection = oCommand.Parameters;

                    return oReader;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // This finally block runs on success, on an exception and on the null-connection
                // return. The end of the procedure is therefore logged in every case.
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してDataSetオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>DataSet</returns>
        public override DataSet getDataSetSP(string storedProcedureName)
        {
            // Like getDataSet, but runs a stored procedure. It also saves the command's parameters
            // for getCommandParameterValue.
            base.getDataSetSP(storedProcedureName);

            OdbcDataAdapter oDA = new OdbcDataAdapter();

            DataSet dsDataSet = new DataSet();

            OdbcCommand oCommand = new OdbcCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OdbcConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    oCommand.CommandTimeout = GetCommandTimeOut();

                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OdbcTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);
                    // The collection is saved only after Fill has finished. Output values set by
                    // the procedure are therefore present in it.
                    soDbParameterCollection = oCommand.Parameters;

                    return dsDataSet;

                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出して、受領戻りを設定します. 
        /// </summary>
        /// <returns>受領戻り</returns>
        public override int executeUpdateSP(string storedProcedureName)
        {
            // Returns the procedure's integer return value, not an affected-row count. A null
            // connection throws.
            base.executeUpdateSP(storedProcedureName);
            OdbcCommand oCommand = new OdbcCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OdbcConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OdbcTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    // This fixed name is the key used to read the value back at the end. A
                    // caller-supplied parameter with the same name would clash with that lookup.
                    String stName = "@RetVal_0980827381"; //返却値
                    OdbcParameter retOParam = new OdbcParameter(stName, OdbcType.Int);
                    retOParam.Direction = ParameterDirection.ReturnValue;

                    // Inserting at index 0 puts the return-value parameter ahead of the caller's
                    // parameters. For example, [@id] becomes [@RetVal_0980827381, @id].
                    oCommand.Parameters.Insert(0, retOParam);
                    oCommand.ExecuteNonQuery();
                    soDbParameterCollection = oCommand.Parameters;

                    // The raw value passes through DBUtil.convertNull with the "INTEGER" tag, then
                    // through ToString and int.Parse. For example, a returned 7 becomes "7" and
                    // then 7. A value whose text is not an integer makes int.Parse throw.
                    return int.Parse(DBUtil.convertNull(oCommand.Parameters[stName].Value, "INTEGER").ToString());
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        public override object getCommandParameterValue(string parameterName)
        {
            return ((OdbcParameterCollection)soDbParameterCollection)[parameterName].Value;
        }

        #region 標準メソッド

        /// <summary>
        /// SQLデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="sqlStr">SQL文</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReader(string sqlStr)
        {
            // Wraps whatever getDataReader returns, including null when there is no connection.
            return new DataReaderODBC(getDataReader(sqlStr));
        }

        /// <summary>
        /// ストアドデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReaderSP(string storedProcedureName)
        {
            // Same wrapping for a stored-procedure reader. The procedure's parameters are also
            // saved for getCommandParameterValue.
            return new DataReaderODBC(getDataReaderSP(storedProcedureName));
        }
        #endregion
    }
    #endregion

    #region OleDB接続
    /// <summary>
    /// OLE DB executor with the "[OleDB]" log tag. Unlike the ODBC class, its commands do not set
    /// CommandTimeout, and it logs neither row counts nor affected counts.
    /// </summary>
    internal class DBExeOleDB : DBExeImpl
    {
        public DBExeOleDB(String ptConnectionPoolName)
            : base(ptConnectionPoolName)
        {
        }

        public override void beginTrans()
        {
            // The base call runs first. A driver transaction is opened only if sfTransactionFlag
            // is false afterwards.
            base.beginTrans();
            try
            {
                if (!sfTransactionFlag)
                {
                    soTrans = (OleDbTransaction)soConn.BeginTransaction();
                    writeLogger("[OleDB][" + stConnectionPoolName + "]トランザクション開始しました。");
                }
            }
            catch (Exception e)
            {
                // On failure no transaction reference remains. Following commands therefore run
                // without one.
                soTrans = null;
                throw e;
            }
        }

        public override void commitTrans()
        {
            // Commit happens only with the flag false and soTrans set. Otherwise only the base
            // method runs.
            base.commitTrans();
            try
            {
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((OleDbTransaction)soTrans).Commit();
                    // Reset so the next command is not bound to a finished transaction.
                    soTrans = null;
                    writeLogger("[OleDB][" + stConnectionPoolName + "]トランザクションコミットしました。");
                }
            }
            catch (Exception e)
            {
                soTrans = null;
                throw e;
            }
        }

        public override void rollbackTrans()
        {
            // Rollback follows the same guard as commitTrans. soTrans is cleared on success and on
            // failure.
            base.rollbackTrans();
            try
            {
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((OleDbTransaction)soTrans).Rollback();
                    soTrans = null;
                    writeLogger("[OleDB][" + stConnectionPoolName + "]トランザクションロールバックしました。");
                }
            }
            catch (Exception e)
            {
                soTrans = null;
                throw e;
            }
        }

        /// <summary>
        /// Returns an open OleDbDataReader, or null when soConn is null.
        /// </summary>
        public override MarshalByRefObject getDataReader(String ptSqlStr)
        {
            base.getDataReader(ptSqlStr);

            OleDbCommand oCommand = new OleDbCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OleDbConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OleDbTransaction)soTrans;
                    }

                    // OLE DB text commands bind parameters by position to ? markers. The order of
                    // soCommandParameters must match the order of the markers.
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    // The reader is still open on the shared connection when returned. The caller,
                    // or DataReaderOleDB, must close it.
                    return oCommand.ExecuteReader();
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills a new DataSet through an OleDbDataAdapter. Returns null when soConn is null.
        /// </summary>
        public override DataSet getDataSet(string ptSqlStr)
        {
            base.getDataSet(ptSqlStr);

            OleDbDataAdapter oDA = new OleDbDataAdapter();

            DataSet dsDataSet = new DataSet();

            OleDbCommand oCommand = new OleDbCommand();

            try
            {
                if (soConn != null)
                {

                    oCommand.Connection = (OleDbConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OleDbTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);

                    return dsDataSet;
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the affected-row count straight from ExecuteNonQuery, without logging it. A null
        /// connection throws.
        /// </summary>
        public override int executeUpdate(string ptSqlStr)
        {
            base.executeUpdate(ptSqlStr);

            OleDbCommand oCommand = new OleDbCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OleDbConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OleDbTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    return oCommand.ExecuteNonQuery();
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してOleDbDataReaderオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>OleDbDataReader</returns>
        public override MarshalByRefObject getDataReaderSP(string storedProcedureName)
        {
            // Same flow as the ODBC version. The open reader is returned and the parameters are
            // kept for getCommandParameterValue.
            base.getDataReaderSP(storedProcedureName);

            OleDbCommand oCommand = new OleDbCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OleDbConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OleDbTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    OleDbDataReader oReader = oCommand.ExecuteReader();
                    // This field is overwritten on every stored-procedure call.
                    soDbParameterCollection = oCommand.Parameters;

                    return oReader;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Logs the end of the procedure whether it succeeded, threw or returned null.
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してDataSetオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>DataSet</returns>
        public override DataSet getDataSetSP(string storedProcedureName)
        {
            // Stored-procedure variant of getDataSet. It also saves the command's parameters.
            base.getDataSetSP(storedProcedureName);

            OleDbDataAdapter oDA = new OleDbDataAdapter();

            DataSet dsDataSet = new DataSet();

            OleDbCommand oCommand = new OleDbCommand();

            try
            {
                if (soConn != null)
                {

                    oCommand.Connection = (OleDbConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OleDbTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);
                    soDbParameterCollection = oCommand.Parameters;

                    return dsDataSet;

                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出して、受領戻りを設定します. 
        /// </summary>
        /// <returns>受領戻り</returns>
        public override int executeUpdateSP(string storedProcedureName)
        {
            // Returns the procedure's return value through an added ReturnValue parameter of
            // OleDbType.Integer.
            base.executeUpdateSP(storedProcedureName);

            OleDbCommand oCommand = new OleDbCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OleDbConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (OleDbTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    // The name is only the key for the lookup after execution.
                    String stName = "@RetVal_0980827381"; //返却値
                    OleDbParameter retOParam = new OleDbParameter(stName, OleDbType.Integer);
                    retOParam.Direction = ParameterDirection.ReturnValue;

                    // Placed first, ahead of the caller's parameters, so it is the first one bound
                    // to the command.
                    oCommand.Parameters.Insert(0, retOParam);
                    oCommand.ExecuteNonQuery();
                    soDbParameterCollection = oCommand.Parameters;

                    // Uses the same conversion as the ODBC class: DBUtil.convertNull, then
                    // ToString, then int.Parse.
                    return int.Parse(DBUtil.convertNull(oCommand.Parameters[stName].Value, "INTEGER").ToString());
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// The cast requires the collection saved by an OLE DB stored-procedure call.
        /// </summary>
        public override object getCommandParameterValue(string parameterName)
        {
            return ((OleDbParameterCollection)soDbParameterCollection)[parameterName].Value;
        }

        #region 標準メソッド

        /// <summary>
        /// SQLデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="sqlStr">SQL文</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReader(string sqlStr)
        {
            // The result of getDataReader, possibly null, is passed to DataReaderOleDB.
            return new DataReaderOleDB(getDataReader(sqlStr));
        }

        /// <summary>
        /// ストアドデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReaderSP(string storedProcedureName)
        {
            // Wraps the stored-procedure reader in DataReaderOleDB.
            return new DataReaderOleDB(getDataReaderSP(storedProcedureName));
        }
        #endregion
    }
    #endregion

    #region Oracle接続
    /// <summary>
    /// Oracle executor using the ODP.NET classes, with the "[Oracle]" log tag. Unlike the ODBC, OLE
    /// DB and PostgreSQL classes, its commands neither set CommandTimeout nor attach soTrans.
    /// </summary>
    internal class DBExeOracle : DBExeImpl
    {
        public DBExeOracle(String ptConnectionPoolName)
            : base(ptConnectionPoolName)
        {
        }

        public override void beginTrans()
        {
            // The base call runs first. An OracleTransaction is stored only if sfTransactionFlag
            // is false afterwards.
            base.beginTrans();
            try
            {
                if (!sfTransactionFlag)
                {
                    soTrans = (OracleTransaction)soConn.BeginTransaction();
                    writeLogger("[Oracle][" + stConnectionPoolName + "]トランザクション開始しました。");
                }
            }
            catch (Exception e)
            {
                // Cleared on failure, so commitTrans and rollbackTrans find no transaction to end.
                soTrans = null;
                throw e;
            }
        }

        public override void commitTrans()
        {
            base.commitTrans();
            try
            {
                // Commits only the transaction held in soTrans, and only when the flag allows it.
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((OracleTransaction)soTrans).Commit();
                    // Reset so that a repeated commitTrans makes no second driver call.
                    soTrans = null;
                    writeLogger("[Oracle][" + stConnectionPoolName + "]トランザクションコミットしました。");
                }
            }
            catch (Exception e)
            {
                soTrans = null;
                throw e;
            }

        }

        public override void rollbackTrans()
        {
            base.rollbackTrans();
            try
            {
                // Rolls back under the same conditions as commitTrans, clearing soTrans on success
                // and on failure.
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((OracleTransaction)soTrans).Rollback();
                    soTrans = null;
                    writeLogger("[Oracle][" + stConnectionPoolName + "]トランザクションロールバックしました。");
                }
            }
            catch (Exception e)
            {
                soTrans = null;
                throw e;
            }
        }

        /// <summary>
        /// Returns an open OracleDataReader, or null when soConn is null.
        /// </summary>
        public override MarshalByRefObject getDataReader(String ptSqlStr)
        {
            base.getDataReader(ptSqlStr);

            OracleCommand oCommand = new OracleCommand();
            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OracleConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    // ODP.NET binds parameters by position unless BindByName is set, and it is not
                    // set here. The order of soCommandParameters must follow the placeholders in
                    // ptSqlStr.
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    // The reader stays open on the shared connection, and DataReaderOracle or the
                    // caller must close it.
                    return oCommand.ExecuteReader();
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills a new DataSet through an OracleDataAdapter. Returns null when soConn is null.
        /// </summary>
        public override DataSet getDataSet(string ptSqlStr)
        {
            base.getDataSet(ptSqlStr);

            OracleDataAdapter oDA = new OracleDataAdapter();

            DataSet dsDataSet = new DataSet();

            OracleCommand oCommand = new OracleCommand();

            try
            {
                if (soConn != null)
                {

                    oCommand.Connection = (OracleConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);

                    return dsDataSet;
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery. A null connection throws.
        /// </summary>
        public override int executeUpdate(string ptSqlStr)
        {
            base.executeUpdate(ptSqlStr);

            OracleCommand oCommand = new OracleCommand();
            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OracleConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    return oCommand.ExecuteNonQuery();
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してOracleDataReaderオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>OracleDataReader</returns>
        public override MarshalByRefObject getDataReaderSP(string storedProcedureName)
        {
            // Runs the named procedure and returns its open reader. The parameters are kept for
            // getCommandParameterValue.
            base.getDataReaderSP(storedProcedureName);

            OracleCommand oCommand = new OracleCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OracleConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    OracleDataReader oReader = oCommand.ExecuteReader();
                    // Overwritten by every later stored-procedure call.
                    soDbParameterCollection = oCommand.Parameters;

                    return oReader;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Logs the end of the procedure in every exit path.
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してDataSetオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>DataSet</returns>
        public override DataSet getDataSetSP(string storedProcedureName)
        {
            // Stored-procedure variant of getDataSet. The command's parameters are saved after
            // Fill.
            base.getDataSetSP(storedProcedureName);

            OracleDataAdapter oDA = new OracleDataAdapter();

            DataSet dsDataSet = new DataSet();

            OracleCommand oCommand = new OracleCommand();

            try
            {
                if (soConn != null)
                {

                    oCommand.Connection = (OracleConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);
                    soDbParameterCollection = oCommand.Parameters;

                    return dsDataSet;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出して、受領戻りを設定します. 
        /// </summary>
        /// <returns>受領戻り</returns>
        public override int executeUpdateSP(string storedProcedureName)
        {
            // Returns the procedure's return value through an added ReturnValue parameter of
            // OracleDbType.Int32.
            base.executeUpdateSP(storedProcedureName);

            OracleCommand oCommand = new OracleCommand();
            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (OracleConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    // Key for reading the value back after ExecuteNonQuery.
                    String stName = "@RetVal_0980827381"; //返却値
                    OracleParameter retOParam = new OracleParameter(stName, OracleDbType.Int32);
                    retOParam.Direction = ParameterDirection.ReturnValue;

                    // Index 0 puts the return-value parameter before the caller's parameters.
                    // Because binding is by position, the caller's parameters keep their relative
                    // order after it.
                    oCommand.Parameters.Insert(0, retOParam);
                    oCommand.ExecuteNonQuery();
                    soDbParameterCollection = oCommand.Parameters;

                    // Converted like in the other classes: DBUtil.convertNull with "INTEGER", then
                    // ToString and int.Parse.
                    return int.Parse(DBUtil.convertNull(oCommand.Parameters[stName].Value, "INTEGER").ToString());
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// Reads a value by name from the OracleParameterCollection saved by the last
        /// stored-procedure call.
        /// </summary>
        public override object getCommandParameterValue(string parameterName)
        {
            return ((OracleParameterCollection)soDbParameterCollection)[parameterName].Value;
        }

        #region 標準メソッド

        /// <summary>
        /// SQLデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="sqlStr">SQL文</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReader(string sqlStr)
        {
            // The result of getDataReader, possibly null, is passed to DataReaderOracle.
            return new DataReaderOracle(getDataReader(sqlStr));
        }

        /// <summary>
        /// ストアドデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReaderSP(string storedProcedureName)
        {
            // Wraps the stored-procedure reader in DataReaderOracle.
            return new DataReaderOracle(getDataReaderSP(storedProcedureName));
        }
        #endregion
    }
    #endregion

    #region PostgreSQL接続
    /// <summary>
    /// PostgreSQL executor using Npgsql, with the "[PostgreSQL]" log tag. Like the ODBC class, it
    /// sets CommandTimeout, attaches soTrans and logs counts when SQL logging is on. It differs in
    /// how executeUpdateSP receives the return value.
    /// </summary>
    internal class DBExePostgreSQL : DBExeImpl
    {
        public DBExePostgreSQL(String ptConnectionPoolName)
            : base(ptConnectionPoolName)
        {
        }

        public override void beginTrans()
        {
            // The base call runs first. An NpgsqlTransaction is stored only if sfTransactionFlag
            // is false afterwards.
            base.beginTrans();
            try
            {
                if (!sfTransactionFlag)
                {
                    soTrans = (NpgsqlTransaction)soConn.BeginTransaction();
                    writeLogger("[PostgreSQL][" + stConnectionPoolName + "]トランザクション開始しました。");
                }
            }
            catch (Exception e)
            {
                // Cleared on failure, so later commands run outside any transaction.
                soTrans = null;
                throw e;
            }
        }

        public override void commitTrans()
        {
            base.commitTrans();
            try
            {
                // Commits only when the flag is false and soTrans holds a transaction.
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((NpgsqlTransaction)soTrans).Commit();
                    // Reset so later commands and a repeated commit do not use the finished
                    // transaction.
                    soTrans = null;
                    writeLogger("[PostgreSQL][" + stConnectionPoolName + "]トランザクションコミットしました。");
                }
            }
            catch (Exception e)
            {
                soTrans = null;
                throw e;
            }
        }

        public override void rollbackTrans()
        {
            base.rollbackTrans();
            try
            {
                // Rollback uses the same guard as commitTrans, and soTrans is cleared on success
                // and on failure.
                if (!sfTransactionFlag && soTrans != null)
                {
                    ((NpgsqlTransaction)soTrans).Rollback();
                    soTrans = null;
                    writeLogger("[PostgreSQL][" + stConnectionPoolName + "]トランザクションロールバックしました。");
                }
            }
            catch (Exception e)
            {
                soTrans = null;
                throw e;
            }
        }

        /// <summary>
        /// Returns an open NpgsqlDataReader, or null when soConn is null.
        /// </summary>
        public override MarshalByRefObject getDataReader(String ptSqlStr)
        {
            base.getDataReader(ptSqlStr);

            NpgsqlCommand oCommand = new NpgsqlCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (NpgsqlConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (NpgsqlTransaction)soTrans;
                    }

                    // Parameters are copied in list order. The list is then emptied, even if
                    // execution later fails.
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    // The reader stays open on the shared connection, and DataReaderPostgreSQL or
                    // the caller must close it.
                    return oCommand.ExecuteReader();
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Fills a new DataSet through an NpgsqlDataAdapter with the same command setup as
        /// getDataReader.
        /// </summary>
        public override DataSet getDataSet(string ptSqlStr)
        {
            base.getDataSet(ptSqlStr);

            NpgsqlDataAdapter oDA = new NpgsqlDataAdapter();

            DataSet dsDataSet = new DataSet();

            NpgsqlCommand oCommand = new NpgsqlCommand();

            try
            {
                if (soConn != null)
                {

                    oCommand.Connection = (NpgsqlConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (NpgsqlTransaction)soTrans;
                    }
                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);
                    // Logs the first table's row count when SQL logging is on. For example, 12
                    // rows gives "抽出した件数＝12".
                    if (dsDataSet != null && dsDataSet.Tables.Count > 0 && SystemUtil.IsLogSqlTrue())
                    {
                        writeLogger("抽出した件数＝" + dsDataSet.Tables[0].Rows.Count);
                    }

                    return dsDataSet;
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the affected-row count. A null connection throws.
        /// </summary>
        public override int executeUpdate(string ptSqlStr)
        {
            base.executeUpdate(ptSqlStr);

            NpgsqlCommand oCommand = new NpgsqlCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (NpgsqlConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.Text;
                    oCommand.CommandText = ptSqlStr;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (NpgsqlTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();
                    // Example: a DELETE that removes 2 rows returns 2. With logging on,
                    // GetLogMsgBySQL(ptSqlStr) followed by "2" is written.
                    int iCount = oCommand.ExecuteNonQuery();
                    if (SystemUtil.IsLogSqlTrue())
                    {
                        writeLogger(GetLogMsgBySQL(ptSqlStr) + iCount);
                    }
                    return iCount;
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してNpgsqlDataReaderオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>NpgsqlDataReader</returns>
        public override MarshalByRefObject getDataReaderSP(string storedProcedureName)
        {
            // Calls a function as a stored procedure and returns its open reader. The parameters
            // are kept for getCommandParameterValue.
            base.getDataReaderSP(storedProcedureName);

            NpgsqlCommand oCommand = new NpgsqlCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (NpgsqlConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (NpgsqlTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    NpgsqlDataReader oReader = oCommand.ExecuteReader();
                    // Overwritten by each later stored-procedure call.
                    soDbParameterCollection = oCommand.Parameters;

                    return oReader;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Logs the end of the procedure whether it returned or threw.
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出してDataSetオブジェクトを取得. 
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>DataSet</returns>
        public override DataSet getDataSetSP(string storedProcedureName)
        {
            // Stored-procedure variant of getDataSet. The parameter collection is saved after
            // Fill.
            base.getDataSetSP(storedProcedureName);

            NpgsqlDataAdapter oDA = new NpgsqlDataAdapter();

            DataSet dsDataSet = new DataSet();

            NpgsqlCommand oCommand = new NpgsqlCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (NpgsqlConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    oCommand.CommandTimeout = GetCommandTimeOut();

                    if (soTrans != null)
                    {
                        oCommand.Transaction = (NpgsqlTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    oDA.SelectCommand = oCommand;
                    oDA.Fill(dsDataSet);
                    // Saved after Fill, so output values are present when read.
                    soDbParameterCollection = oCommand.Parameters;

                    return dsDataSet;

                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// ストーアドプロシージャを呼び出して、受領戻りを設定します. 
        /// </summary>
        /// <returns>受領戻り</returns>
        public override int executeUpdateSP(string storedProcedureName)
        {
            // Returns the function's integer result through an added Output parameter of
            // NpgsqlDbType.Integer, or throws when soConn is null.
            base.executeUpdateSP(storedProcedureName);
            NpgsqlCommand oCommand = new NpgsqlCommand();

            try
            {
                if (soConn != null)
                {
                    oCommand.Connection = (NpgsqlConnection)soConn.getConnection();
                    oCommand.CommandType = CommandType.StoredProcedure;
                    oCommand.CommandText = storedProcedureName;
                    oCommand.CommandTimeout = GetCommandTimeOut();
                    if (soTrans != null)
                    {
                        oCommand.Transaction = (NpgsqlTransaction)soTrans;
                    }

                    foreach (Object o in soCommandParameters)
                    {
                        oCommand.Parameters.Add(o);
                    }

                    soCommandParameters.Clear();

                    // Key for reading the value back after execution.
                    String stName = "@RetVal_0980827381"; //返却値
                    NpgsqlParameter retOParam = new NpgsqlParameter(stName, NpgsqlTypes.NpgsqlDbType.Integer);
                    retOParam.Direction = ParameterDirection.Output; //Npgsqlは関数の戻り値を出力パラメータに設定する

                    // Unlike the other classes, the parameter is appended after the caller's
                    // parameters and not inserted at index 0. For example, [@id] becomes [@id,
                    // @RetVal_0980827381].
                    oCommand.Parameters.Add(retOParam);
                    oCommand.ExecuteNonQuery();
                    soDbParameterCollection = oCommand.Parameters;

                    // The value is converted like in the other classes. A result that does not
                    // render as an integer makes int.Parse throw.
                    return int.Parse(DBUtil.convertNull(oCommand.Parameters[stName].Value, "INTEGER").ToString());
                }
                else
                {
                    throw new Exception("コネクション対象はNULLです。");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                LogOutSPEnd(storedProcedureName);
            }
        }

        /// <summary>
        /// Reads a value by name from the NpgsqlParameterCollection saved by the last
        /// stored-procedure call.
        /// </summary>
        public override object getCommandParameterValue(string parameterName)
        {
            return ((NpgsqlParameterCollection)soDbParameterCollection)[parameterName].Value;
        }

        #region 標準メソッド

        /// <summary>
        /// SQLデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="sqlStr">SQL文</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReader(string sqlStr)
        {
            // The result of getDataReader, possibly null, is passed to DataReaderPostgreSQL.
            return new DataReaderPostgreSQL(getDataReader(sqlStr));
        }

        /// <summary>
        /// ストアドデータ抽出（標準メソッド）
        /// </summary>
        /// <param name="storedProcedureName">ストーアドプロシージャ名</param>
        /// <returns>読み取りオブジェクト</returns>
        public override DataReader getStdDataReaderSP(string storedProcedureName)
        {
            // Wraps the stored-procedure reader in DataReaderPostgreSQL.
            return new DataReaderPostgreSQL(getDataReaderSP(storedProcedureName));
        }
        #endregion
    }
    #endregion
}
