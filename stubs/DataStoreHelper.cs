// Stand-in for the data-access runtime's helper contract: the base class, the interfaces and the two enums the helpers use.
namespace GeneXus.Data
{
   public enum GxErrorMask { GX_NOMASK }
   public enum GxCacheFrequency { OFF }
}

namespace GeneXus.Data.NTier
{
   using System;

   public class DataStoreHelperBase
   {
      public string getDataStoreName() => "Default";
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
      string getDataStoreName();
   }

   public interface ICursor { }

   public interface IFieldGetter
   {
      string getVarchar(int column);
   }

   public interface IFieldSetter
   {
      void SetParameter(int position, string value);
   }
}
