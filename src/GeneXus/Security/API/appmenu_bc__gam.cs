/*
 * Data store helper for the "GAM" store that declares no cursors, so getCursors returns an empty
 * array, getResults reads nothing, and parameter setting passes straight to the base class.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;


namespace GeneXus.Security.API
{
	public class appmenu_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
      	/// <summary>
      	/// Static, so all instances share it; it is created on the first getCursors call and stays
      	/// an empty array.
      	/// </summary>
      	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      	public  GeneXus.Data.NTier.ICursor[] getCursors()
      	{
        	cursorDefinitions();
            return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      	}


      	private void cursorDefinitions()
      	{
            if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			  };
			}
      	}

      	public  void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
      	{
      	}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IDataStoreHelper
		/// reference; it forwards its arguments unchanged to the base helper.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int ah ,
                                  GeneXus.Data.NTier.IFieldSetter ai ,
                                  Object[] aj )
		{
			base.setParameters(ah, ai, aj);
		}

	}

}
