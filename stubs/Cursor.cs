// Stand-in for the data-access runtime's cursors, run on SQLite in place of SQL Server:
// the T-SQL hints WITH (UPDLOCK) and OPTION (FAST n) are dropped and TOP n becomes LIMIT n.
using System;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      public readonly string Statement;
      public readonly Object[] Parameters;

      // A read; the flags, the helper, the fetch size and the cache setting are not used here.
      public CursorDef(string name, string statement, bool flag1, GxErrorMask errorMask, bool flag2, IDataStoreHelper helper,
                       Object[] parameters, int fetchSize, GxCacheFrequency cacheFrequency, bool flag3, bool flag4)
         : this(name, statement, errorMask, parameters) { }

      // An insert, update or delete. No error is masked: it reaches the caller.
      public CursorDef(string name, string statement, GxErrorMask errorMask, Object[] parameters)
      {
         Statement = statement;
         Parameters = parameters;
      }
   }

   public abstract class Cursor : ICursor, IFieldGetter, IFieldSetter
   {
      readonly CursorDef def;
      SqliteCommand command;
      SqliteDataReader reader;

      protected Cursor(CursorDef def) => this.def = def;

      public string getVarchar(int column) => reader.GetString(column - 1);

      public void SetParameter(int position, string value) =>
         command.Parameters.AddWithValue((string)((Object[])def.Parameters[position - 1])[0], value);

      // The host's part: runs cursor n of helper with parms on conn; a read hands each row to
      // getResults with buf, then its field count to row.
      public static void Execute(IDataStoreHelper helper, int n, SqliteConnection conn, Object[] parms, Object[] buf, Action<int> row)
      {
         var cursor = (Cursor)helper.getCursors()[n];
         var sql = Regex.Replace(cursor.def.Statement, @"WITH \(UPDLOCK\)|OPTION \(FAST \d+\)", "");
         var top = Regex.Match(sql, @"TOP (\d+) ");
         if (top.Success) sql = sql.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;
         using var command = cursor.command = new SqliteCommand(sql, conn);
         helper.setParameters(n, cursor, parms);
         if (cursor is UpdateCursor)
         {
            command.ExecuteNonQuery();
            return;
         }
         using var reader = cursor.reader = command.ExecuteReader();
         while (reader.Read())
         {
            helper.getResults(n, cursor, buf);
            row(reader.FieldCount);
         }
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor(CursorDef def) : base(def) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor(CursorDef def) : base(def) { }
   }
}
