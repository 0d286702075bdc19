/*
 * Exercises the Access data layer against a fresh .mdb file. The constructor writes an empty file,
 * lets CreateTable add TABLE_01 with the given fields and connects to it. Dispose disconnects and
 * deletes the file, so each test starts from an empty table, since xUnit runs each test on its own
 * instance. The tests cover parameterized writes, schema queries, batch rollback, failures without
 * a connection, the ad image lookup and the connection string chosen by file extension.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using RalveNia.CardDesigner.DBProc;
using Xunit;

namespace RalveNia.Tests
{
    public class DBProcTests : IDisposable
    {
        private MDBDataProc db = MDBDataProc.GetInstance();
        private string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mdb");

        public DBProcTests()
        {
            File.WriteAllBytes(file, new byte[0]);
            db.CreateTable(file, new List<string> { "이름", "PHOTO" });
            db.ConnectionMdb(file);
        }

        public void Dispose()
        {
            db.DisConnectionMdb();
            File.Delete(file);
        }

        [Fact]
        public void CreatedTableTakesParameterizedRowsAndReadsThemBack()
        {
            // Quotes in the value and a null reach the table through the ? parameters unchanged.
            // The null reads back as DBNull, and the call reports one affected row.
            Assert.Equal(1, db.ExecuteNoneQry("INSERT INTO TABLE_01 ([이름], [PHOTO]) VALUES (?, ?)", new object[] { "홍길동 ' \"", null }));

            DataTable table = db.ExecuteQry("select * from TABLE_01");

            Assert.Equal("TABLE_01", table.TableName);
            Assert.Equal("홍길동 ' \"", table.Rows[0]["이름"]);
            Assert.Equal(DBNull.Value, table.Rows[0]["PHOTO"]);
        }

        [Fact]
        public void SchemaListsTheTableAndItsFields()
        {
            Assert.Equal(new[] { "TABLE_01" }, db.GetTables().Rows.Cast<DataRow>().Select(r => r["TABLE_NAME"]));
            // Columns come back in the order CreateTable was given them, and the table has no
            // primary key.
            Assert.Equal(new[] { "이름", "PHOTO" }, db.GetColumns("TABLE_01").Rows.Cast<DataRow>().Select(r => r["COLUMN_NAME"]));
            Assert.Equal(0, db.GetPrimaryKeys("TABLE_01").Rows.Count);
        }

        [Fact]
        public void FailingStatementRollsBackTheWholeBatch()
        {
            // The statements run as one batch: the second names a table that does not exist, so
            // the first insert must be undone with it, leaving zero rows.
            Assert.ThrowsAny<Exception>(() => db.ExecuteNoneQry("INSERT INTO TABLE_01 ([이름]) VALUES ('A')", "INSERT INTO NO_TABLE VALUES (1)"));

            Assert.Equal(0, db.ExecuteQry("select * from TABLE_01").Rows.Count);
        }

        [Fact]
        public void QueriesWithoutAConnectionAndMissingFilesFail()
        {
            db.DisConnectionMdb();
            Exception ex = Assert.ThrowsAny<Exception>(() => db.ExecuteQry("select * from TABLE_01"));
            // Without a connection the query fails, with a message containing this word, instead
            // of returning an empty table.
            Assert.Contains("연결", ex.Message);
            Assert.ThrowsAny<Exception>(() => db.ExecuteNoneQry("DELETE FROM TABLE_01", new object[0]));
            Assert.ThrowsAny<Exception>(() => db.ConnectionMdb(file + ".missing"));
        }

        [Fact]
        public void AdImageComesFromItsRowWithTheDefaultAddressWhenItHasNone()
        {
            // GetAdImage reads a file of this fixed name beside the test assembly, so the test
            // creates it there and removes it afterwards.
            string ads = AppDomain.CurrentDomain.BaseDirectory + "Database.mdb";
            File.WriteAllBytes(ads, new byte[0]);
            try
            {
                db.ConnectionMdb(ads);
                db.ExecuteNoneQry("CREATE TABLE tab_IMG (ID1 TEXT, IMG1 BLOB, URL1 TEXT)");
                db.ExecuteNoneQry("INSERT INTO tab_IMG VALUES (?, ?, ?)", new object[] { "UP", new byte[] { 1 }, null });
                db.ExecuteNoneQry("INSERT INTO tab_IMG VALUES (?, ?, ?)", new object[] { "DOWN", new byte[] { 2, 3 }, "http://down.example" });
                string url;

                // Index 1 gives the DOWN row's bytes and its own address; index 0 gives the UP
                // row, whose null address is replaced by the default one.
                Assert.Equal(new byte[] { 2, 3 }, db.GetAdImage(1, out url));
                Assert.Equal("http://down.example", url);
                Assert.Equal(new byte[] { 1 }, db.GetAdImage(0, out url));
                Assert.Equal("www.cardstudio.example", url);
            }
            finally
            {
                File.Delete(ads);
            }
        }

        [Fact]
        public void ProviderFollowsTheFileExtension()
        {
            // An .accdb file gets the ACE provider with no credentials; an .mdb gets the Jet
            // provider with the user ID and the database password added.
            Assert.Equal("Provider=Microsoft.ACE.OLEDB.12.0; data source=a.accdb", db.InfoMdb("a.accdb", "user", "pw"));
            Assert.Equal("Provider=Microsoft.JET.OLEDB.4.0;User ID=user;Jet OLEDB:Database Password=pw;data source=a.mdb", db.InfoMdb("a.mdb", "user", "pw"));
        }
    }
}
