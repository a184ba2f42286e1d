/*
 * Verifies administrator credentials with a single query. The user must belong to RepId 1, have
 * the given name, and have a stored hash equal to the hex-encoded SHA-256 of the password's UTF-8
 * bytes, computed by the database. A match sets isOk to true; no row prints a login-failure
 * message and sets exit code 1. Callers use executeUdp to get the result as a return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GX;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Checks an administrator's name and password against the users of the manager repository
	/// (RepId 1), whose passwords are kept as the hex SHA-256 of the text. A failed check says so
	/// and sets the exit code to 1; the caller then does nothing else.
	/// </summary>
	public class gamcheckadministrator : GXProcedure
	{
		private string AV8AdminName ;
		private string AV9AdminPass ;
		private bool AV10isOk ;
		private IDataStoreProvider pr_default ;
		private string[] P00AC2_A100UserGUID ;

		public gamcheckadministrator( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public gamcheckadministrator( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AdminName ,
							 string aP1_AdminPass ,
							 out bool aP2_isOk )
		{
			this.AV8AdminName = aP0_AdminName;
			this.AV9AdminPass = aP1_AdminPass;
			initialize();
			executePrivate();
			aP2_isOk=this.AV10isOk;
		}

		/// <summary>
		/// Wraps execute so callers can test the result inline; each call builds a fresh data store
		/// through initialize.
		/// </summary>
		public bool executeUdp( string aP0_AdminName ,
								string aP1_AdminPass )
		{
			execute(aP0_AdminName, aP1_AdminPass, out bool aP2_isOk);
			return aP2_isOk ;
		}

		private void executePrivate( )
		{
			/* Using cursor P00AC2 */
			pr_default.execute(0, new Object[] {AV8AdminName, AV9AdminPass});
			// Status 101 means the query found no row, so a wrong name, a wrong password and a
			// user outside RepId 1 all fail the same way.
			AV10isOk = ( pr_default.getStatus(0) != 101 );
			pr_default.close(0);
			if ( ! AV10isOk )
			{
				this.context.StatusMessage( this.context.GetMessage( "Login failed: the administrator name or password is not valid.", ""));
				GXRuntime.ExitCode = 1;
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00AC2_A100UserGUID = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new gamcheckadministrator__default(),
				new Object[][] {
					new Object[] {
					P00AC2_A100UserGUID
					}
				}
			);
		}
	}

	public class gamcheckadministrator__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The password is sent as a parameter and hashed in SQL, so no hashing happens in
				// C#; both parameters are declared with length 254.
				Object[] prmP00AC2;
				prmP00AC2 = new Object[] {
					new ParDef("AV8AdminName",GXType.VarChar,254,0) ,
					new ParDef("AV9AdminPass",GXType.VarChar,254,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00AC2", "SELECT T1.UserGUID FROM (gam.\"User\" T1 INNER JOIN gam.UserRepository T2 ON T2.UserGUID = T1.UserGUID) WHERE (T2.RepId = 1) AND (T1.UserName = ( :AV8AdminName)) AND (T1.UserPwdHash = encode(sha256(convert_to(:AV9AdminPass, 'UTF8')), 'hex')) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00AC2,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Only the first matching user's GUID is read; the result depends only on whether
				// a row exists.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
			}
		}
	}
}
