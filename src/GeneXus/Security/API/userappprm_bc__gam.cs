/*
 * Serves as a data store helper for the "GAM" data store with no cursors defined: getCursors first
 * makes sure the shared, empty definition array exists, then returns an empty cursor array.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Objects;

   public class userappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
	   /// <summary>
	   /// Static, so every instance shares it; it stays null until cursorDefinitions first runs.
	   /// </summary>
	   static GeneXus.Data.NTier.ADO.CursorDef[]  def;
      public GeneXus.Data.NTier.ICursor[] getCursors( ){
		   cursorDefinitions() ;
		   return new GeneXus.Data.NTier.ADO.Cursor[] {	   } ;
      }

      private void cursorDefinitions( )
      {
         // Builds the array only once; later calls keep the existing one.
         if ( def == null )
         {
            def = new CursorDef[] 
            {
            };
         }
      }

      /// <summary>
      /// Reads nothing into buf for any cursor number, since no cursors are defined.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM" ;
      }
   }
}
