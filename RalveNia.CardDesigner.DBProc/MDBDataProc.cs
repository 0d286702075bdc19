/*
 * Wraps one shared OLE DB connection to an Access database file and runs queries, multi-statement
 * updates, schema lookups, and file and table creation on it. The class is a singleton: a static
 * constructor builds the only instance, and every method works on its one connection and one
 * command. Opening a file through ConnectionMdb, CreateTable or GetAdImage therefore closes
 * whatever file was open before. InfoMdb builds the connection string that ConnectionMdb and
 * CreateMdb use, and the Execute methods and schema lookups need ConnectionMdb to have opened it
 * first. CreateTable and GetAdImage open, use and close a file themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;


namespace RalveNia.CardDesigner.DBProc
{
    /// <summary>
    /// Microsoft Access Data 조회/입력/수정/삭제 기능 제공
    /// </summary>
    public class MDBDataProc
    {
        /// <summary>
        /// The single instance, assigned once by the static constructor before any static member is
        /// first used.
        /// </summary>
        private static readonly MDBDataProc m_Instance = null;

        /// <summary>
        /// Shared by all callers of the instance and replaced on every ConnectionMdb.
        /// DisConnectionMdb disposes it but leaves the field set, so null only means no connection
        /// was ever made.
        /// </summary>
        private OleDbConnection m_Connection = null;
        /// <summary>
        /// Command bound to m_Connection. ExecuteNoneQry reuses it for every statement, and the
        /// parameterized overload loads its Parameters before the statements run.
        /// </summary>
        private OleDbCommand m_Command = null;

        /// <summary>
        /// The runtime runs a static constructor once, thread-safely, so GetInstance always returns
        /// the same object.
        /// </summary>
        static MDBDataProc()
        {
            m_Instance = new MDBDataProc(); 
        }

        public static MDBDataProc GetInstance()
        {
            return m_Instance;
        }

        /// <summary>
        /// Private so that no other code can create a second instance with its own connection.
        /// </summary>
        private MDBDataProc()
        {
        }

        /// <summary>
        /// Query 실행시 Data 조회일 경우 Datatable 형식으로 Return
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public DataTable ExecuteQry(string strSQL)
        {
            // With no matching rows this table is returned with no rows; TABLE_01 is only the name
            // of the result table.
            DataTable dt = new DataTable("TABLE_01");

            try
            {
                // Not locked, unlike ExecuteNoneQry, and runs outside any transaction.
                if (IsConnected())
                {
                    m_Command.CommandText = strSQL;
                    // The adapter builds its own command from the text and connection, so the
                    // Parameters and Transaction set on m_Command are not used here. Fill leaves
                    // the already open connection open.
                    OleDbDataAdapter da = new OleDbDataAdapter(m_Command.CommandText, m_Connection);
                    da.Fill(dt);
                }
                else
                {
                    // The SQL text follows a blank line in the message, so the caller sees which
                    // query could not run.
                    string message = string.Format(
                            "DataBase가 연결이 되지 않아 데이터를 조회하지 못했습니다.\r\n\r\n{0}"
                            , strSQL);
                    throw new Exception(message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Data 입력/삭제/수정 구문 실행
        /// </summary>
        /// <param name="strQrys"></param>
        /// <returns></returns>
        public int ExecuteNoneQry(params string[] strQrys)
        {
            int nResult = 0;

            // Serializes statement batches on this instance, since they all share m_Command; no
            // other method takes this lock.
            lock (this)
            {
                OleDbTransaction transaction = null;

                if (IsConnected())
                {
                    // All statements run in one transaction: either every statement takes effect,
                    // or none does after the first failure.
                    using (transaction = m_Connection.BeginTransaction())
                    {
                        try
                        {
                            // The connection has a pending local transaction, and OLE DB requires
                            // commands on it to be enlisted, so the shared command is tied to it
                            // here.
                            m_Command.Transaction = transaction;

                            foreach (string qry in strQrys)
                            {
                                m_Command.CommandText = qry;

                                // Sums rows affected across statements: two updates touching 3 and
                                // 2 rows return 5.
                                nResult = nResult + m_Command.ExecuteNonQuery();
                            }

                            // Reached only if every statement succeeded; an empty array commits an
                            // empty transaction and returns 0.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Undoes earlier statements of the batch, then rethrows so the caller
                            // sees the provider error.
                            transaction.Rollback();

                            throw ex;
                        }
                    }
                }
                else
                {
                    // When not connected, nothing runs and no transaction is started.
                    throw new Exception("DataBase가 연결이 되지 않아 데이터를 입력/수정 하지 못했습니다.");
                }
            }

            return nResult;
        }

        /// <summary>
        /// 값을 파라미터로 받는 입력/삭제/수정 구문 실행: the values fill the statement's "?" marks in
        /// order, and it runs in one transaction like the statements above.
        /// </summary>
        public int ExecuteNoneQry(string strQry, object[] values)
        {
            // When not connected, parameter setup is skipped and the call below throws the
            // not-connected exception.
            if (IsConnected())
            {
                m_Command.Parameters.Clear();
                foreach (object value in values)
                {
                    // OLE DB binds "?" markers by position, not by name, so values must come in
                    // marker order. A null value becomes DBNull so the column is set to NULL.
                    m_Command.Parameters.AddWithValue("?", value ?? DBNull.Value);
                }
            }

            try
            {
                // Runs through the batch overload as a one-statement array, so the same lock,
                // transaction and row count apply.
                return ExecuteNoneQry(strQry);
            }
            finally
            {
                // Clearing in finally stops these values from binding to the next statement on the
                // shared command, whether this call succeeded or threw.
                if (m_Command != null) m_Command.Parameters.Clear();
            }
        }

        /// <summary>
        /// MDB DB Connection state Return
        /// </summary>
        /// <returns></returns>
        public bool IsConnected()
        {
            bool bConnect = false;

            // Broken or Connecting states also count as not connected.
            if (m_Connection != null && m_Connection.State == ConnectionState.Open)
            {
                bConnect = true;
            }

            return bConnect;
        }

        /// <summary>
        /// MDB File 존재 여부 Return
        /// </summary>
        /// <param name="strMdbFile"></param>
        /// <returns></returns>
        public bool isMdbFileExist(string strMdbFile)
        {
            bool bExist = false;

            try
            {
                // File.Exists returns false instead of throwing for null, empty or unreadable
                // paths, so a missing file and a bad path both give false.
                if (File.Exists(strMdbFile))
                {
                    bExist = true;
                }
                else
                {
                    bExist = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return bExist;
        }
        public string GetMdbPath()
        {
            string strResult = "";

            try
            {
                // The result ends with a backslash so a file name can be appended directly:
                // "Card.mdb" gives "<exe folder>\Data\Card.mdb".
                strResult = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Data\\";
                // Created on first call, so callers can write into the returned folder at once.
                if (!Directory.Exists(strResult))
                {
                    Directory.CreateDirectory(strResult);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return strResult;
        }

        /// <summary>
        /// MDB와 Connection
        /// </summary>
        /// <param name="strMdbFile"></param>
        /// <returns></returns>
        public bool ConnectionMdb(string strMdbFile)
        {
            // Empty id and password leave both parts out of the connection string.
            return ConnectionMdb(strMdbFile, "", "");
        }
        public bool ConnectionMdb(string strMdbFile, string id, string pwd)
        {
            bool bResult = false;

            try
            {
                // An open connection is closed first, so connecting always switches the instance
                // to the new file.
                if (m_Connection != null && m_Connection.State == ConnectionState.Open)
                {
                    DisConnectionMdb();
                }

                // A connection disposed by DisConnectionMdb reports Closed, so a fresh connection
                // and command are made here.
                if (m_Connection == null || m_Connection.State == ConnectionState.Closed)
                {
                    m_Connection = new OleDbConnection(InfoMdb(strMdbFile, id, pwd));
                    m_Command = new OleDbCommand();
                    m_Command.Connection = m_Connection;
                    // Open throws on a missing file or a wrong password, and the exception reaches
                    // the caller. This method therefore returns true or throws.
                    m_Connection.Open();
                }

                bResult = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return bResult;
        }

        /// <summary>
        /// MDB와 Connection 종료
        /// </summary>
        /// <returns></returns>
        public bool DisConnectionMdb()
        {
            bool bResult = false;

            // Returns false when nothing is open. The fields keep the disposed objects until the
            // next ConnectionMdb replaces them.
            if (m_Connection != null && m_Connection.State == ConnectionState.Open)
            {
                if (m_Command != null)
                {
                    // The command is disposed before the connection it uses.
                    m_Command.Dispose();
                }
                m_Connection.Close();
                m_Connection.Dispose();

                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// MDB 정보 String Return
        /// </summary>
        /// <param name="strMdbFile"></param>
        /// <returns></returns>
        public string InfoMdb(string strMdbFile)
        {
            return InfoMdb(strMdbFile, "", "");
        }
        public string InfoMdb(string strMdbFile, string id, string password)
        {
            string strRequest = "";
            string strUserId = "";
            string strUserPwd = "";
            // The extension alone picks the provider; the file itself is not inspected.
            string extName = Path.GetExtension(strMdbFile);

            //Microsoft.Jet.OLEDB.4.0 Provider로 Microsoft Access 2007 이상 사용 못함
            //이 때 Microsoft.ACE.OLEDB.12.0 Provider로 사용해야 함
            //
            // Database Password 적용 방법
            // 1. Access 파일 열기
            // 2. 도구->데이터베이스 도구->암호설정/제거
            // 3. 이 곳에 암호 설정
            //
            if (!string.IsNullOrEmpty(id))
            {
                // Each part ends with ";" so the parts can be concatenated straight into the
                // string.
                strUserId = string.Format("User ID={0};", id);
            }
            if (!string.IsNullOrEmpty(password))
            {
                strUserPwd = string.Format("Jet OLEDB:Database Password={0};", password);
            }

            // The comparison is case-insensitive, so ".ACCDB" also selects ACE. Example:
            // "d:\a.accdb" gives "Provider=Microsoft.ACE.OLEDB.12.0; data source=d:\a.accdb", and
            // id and password are dropped.
            if (extName.Equals(".accdb", StringComparison.CurrentCultureIgnoreCase))
            {
                strRequest = "Provider=Microsoft.ACE.OLEDB.12.0; data source=" + strMdbFile;
            }
            else
            {
                // 참고 사이트
                // http://www.codeproject.com/Articles/2689/Password-Protecting-MDB-Files-Using-Jet-OleDb
                // http://www.fmsinc.com/Microsoft/Access/JET/OLEDB/ConnectionStrings.html
                // http://www.connectionstrings.com/access
                strRequest = "Provider=Microsoft.JET.OLEDB.4.0;" + strUserId + strUserPwd + "data source=" + strMdbFile;
            }

            // Any other extension, including none, gets the Jet string. Example: "d:\a.mdb" with
            // id "Admin" and password "pw" gives "Provider=Microsoft.JET.OLEDB.4.0;User
            // ID=Admin;Jet OLEDB:Database Password=pw;data source=d:\a.mdb".
            return strRequest;
        }

        /// <summary>
        /// MDB 파일 생성
        /// </summary>
        /// <param name="strMdbFile"></param>
        /// <returns></returns>
        public bool CreateMdb(string strMdbFile)
        {
            bool bResult = false;

            try
            {
                // Built without user or password, so the new file gets no database password.
                string strConn = InfoMdb(strMdbFile);

                Type objClassType;

                // The ADOX catalog is reached by late binding through its COM ProgID, so no
                // interop reference is needed. If the class is not registered this gives null, and
                // the method returns false without creating a file.
                objClassType = Type.GetTypeFromProgID("ADOX.Catalog");
                if (objClassType != null)
                {
                    object objInstance = Activator.CreateInstance(objClassType);

                    // Catalog.Create makes the empty database file named in the connection string.
                    objInstance.GetType().InvokeMember("Create"
                        , BindingFlags.InvokeMethod, null, objInstance
                        , new object[] { strConn });
                    // Releases the COM object now instead of leaving it to garbage collection.
                    Marshal.ReleaseComObject(objInstance);
                    objInstance = null;

                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return bResult;
        }

        /// <summary>
        /// MDB 파일 내 TABLE_01 생성
        /// </summary>
        /// <param name="strMdbFile"></param>
        /// <param name="arrFieldList">Field List</param>
        /// <returns></returns>
        public bool CreateTable(string strMdbFile, List<string> arrFieldList)
        {
            bool bResult = false;
            string strQry = "";
            int nCount = 0;

            try
            {
                // Opening this file closes any connection the instance had, and the instance stays
                // disconnected after this method.
                if (ConnectionMdb(strMdbFile))
                {
                    // Example: fields "Name" and "Tel" give "CREATE TABLE TABLE_01(  [Name] TEXT,
                    // [Tel] TEXT)", and the brackets let names contain spaces. An empty list gives
                    // "CREATE TABLE TABLE_01()".
                    strQry = "CREATE TABLE TABLE_01(";
                    foreach (string strField in arrFieldList)
                    {
                        // nCount only tells the first field apart, so no comma goes before it.
                        if (nCount > 0)
                        {
                            strQry = strQry + string.Format(", [{0}] TEXT", strField);
                        }
                        else
                        {
                            strQry = strQry + string.Format("  [{0}] TEXT", strField);
                        }

                        nCount++;
                    }
                    strQry = strQry + ")";

                    // Runs in its own transaction through the batch overload. A failure goes to
                    // the catch, which closes the file before rethrowing.
                    ExecuteNoneQry(strQry);
                    DisConnectionMdb();
                    bResult = true;
                }
            }
            catch (Exception ex)
            {
                // Closes on failure too, so the file is not left open by the shared connection.
                DisConnectionMdb();
                throw ex;
            }

            return bResult;
        }

        /// <summary>
        /// TABLE_01에 ID Column 추가
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public bool AddFieldAutoIncrement(string strTableName)
        {
            bool bResult = false;

            return bResult;
        }

        /// <summary>
        /// MDB DB내 Table 리스트 Return
        /// </summary>
        /// <returns></returns>
        public DataTable GetTables()
        {
            // A null result means not connected; an open database with no tables gives an empty
            // table instead.
            DataTable schemaMaster = null;

            if (m_Connection != null && m_Connection.State == ConnectionState.Open)
            {
                // The restriction array is catalog, schema, table name and table type. "TABLE"
                // limits the list to user tables, leaving out views and system tables.
                schemaMaster = m_Connection.GetOleDbSchemaTable(
                    OleDbSchemaGuid.Tables,
                    new object[] { null, null, null, "TABLE" });
            }

            return schemaMaster;
        }

        /// <summary>
        /// TABLE_01 내 Column 정보 리스트 Return
        /// </summary>
        /// <param name="strTableName"></param>
        /// <returns></returns>
        public DataTable GetColumns(string strTableName)
        {
            DataTable schemaMaster = null;

            // Only the table-name restriction is set, so every column of that table comes back; an
            // unknown name gives an empty table.
            if (m_Connection != null && m_Connection.State == ConnectionState.Open)
            {
                //new object[] {"catalog", "owner(scheme)", "tableNames", "tableType"})
                schemaMaster = m_Connection.GetOleDbSchemaTable(
                    OleDbSchemaGuid.Columns,
                    new object[] { null, null, strTableName, null });
            }

            return schemaMaster;
        }

        public DataTable GetPrimaryKeys(string strTableName)
        {
            DataTable schemaMaster = null;

            if (m_Connection != null && m_Connection.State == ConnectionState.Open)
            {
                // Three restrictions are given: catalog, schema and table name.
                schemaMaster = m_Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys,
                    new object[] { null, null, strTableName });
            }


            return schemaMaster;
        }

        /// <summary>
        /// 상단, 하단 광고 이미지 가져오기
        /// </summary>
        /// <param name="nImg"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public byte[] GetAdImage(int nImg, out string url)
        {
            // BaseDirectory ends with a separator, so the file name is appended directly.
            string dataFile = string.Format("{0}Database.mdb", AppDomain.CurrentDomain.BaseDirectory);
            string query = "select ID1,IMG1,URL1 from tab_IMG";
            byte[] buffer = null;
            url = "www.cardstudio.example";

            if (isMdbFileExist(dataFile) == false)
            {
                // This fallback path is used whenever the file is not beside the program. It is
                // not checked, so a missing file here fails in ConnectionMdb.
                dataFile = "c:\\Database.mdb";
            }

            // An .mdb path, so InfoMdb puts the user and password into the Jet string. Connecting
            // replaces any connection the instance held, and the instance ends disconnected.
            if (ConnectionMdb(dataFile, "Admin", "YOUR_DB_PASSWORD"))
            {
                DataTable dtRecord = null;
                try
                {
                    dtRecord = ExecuteQry(query);
                }
                catch (Exception)
                {
                    // A failed read still closes the file, as CreateTable does.
                    DisConnectionMdb();
                    throw;
                }
                // Every row is read. For nImg 0 the row whose ID1 is "UP" is used, and for 1 the
                // "DOWN" row, case-insensitively. Any other nImg returns null and the default
                // link. If several rows match, the last one wins.
                foreach (DataRow dr in dtRecord.Rows)
                {
                    // The DataRow indexer gives DBNull, not null, for an empty ID1; its ToString
                    // is empty, so such a row matches neither branch.
                    if (dr["ID1"] != null)
                    {
                        if (dr["ID1"].ToString().Equals("UP", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (nImg == 0)
                            {
                                // The as cast gives null when IMG1 is DBNull, so a matching row
                                // without an image yields null.
                                buffer = dr["IMG1"] as byte[];
                                // An empty URL1 keeps the link from an earlier match, or the
                                // default.
                                if (dr["URL1"] != null && dr["URL1"] != DBNull.Value)
                                {
                                    url = dr["URL1"] as string;
                                }
                            }
                        }
                        else if (dr["ID1"].ToString().Equals("DOWN", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (nImg == 1)
                            {
                                buffer = dr["IMG1"] as byte[];
                                if (dr["URL1"] != null && dr["URL1"] != DBNull.Value)
                                {
                                    url = dr["URL1"] as string;
                                }
                            }
                        }
                    }
                }

                // Reached only after a successful read; the failure path closes the file in the
                // catch above.
                DisConnectionMdb();
            }

            return buffer;
        }

    }
}
