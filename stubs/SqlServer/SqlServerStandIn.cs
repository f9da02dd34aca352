// Stand-in for SQL Server, which these machines lack: an ADO.NET provider whose connections and commands are
// Microsoft.Data.Sqlite's, rewriting as a command's text is set only the three T-SQL forms SQLite does not take.
// Against a real SQL Server a caller registers SqlClient instead.
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public sealed class SqlServerStandIn : DbProviderFactory
    {
        public static readonly SqlServerStandIn Instance = new SqlServerStandIn();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        private static String ToSqlite(String pSql)
        {
            // SELECT TOP 100 PERCENT -> SELECT
            pSql = Regex.Replace(pSql, @"\bSELECT\s+TOP\s+100\s+PERCENT\b", "SELECT");
            // DELETE A FROM table A -> DELETE FROM table AS A
            pSql = Regex.Replace(pSql, @"\bDELETE\s+(\w+)\s+FROM\s+(\w+)\s+\1\b", "DELETE FROM $2 AS $1");
            // UPDATE A SET ... FROM table A -> UPDATE table AS A SET ...
            return Regex.Replace(pSql, @"\bUPDATE\s+(\w+)\s+SET\b([\s\S]*?)\bFROM\s+(\w+)\s+\1\b", "UPDATE $3 AS $1 SET$2");
        }

        private sealed class StandInConnection : SqliteConnection
        {
            public override SqliteCommand CreateCommand()
            {
                return new StandInCommand { Connection = this, CommandTimeout = DefaultTimeout };
            }
        }

        private sealed class StandInCommand : SqliteCommand
        {
            public override String CommandText
            {
                get { return base.CommandText; }
                set { base.CommandText = ToSqlite(value); }
            }
        }
    }
}
