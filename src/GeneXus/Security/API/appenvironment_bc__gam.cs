/*
 * Data-store helper for the "GAM" store that defines no cursors, so it hands out an empty cursor
 * set and reads no results.
 */
using System;
using System.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
 public class appenvironment_bc__gam : DataStoreHelperBase, IDataStoreHelper
 {
 public ICursor[] getCursors( )
 {
    // Fills the shared static def once; later calls find it set and skip it.
    cursorDefinitions();
    return new Cursor[] {};
 }

 private void cursorDefinitions()
 {
    if ( def == null )
    {
     def = new CursorDef[] {};
    }
 }

 void IDataStoreHelper.setParameters( int ah , IFieldSetter ai , object [] aj )
 {
 // Parameter binding is passed to the base class unchanged.
 base.setParameters(ah, ai, aj);
 }

 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
 }

 public override string getDataStoreName( )
 {
    return "GAM";
 }

  private static CursorDef[] def;
}

}
