/*
 * Shared static helpers that run scalar queries, non-queries and deletes through the shared
 * Instance object, mostly against the bill table that GetTableByOperType picks for an operation
 * type. Bill numbers are built as a prefix, then the yyMMdd date, then a daily sequence number
 * taken from the largest one already saved for that day; IsBillNoExisted checks that a number is
 * unique. Other helpers check for duplicate field values when adding or editing, look up record
 * IDs, set or clear tag flags and colors, write and delete log rows, and read or write a bill's
 * attachment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using valvaLin.Data.Model;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        #region 公共函数(内部调用)
        /// <summary>
        /// 检查单号是否存在
        /// </summary>
        /// <param name="operType">操作类型</param>
        /// <param name="strNoToCheck">要检查的单号</param>
        /// <param name="nExcludedIDs">要排除的ID</param>
        /// <returns>不存在返回false，存在返回true</returns>
        public static bool IsBillNoExisted( OperType operType, string strNoToCheck, params int[] nExcludedIDs )
        {
            // A null or empty number counts as not existing, so no query runs.
            if( string.IsNullOrEmpty( strNoToCheck ) )
            {
                return false;
            }

            string strTableName = ( string )GetTableByOperType( operType ); // 表名
            // Each excluded ID is added with a leading ", ", and Substring(2) later drops the
            // first one: IDs 5 and 9 give ", 5, 9", then "ID not in (5, 9)". With no IDs the
            // not-in clause is left out.
            string strExcldedIDs = "";  // 要排除的ID
            foreach( int nID in nExcludedIDs )
            {
                strExcldedIDs += ", " + nID;
            }

            // 账单号是否已存在
            string strSQL =
                        "select [count] = count(*) from " + strTableName + " where 单号 = @单号" +
                        ( strExcldedIDs.Length > 0 ? " and ID not in (" + strExcldedIDs.Substring( 2 ) + ")" : "" );

            // count(*) comes back as an int, so it is cast directly; any count above zero means
            // the number is taken.
            int nCount = ( int )Instance.ExecuteScalar( strSQL, new SqlParameter[ ] { new SqlParameter( "单号", strNoToCheck ) } );
            if( nCount > 0 )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 根据前缀、单据表和日期生成单号
        /// </summary>
        /// <param name="strPrefix">单号前缀</param>
        /// <param name="strTable">单据表名</param>
        /// <param name="dtNow">指定日期</param>
        /// <returns>新单号</returns>
        public static string CreateBillNo( string strPrefix, string strTable, DateTime dtNow )
        {
            // The sequence part is what is left after removing the prefix and the six date digits.
            // A 12-character number with a 1-character prefix gives RIGHT(单号, 12 - 1 - 6), the
            // last 5 characters. Only rows dated on the same day whose number starts with the
            // prefix are counted, and isnull turns "no rows" into 0.
            string strSQL = "select isnull(MAX(CONVERT(int,RIGHT(单号,len(单号) - len(@strPrefix) - 6))), 0) from " + strTable +
                    " where DATEDIFF(day,日期,@strCurDate) = 0 and 单号 LIKE @strPrefix + '%'";

            // The date goes in as yyMMdd text for DATEDIFF to compare with 日期. A null prefix
            // becomes "", so the LIKE test matches every number.
            int nMaxNo = ( int )Instance.ExecuteScalar( strSQL, new SqlParameter[ ]
                    {
                        new SqlParameter( "strPrefix", strPrefix ?? "" ),
                        new SqlParameter( "strCurDate", dtNow.ToString( "yyMMdd" ) )
                    } );
            // The "0000#" format pads to at least five digits: a maximum of 7 gives 8, written
            // "00008". Once the count passes 99999 the number grows to six digits.
            string strNewNo = strPrefix + dtNow.ToString( "yyMMdd" ) + ( nMaxNo + 1 ).ToString( "0000#" );
            return strNewNo;
        }

        /// <summary>
        /// 根据操作类型生成单号
        /// </summary>
        /// <param name="operType">操作类型</param>
        /// <param name="dtNow">指定日期</param>
        /// <returns>新单号，不自动生成时返回空</returns>
        public static string CreateBillNo( OperType operType, DateTime dtNow )
        {
            // When generation is turned off in SystemConfig, an empty string is returned and no
            // query runs.
            if( !SystemConfig.m_bGenerateBillNo )
            {
                return "";
            }

            // 单号前缀
            string strPrefix = "";
            // 单据表名
            string strTable = ( string )GetTableByOperType( operType );

            // Each operation type takes its prefix from a resource text, and transfer in and
            // transfer out share one prefix. Types not listed keep the "" prefix, so their numbers
            // are only the date and the sequence.
            switch( operType )
            {
                case OperType.转入:
                case OperType.转出:
                    strPrefix = ( string )GetResourceText( 38144 );
                    break;

                case OperType.其他收入:
                    strPrefix = ( string )GetResourceText( 38168 );
                    break;

                case OperType.其他支出:
                    strPrefix = ( string )GetResourceText( 38176 );
                    break;

                case OperType.应收入账:
                    strPrefix = ( string )GetResourceText( 38120 );
                    break;

                case OperType.应付入账:
                    strPrefix = ( string )GetResourceText( 38104 );
                    break;

                case OperType.报账还款:
                    strPrefix = ( string )GetResourceText( 38160 );
                    break;

                case OperType.借款:
                    strPrefix = ( string )GetResourceText( 38152 );
                    break;

                case OperType.应收款项:
                    strPrefix = ( string )GetResourceText( 38128 );
                    break;

                case OperType.应付款项:
                    strPrefix = ( string )GetResourceText( 38136 );
                    break;

                case OperType.收入:
                    strPrefix = ( string )GetResourceText( 38096 );
                    break;

                case OperType.支出:
                    strPrefix = ( string )GetResourceText( 38112 );
                    break;
            }

            return CreateBillNo( strPrefix, strTable, dtNow );
        }

        /// <summary>
        /// 根据ID删除表中的一条记录
        /// </summary>
        public static bool DeleteRecordByID( OperType operType, int nID )
        {
            string strTableName = ( string )GetTableByOperType( operType );

            // Types other than transfers delete only the single row.
            if( operType != OperType.转出 && operType != OperType.转入 )
            {
                return Instance.DeleteByID( strTableName, nID );
            }

            // 转出和转入成对保存，同时删除对应的另一条记录
            bool bRes = Instance.DeleteByID( strTableName, nID );
            if( bRes )
            {
                // A transfer pair is deleted by adjacent IDs: deleting an outgoing transfer with
                // ID 20 also deletes 21, and deleting an incoming one with ID 21 also deletes 20.
                // The second delete runs only if the first succeeded, and the result is that of
                // the second delete.
                bRes = Instance.DeleteByID( strTableName, operType == OperType.转出 ? nID + 1 : nID - 1 );
            }

            return bRes;
        }

        /// <summary>
        /// 添加数据时，检查要添加的数据是否已存在
        /// </summary>
        public static bool IsExistToAdd( string strTable, string strField, string strValue )
        {
            // Table and field names are formatted into the text, and only the value is passed as a
            // parameter. A null value is compared as "".
            string strSQL = string.Format( "select count(*) from {0} where {1} = @value", strTable, strField );

            // The result is false when the connection does not open or the scalar is not an int.
            if( Instance.Open() )
            {
                object o = Instance.ExecuteScalar( strSQL, new SqlParameter[ ] { new SqlParameter( "value", strValue ?? "" ) } );
                if( o is int )
                {
                    return ( int )o > 0;
                }
            }

            return false;
        }

        /// <summary>
        /// 修改数据时，检查要添加的数据是否已存在
        /// </summary>
        public static bool IsExistToEdit( string strTable, int nID, string strField, string strValue )
        {
            // ID <> nID leaves out the record being edited, so keeping its own value is not
            // reported as a duplicate.
            string strSQL = string.Format( "select count(*) from {0} where ID <> {2} and {1} = @value", strTable, strField, nID );

            if( Instance.Open() )
            {
                object o = Instance.ExecuteScalar( strSQL, new SqlParameter[ ] { new SqlParameter( "value", strValue ?? "" ) } );
                if( o is int )
                {
                    return ( int )o > 0;
                }
            }

            return false;
        }

        public void Test()
        {
        }

        /// <summary>
        /// 根据表名、字段名、字段文本获取ID
        /// </summary>
        public static int GetRecordID( string strTable, string strField, string strText )
        {
            // Empty text returns 0 without a query. 0 is also returned when the scalar is not an
            // int, for example when no row matches.
            if( string.IsNullOrEmpty( strText ) )
            {
                return 0;
            }

            int nID;

            string strSQL = string.Format( "select ID from {0} where {1} = @text", strTable, strField );
            object o = Instance.ExecuteScalar( strSQL, new SqlParameter[ ] { new SqlParameter( "text", strText ) } );

            if( o is int )
            {
                nID = ( int )o;
            }
            else
            {
                nID = 0;
            }

            return nID;
        }

        /// <summary>
        /// 完成一个交易后给收付款项单标记
        /// </summary>
        public static bool UpdateRecPayAfterEnterInto( int nEnterIntoID )
        {
            string strSQL;
            // IDs of zero or below skip the update. True is returned in every case, whatever the
            // number of rows affected.
            if (nEnterIntoID > 0)
            {
                strSQL = string.Format("UPDATE 收付款项 SET 交易完成= 1,交易ID ={0} WHERE ID = {0}", nEnterIntoID);
                Instance.ExecuteNonQuery(strSQL, new SqlParameter[] { });

            }
            return true;
        }

        /// <summary>
        /// 给收付款项单标记，并标记对应的交易单
        /// </summary>
        public static bool UpdateRecPayAndEnterInto(int nRecPayID)
        {
            // Only the completion flag of the given row is set. Non-positive IDs do nothing, and
            // the result is always true.
            if (nRecPayID > 0)
            {
                string strSQL = string.Format("UPDATE 收付款项 SET 交易完成= 1 WHERE ID = {0}", nRecPayID);
                Instance.ExecuteNonQuery(strSQL, new SqlParameter[] { });
            }
                      
            return true;
        }

        /// <summary>
        /// 保存日志
        /// </summary>
        public static void SaveLog(LogType logType, string strDesc)
        {
            // The user name and IP are copied from the currently logged-in user.
            LogInfo info = new LogInfo();
            info.用户 = DataUser.CurrentUser.用户名称;
            info.IP = DataUser.CurrentUser.IP;
            info.操作类型 = ( int )logType;
            info.说明 = strDesc;

            SaveLog(info);
        }

        public static int SaveLog(LogInfo info)
        {
            // An ID of zero or below gets a new one from CreateNewID for the 日志 table, so the
            // insert always carries an explicit ID.
            if (info.ID <= 0)
            {
                info.ID = CreateNewID("日志");
            }

            List<SqlParameter> lstPara = CreateLogParameters(info);

            // The insert statement is built from the parameter list, so the parameter names must
            // match the 日志 column names.
            string strSQL = BuildInsertSql("日志", lstPara);
            try
            {
                // The new log ID is returned on success. If the insert throws, a message box shows
                // the SQL and the error, and 0 is returned.
                int n = Instance.ExecuteNonQuery(strSQL, lstPara.ToArray());
                if (n > 0)
                {
                    return info.ID;
                }
            }
            catch (System.Exception e)
            {
                xyAlert.MyMessageBox("保存日志异常" + strSQL + e.Message);
            }

            return 0;
        }

        private static List<SqlParameter> CreateLogParameters( object o )
        {
            // The argument is expected to be a LogInfo. Each parameter name doubles as a column
            // name for BuildInsertSql.
            LogInfo info = o as LogInfo;

            List<SqlParameter> lstPara = new List<SqlParameter>();

            lstPara.Add(new SqlParameter("ID", info.ID));
            lstPara.Add(new SqlParameter("时间", info.时间));
            lstPara.Add(new SqlParameter("用户", info.用户));
            lstPara.Add(new SqlParameter("IP", info.IP));
            lstPara.Add(new SqlParameter("操作类型", info.操作类型));
            lstPara.Add(new SqlParameter("说明", info.说明));
       
            return lstPara;
        }

        /// <summary>
        /// 根据日志ID删除日志
        /// </summary>
        /// <param name="nID">日志ID</param>
        public static bool DeleteLog(int nID)
        {
            bool b = Instance.DeleteByID("日志", nID);
            return b;
        }

        /// <summary>
        /// 根据登录名删除日志
        /// </summary>
        /// <param name="strUser">用户，为空时删除全部日志</param>
        public static bool DeleteLog( string strUser )
        {
            // An empty string drops the WHERE clause and deletes every log row. A null user keeps
            // the clause with the value "", so it deletes only rows whose user is empty. The
            // result is true whatever happens.
            string strSQL = string.Format( "DELETE FROM 日志 {0}", strUser == "" ? "" : " WHERE 用户 = @用户" );
            Instance.ExecuteNonQuery( strSQL, new SqlParameter[ ] { new SqlParameter( "用户", strUser ?? "" ) } );
            return true;
        }

        /// <summary>
        /// 保存标签到表中
        /// </summary>
        public static bool SaveRecordTag( OperType opType, int nID )
        {
            string strTable = ( string )GetTableByOperType( opType );
            // Sets the tag flag and leaves the tag color as it is. True is returned only if a row
            // was updated.
            string strSQL = string.Format( "UPDATE {0} SET 标记 = 1 WHERE ID = {1}", strTable, nID );
            return Instance.ExecuteNonQuery( strSQL, new SqlParameter[ ] { } ) > 0;
        }

        /// <summary>
        /// 保存标签到表中
        /// </summary>
        public static bool SaveRecordTag(OperType opType, int nID, TagColorType tctType)
        {
            string strTable = (string)GetTableByOperType(opType);
            // The color is stored as the enum's integer value.
            string strSQL = string.Format("UPDATE {0} SET 标记 = 1, 标记颜色 = {2} WHERE ID = {1}", strTable, nID,(int)tctType);
            return Instance.ExecuteNonQuery(strSQL, new SqlParameter[] { }) > 0;
        }

        /// <summary>
        /// Clears both the flag and the color to 0 for the given record and reports whether a row
        /// was updated.
        /// </summary>
        public static bool ResetRecordTag( OperType opType, int nID )
        {
            string strTable = ( string )GetTableByOperType( opType );
            string strSQL = string.Format( "UPDATE {0} SET 标记 = 0,标记颜色 = 0 WHERE ID = {1}", strTable, nID );
            return Instance.ExecuteNonQuery( strSQL, new SqlParameter[ ] { } ) > 0;
        }

        /// <summary>
        /// 获取单据的附件数据
        /// </summary>
        /// <param name="nID">单据ID</param>
        /// <param name="opType">操作类型</param>
        public static byte[] GetCerficateData( int nID, OperType opType )
        {
            string strTableName = ( string )GetTableByOperType( opType );
            string strSQL = string.Format( "select 附件 from {0} where ID = {1}",
              strTableName, nID );
            object o = Instance.ExecuteScalar( strSQL, new SqlParameter[ ] { } );
            // A database NULL attachment is returned as null.
            if( o != DBNull.Value )
            {
                return ( byte[] )o;
            }

            return null;
        }

        /// <summary>
        /// Writes the attachment bytes and name into the table chosen by info.操作类型. A null byte
        /// array clears the stored attachment.
        /// </summary>
        public static bool SaveCertificateData(BillInfoBase info )
        {
            int nRet = 0;
            List<SqlParameter> lstPara = new List<SqlParameter>();

            string strTab = ( string )GetTableByOperType( ( OperType )info.操作类型 );

            SqlParameter paraFJ;

            if( info.附件数据 != null )
            {
                // Sent as Image with a size equal to the byte length, so the whole binary goes to
                // the server.
                paraFJ = new SqlParameter( "附件", SqlDbType.Image,
                                                        info.附件数据 != null ? info.附件数据.Length : 0 );
                paraFJ.Value = info.附件数据;
            }
            else  // 用户要删除附件
            {
                paraFJ = new SqlParameter( "附件", DBNull.Value );
            }

            lstPara.Add( new SqlParameter( "ID", info.ID ) );
            lstPara.Add( paraFJ );
            lstPara.Add( new SqlParameter( "附件名称", info.附件 ) );

            // When 更新附件 is false, no statement runs and the call counts as a success.
            if( !info.更新附件 )
            {
                nRet = 1;
            }
            else
            {
                // The row is chosen by info.ID formatted into the text. The result is true when at
                // least one row was updated.
                string strSQL = string.Format( "UPDATE {0} SET {1} WHERE ID = {2}", strTab, BuildUpdateFields( lstPara ), info.ID );
                nRet = Instance.ExecuteNonQuery( strSQL, lstPara.ToArray() );
            }

            return nRet > 0;
        }
        #endregion  // 公共函数(内部调用) END
    }
}
