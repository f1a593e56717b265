/*
 * Runs cursors of the SC3 helper through Program.Run against an in-memory SQLite database built
 * from the shipped schema, and checks the rows it returns as tab-joined strings. The tests use
 * cursor 6 to add rows and the other cursors to read, step through, change, remove or list them.
 */
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Xunit;

public class GiroTests
{
   /// <summary>
   /// xUnit makes a new instance for each test, so each test gets its own empty in-memory database
   /// and no rows carry over.
   /// </summary>
   readonly SqliteConnection conn = Program.Open(":memory:", true);

   List<string> Run(int cursor, params string[] parms) => Program.Run(conn, cursor, parms);

   [Fact]
   public void AddStoresTheRowAndRefusesADuplicateCode()
   {
      Assert.Empty(Run(6, "A01", "Comercio"));
      Assert.Equal(new[] { "A01\tComercio" }, Run(1, "A01"));
      // Program.Run does not catch errors, so the duplicate code's SqliteException reaches the
      // test.
      Assert.Throws<SqliteException>(() => Run(6, "A01", "Otro"));
   }

   [Theory]
   [InlineData(0)]
   [InlineData(1)]
   [InlineData(2)]
   public void LookUpGivesCodeAndDescriptionOrNoRow(int cursor)
   {
      Run(6, "A01", "Comercio");
      Assert.Equal(new[] { "A01\tComercio" }, Run(cursor, "A01"));
      Assert.Empty(Run(cursor, "Z99"));
   }

   [Fact]
   public void ExistsGivesTheCodeOrNoRow()
   {
      Run(6, "A01", "Comercio");
      Assert.Equal(new[] { "A01" }, Run(3, "A01"));
      Assert.Empty(Run(3, "Z99"));
   }

   [Fact]
   public void NextAndPreviousStepToTheNearestCodeAndStopAtTheEnds()
   {
      // Codes go in out of order, so the cursors must order by code rather than by insertion.
      foreach (var code in new[] { "C03", "A01", "B02" })
         Run(6, code, "Giro " + code);
      Assert.Equal(new[] { "B02" }, Run(4, "A01"));
      Assert.Equal(new[] { "A01" }, Run(5, "B02"));
      Assert.Empty(Run(4, "C03"));
      Assert.Empty(Run(5, "A01"));
   }

   [Fact]
   public void UpdateStoresTheDescriptionForThatCodeOnly()
   {
      Run(6, "A01", "Comercio");
      Run(6, "B02", "Banca");
      // Cursor 7 takes the new description first and the code second.
      Run(7, "Comercio minorista", "A01");
      Assert.Equal(new[] { "A01\tComercio minorista" }, Run(1, "A01"));
      Assert.Equal(new[] { "B02\tBanca" }, Run(1, "B02"));
   }

   [Fact]
   public void DeleteRemovesThatRowOnly()
   {
      Run(6, "A01", "Comercio");
      Run(6, "B02", "Banca");
      Run(8, "A01");
      Assert.Empty(Run(3, "A01"));
      Assert.Equal(new[] { "B02" }, Run(3, "B02"));
   }

   [Fact]
   public void ListGivesEveryCodeInOrder()
   {
      foreach (var code in new[] { "C03", "A01", "B02" })
         Run(6, code, "Giro " + code);
      Assert.Equal(new[] { "A01", "B02", "C03" }, Run(9));
   }

   [Fact]
   public void DefaultAndSofStoresOfferNoCursors()
   {
      var output = new System.IO.StringWriter();
      System.Console.SetOut(output);
      Assert.Equal(0, Program.Main(new string[0]));
      // The output ends with a newline, so splitting it leaves a final empty string.
      Assert.Equal(new[] { "Default 0", "SOF 0", "SC3 10", "" }, output.ToString().Split(System.Environment.NewLine));
   }
}
