/*
 * Holds the SQL for reading, stepping through, inserting, updating and deleting rows of the Giro
 * table, keyed by GiroCodigo (up to 10 characters) with a GiroDescripcion of up to 100. getCursors
 * first fills the shared definition table, then wraps each entry in a cursor object at the same
 * index, so callers address a statement by its position. Before a statement runs, setParameters
 * binds its values from parms; after a row is fetched, getResults copies its columns into the
 * caller's buffers.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The Data Store helper for the giro construct.
   /// </summary>
   public class giro__sc3: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The wrapper order must match def: indexes 0 to 5 and 9 are queries read through
         // ForEachCursor, and 6 to 8 are the insert, update and delete run through UpdateCursor.
         // Shifting one entry would pair a cursor with the wrong statement and the wrong binding
         // case.
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
       };
      }

      /// <summary>
      /// Static, so every instance shares one table, built on the first cursorDefinitions call and
      /// reused after that.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT000J2;
            // Each parameter entry gives its name, SQL type and size; VarChar 10 matches the
            // GiroCodigo width used by every keyed statement below.
            prmT000J2 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            Object[] prmT000J3;
            prmT000J3 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            Object[] prmT000J4;
            prmT000J4 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            Object[] prmT000J5;
            prmT000J5 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            Object[] prmT000J6;
            prmT000J6 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            Object[] prmT000J7;
            prmT000J7 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            Object[] prmT000J8;
            // Order follows the VALUES list of the insert, and setParameters case 6 binds parms[0]
            // as the code and parms[1] as the description.
            prmT000J8 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0} ,
            new Object[] {"@Giro_GiroDescripcion",SqlDbType.VarChar,100,0}
            } ;
            Object[] prmT000J9;
            // For the update the description comes first, following SET before WHERE, so case 7
            // binds parms[0] at position 1, the description slot, which is the reverse of the
            // insert.
            prmT000J9 = new Object[] {
            new Object[] {"@Giro_GiroDescripcion",SqlDbType.VarChar,100,0} ,
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            Object[] prmT000J10;
            prmT000J10 = new Object[] {
            new Object[] {"@Giro_GiroCodigo",SqlDbType.VarChar,10,0}
            } ;
            // The full scan at index 9 takes no parameters, so setParameters has no case for it.
            Object[] prmT000J11;
            prmT000J11 = new Object[] {
            } ;
            // T000J2 takes an update lock on the matched row while T000J3 reads the same row
            // without one. T000J6 and T000J7 return the nearest code above or below the given one;
            // with codes A, B and C and input B they give C and A, and at either end they return
            // no row.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("T000J2", "SELECT [GiroCodigo], [GiroDescripcion] FROM [Giro] WITH (UPDLOCK) WHERE [GiroCodigo] = @Giro_GiroCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J2,1,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J3", "SELECT [GiroCodigo], [GiroDescripcion] FROM [Giro] WHERE [GiroCodigo] = @Giro_GiroCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J3,1,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J4", "SELECT TM1.[GiroCodigo], TM1.[GiroDescripcion] FROM [Giro] TM1 WHERE TM1.[GiroCodigo] = @Giro_GiroCodigo ORDER BY TM1.[GiroCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000J4,100,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J5", "SELECT [GiroCodigo] FROM [Giro] WHERE [GiroCodigo] = @Giro_GiroCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000J5,1,GxCacheFrequency.OFF,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J6", "SELECT TOP 1 [GiroCodigo] FROM [Giro] WHERE ( [GiroCodigo] > @Giro_GiroCodigo) ORDER BY [GiroCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000J6,1,GxCacheFrequency.OFF,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J7", "SELECT TOP 1 [GiroCodigo] FROM [Giro] WHERE ( [GiroCodigo] < @Giro_GiroCodigo) ORDER BY [GiroCodigo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000J7,1,GxCacheFrequency.OFF,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J8", "INSERT INTO [Giro]([GiroCodigo], [GiroDescripcion]) VALUES(@Giro_GiroCodigo, @Giro_GiroDescripcion)", GxErrorMask.GX_NOMASK,prmT000J8)
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J9", "UPDATE [Giro] SET [GiroDescripcion]=@Giro_GiroDescripcion  WHERE [GiroCodigo] = @Giro_GiroCodigo", GxErrorMask.GX_NOMASK,prmT000J9)
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J10", "DELETE FROM [Giro]  WHERE [GiroCodigo] = @Giro_GiroCodigo", GxErrorMask.GX_NOMASK,prmT000J10)
               ,new GeneXus.Data.NTier.ADO.CursorDef("T000J11", "SELECT [GiroCodigo] FROM [Giro] ORDER BY [GiroCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000J11,100,GxCacheFrequency.OFF,true,false )
            };
         }
      }

      /// <summary>
      /// Copies columns of the current row into the first slot of each string array in buf, column
      /// n going to buf[n-1]. Queries 0 to 2 fill code and description, 3 to 5 and 9 fill only the
      /// code, and the insert, update and delete at 6 to 8 return no rows, so they have no case.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  break;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  break;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  break;
         }
      }

      /// <summary>
      /// Binds parms in order to positions 1 and up, casting each to string; a non-string value in
      /// parms throws an InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 6 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 8 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

      /// <summary>
      /// Names the store these statements belong to, which sets this helper apart from the SOF one.
      /// </summary>
      public string getDataStoreName( )
      {
         return "SC3";
      }

   }

}
