/*
 * Reads worksheets into DataSets and writes .xls workbooks through the Jet and ACE OLE DB
 * providers, which treat a sheet as a table named with a trailing $. The readers build a
 * connection string, open it and fill a DataSet with SELECT *. The writers delete any existing
 * file, then create a table and run statements on one open connection. Most methods catch
 * exceptions and report them through errMsg with a null or false result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorvaNix
{
    public class ExcelHelper
    {
        public static DataSet GetDataFromExcelByConn(string filePath, out string errMsg, bool hasTitle = false)
        {
            errMsg = "";
            // A path without an extension returns null before any connection is made, and errMsg
            // stays empty.
            string extension = Path.GetExtension(filePath);
            if (string.IsNullOrEmpty(extension))
                return null;

            // An .xls extension selects Jet 4.0 with Excel 8.0; any other extension, such as
            // .xlsx, selects ACE 12.0 with Excel 12.0. HDR follows hasTitle, and IMEX=1 makes the
            // provider read mixed-type columns as text.
            using (DataSet dataSet = new DataSet())
            {
                #region Get Confingure
                //数据源
                string strCon = string.Format("Provider=Microsoft.{0}.0;Extended Properties=\"Excel {1}.0;HDR={2};IMEX=1;\";data source={3};",
                    (extension == ".xls" ? "Jet.OLEDB.4" : "ACE.OLEDB.12"), (extension == ".xls" ? 8 : 12), (
                hasTitle ? "Yes" : "NO")//是否有表头
                , filePath);
                //sql
                string sql = " SELECT * FROM [Sheet1$]";
                #endregion
                using (OleDbConnection conn = new OleDbConnection(strCon))
                {
                    using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
                    {
                        conn.Open();
                        // Only the sheet named Sheet1 is read. This method has no catch, so an
                        // error from Open or Fill reaches the caller.
                        da.Fill(dataSet);
                    }
                }
                // A fill that produced no table returns null instead of an empty DataSet.
                if (dataSet != null && dataSet.Tables.Count > 0)
                    return dataSet;
                else
                    return null;
            }
        }

        /// <summary>
        /// Queries the sheet the argument names and fills a table of that name. Failures are caught
        /// and reported through errMsg with a null result.
        /// </summary>
        public static DataSet LoadDataFromExcel(string filePath, out string errMsg, string sheet = "Sheet1")
        {
            errMsg = "";
            try
            {
                //获取连接字符串
                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties='Excel 8.0;HDR=YES;IMEX=1'";
                // Always uses Jet 4.0 with Excel 8.0 and the first row as headers, whatever the
                // file's extension.
                using (OleDbConnection objCon = new OleDbConnection(strCon))
                {
                    //打开连接
                    objCon.Open();
                    //构造查询语句
                    string sql = string.Format("SELECT * FROM  [{0}$]", sheet);
                    OleDbDataAdapter da = new OleDbDataAdapter(sql, objCon);
                    DataSet ds = new DataSet();
                    // The table is named after the sheet without the $. For example, sheet "Data"
                    // queries [Data$] and fills a table named "Data".
                    da.Fill(ds, sheet);
                    objCon.Close();
                    return ds;
                }
            }
            catch (Exception ex)
            {
                errMsg = "读取Excel失败!失败原因：" + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Writes every grid row except the new-row placeholder to a fresh .xls file. Columns
        /// become varchar fields named by their header text, and cell values are bound as strings.
        /// </summary>
        public static bool Export2Excel(string filePath, DataGridView dgv, out string errMsg, string sheet = "Sheet1")
        {
            errMsg = "";
            bool flag = false;
            try
            {
                //只有.xls格式支持Insert Into操作
                //设置每个标题列的类型

                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties='Excel 8.0;HDR=YES;IMEX=2'";
                // Deleting first means the workbook is rebuilt from scratch rather than added to.
                if (File.Exists(filePath))
                    File.Delete(filePath);

                using (OleDbConnection con = new OleDbConnection(strCon))
                {
                    con.Open();
                    List<string> sql_list = new List<string>();
                    List<object[]> value_list = new List<object[]>();
                    string sql_c = "";
                    string sql_f = "";

                    //遍历所有列
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        // With headers A and B, sql_f becomes "[A],[B]" for the INSERT column list
                        // and sql_c becomes "[A] varchar ,[B] varchar" for CREATE. The trailing
                        // commas are trimmed later.
                        sql_f += ("[" + dgv.Columns[i].HeaderText + "],");
                        sql_c += ("[" + dgv.Columns[i].HeaderText + "] varchar " + ",");
                    }
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        if (dgv.Rows[i].IsNewRow) continue;
                        string sql_i = "";
                        object[] values = new object[dgv.Columns.Count];
                        for (int j = 0; j < dgv.Columns.Count; j++)
                        {
                            sql_i += "?,";
                            // Convert.ToString turns a null cell into an empty string, so every
                            // parameter has a value.
                            values[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                        }
                        sql_list.Add(string.Format("INSERT INTO [{0}$] ({1}) VALUES ( {2})", sheet, sql_f.TrimEnd(','), sql_i.TrimEnd(',')));
                        value_list.Add(values);
                    }
                    // The table is built after the loops but created before any insert runs,
                    // because the inserts need it to exist.
                    string sql = string.Format("Create Table {0} ({1})", sheet, sql_c.TrimEnd(','));
                    OleDbCommand ocmd = new OleDbCommand(sql, con);//创建execl表,类型是varchar或number
                    ocmd.ExecuteNonQuery();

                    //执行添加
                    for (int k = 0; k < sql_list.Count; k++)
                    {
                        ocmd = new OleDbCommand(sql_list[k], con);
                        // OLE DB parameters bind by position, not by name, so values are added in
                        // column order to match the ? placeholders.
                        foreach (object value in value_list[k])
                            ocmd.Parameters.AddWithValue("?", value);
                        ocmd.ExecuteNonQuery();
                    }
                }
                flag = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            return flag;
        }
        /// <summary>
        /// Deletes the target file, then runs the statements in list order on one connection. The
        /// caller must put a Create Table ahead of its inserts. The first failing statement stops
        /// the loop and the method returns false.
        /// </summary>
        public static bool Export2Excel(string filePath, List<string> listSql, out string errMsg)
        {
            errMsg = "";
            bool flag = false;
            try
            {
                //只有.xls格式支持Insert Into操作
                //设置每个标题列的类型

                string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties='Excel 8.0;HDR=YES;IMEX=2'";
                if (File.Exists(filePath))
                    File.Delete(filePath);

                using (OleDbConnection con = new OleDbConnection(strCon))
                {
                    con.Open();
                    foreach (var item in listSql)
                    {
                        OleDbCommand ocmd = new OleDbCommand(item, con);
                        ocmd.ExecuteNonQuery();
                    }
                }
                flag = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            return flag;
        }
    }
}
