// The start: does the host's part for the three Giro helpers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;

public static class Program
{
   // No arguments: each store's name and cursor count. CURSOR [PARAMETER...]: runs that cursor of
   // giro__sc3 on SC3.db and prints each row, its fields tab-separated.
   public static int Main(string[] args)
   {
      IDataStoreHelper[] helpers = { new giro__default(), new giro__sof(), new giro__sc3() };
      if (args.Length == 0)
      {
         foreach (var helper in helpers)
            Console.WriteLine(helper.getDataStoreName() + " " + helper.getCursors().Length);
         return 0;
      }
      try
      {
         var file = helpers[2].getDataStoreName() + ".db";
         using var conn = Open(file, !File.Exists(file));
         foreach (var row in Run(conn, int.Parse(args[0]), args[1..]))
            Console.WriteLine(row);
         return 0;
      }
      catch (Exception e)
      {
         Console.WriteLine(e.Message);
         return 1;
      }
   }

   // Opens the SQLite database; a new one is made from the shipped schema.
   public static SqliteConnection Open(string source, bool isNew)
   {
      var conn = new SqliteConnection("Data Source=" + source);
      conn.Open();
      if (isNew)
         new SqliteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Giro.sql")), conn).ExecuteNonQuery();
      return conn;
   }

   public static List<string> Run(SqliteConnection conn, int cursor, params string[] parms)
   {
      var rows = new List<string>();
      var buf = new Object[] { new string[1], new string[1] };
      Cursor.Execute(new giro__sc3(), cursor, conn, parms, buf,
         fields => rows.Add(string.Join("\t", buf.Take(fields).Select(b => ((string[])b)[0]))));
      return rows;
   }
}
