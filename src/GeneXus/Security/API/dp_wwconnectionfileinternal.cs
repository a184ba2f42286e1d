/*
 * Parses a JSON request and checks its administrator credentials through gamcheckadministrator,
 * then acts on the mode. Mode 3 reads every repository joined with its connections and groups the
 * rows into one output item per repository. Mode 2 looks up each filter's connection for each
 * target directory and hands it to writeconnectionfile for that directory's connection.gam. A
 * failed login sets status code 1 and an unknown mode sets code 2, each with a message in the
 * errors list.
 */
using System;
using System.IO;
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
	/// Works on the JSON of an SdtDP_WWConnectionFileInputSDT. Mode 3 lists every repository with
	/// its connections; mode 2 writes the connections its filters name (repository GUID and
	/// connection name) into the file connection.gam of each target directory. Status code 0
	/// means success; otherwise the status errors say why.
	/// </summary>
	public class dp_wwconnectionfileinternal : GXProcedure
	{
		private string AV8InputJson ;
		private SdtDP_WWConnectionFileOutputSDT AV9Output ;
		private SdtDP_WWConnectionFileInputSDT AV10Input ;
		private SdtDP_WWConnectionFileInputSDT_Filter AV11Filter ;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem AV12RepConnection ;
		private SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection AV13Connection ;
		private string AV14FilePath ;
		private int AV15i ;
		private int AV16j ;
		private int AV17Written ;
		private IDataStoreProvider pr_default ;
		private string[] P00WW2_A285RepGUID ;
		private string[] P00WW2_A2RepName ;
		private string[] P00WW2_A40RepConName ;
		private string[] P00WW2_A43RepConType ;
		private string[] P00WW3_A40RepConName ;
		private string[] P00WW3_A41RepConUser ;
		private string[] P00WW3_A42RepConPwd ;

		public dp_wwconnectionfileinternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public dp_wwconnectionfileinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the output object, which is
		/// handed back once executePrivate returns, including after its early returns.
		/// </summary>
		public void execute( string aP0_InputJson ,
							 out SdtDP_WWConnectionFileOutputSDT aP1_Output )
		{
			this.AV8InputJson = aP0_InputJson;
			initialize();
			executePrivate();
			aP1_Output=this.AV9Output;
		}

		private void executePrivate( )
		{
			AV10Input.FromJSonString(AV8InputJson);
			// On failure gamcheckadministrator has already printed a message and set exit code 1;
			// this adds the reason to the output as well.
			if ( ! new gamcheckadministrator(context ).executeUdp(  AV10Input.gxTpr_Adminusername,  AV10Input.gxTpr_Adminuserpass) )
			{
				AV9Output.gxTpr_Status.gxTpr_Code = 1;
				AV9Output.gxTpr_Status.gxTpr_Errors.Add("Login failed: the administrator name or password is not valid.", 0);
				this.cleanup();
				return;
			}
			if ( AV10Input.gxTpr_Mode == 3 )
			{
				/* Using cursor P00WW2 */
				pr_default.execute(0);
				while ( pr_default.getStatus(0) != 101 )
				{
					// Rows arrive ordered by RepId, so a new output item starts whenever the GUID
					// differs from the previous row's. For example, rows (A,c1), (A,c2), (B,none)
					// give item A with two connections and item B with none.
					if ( StringUtil.StrCmp(AV12RepConnection.gxTpr_Repository, P00WW2_A285RepGUID[0]) != 0 )
					{
						AV12RepConnection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(context);
						AV12RepConnection.gxTpr_Repository = P00WW2_A285RepGUID[0];
						AV12RepConnection.gxTpr_Repositoryname = P00WW2_A2RepName[0];
						AV9Output.gxTpr_Repconnections.Add(AV12RepConnection, 0);
					}
					// The LEFT JOIN and COALESCE turn a repository without connections into one
					// row with an empty connection name, which adds the repository but no
					// connection.
					if ( ! String.IsNullOrEmpty(P00WW2_A40RepConName[0]) )
					{
						AV13Connection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(context);
						AV13Connection.gxTpr_Connectionname = P00WW2_A40RepConName[0];
						AV13Connection.gxTpr_Connectiontype = P00WW2_A43RepConType[0];
						AV12RepConnection.gxTpr_Connections.Add(AV13Connection, 0);
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else if ( AV10Input.gxTpr_Mode == 2 )
			{
				AV15i = 1;
				// Both lists are read from index 1 up to Count. With 2 directories and 3 filters,
				// 6 lookups run, and each directory reports how many of its 3 were found.
				while ( AV15i <= AV10Input.gxTpr_Targetdirectories.Count )
				{
					// Each directory gets its own file named connection.gam, with surrounding
					// spaces trimmed from the directory.
					AV14FilePath = Path.Combine(StringUtil.Trim( AV10Input.gxTpr_Targetdirectories.GetString(AV15i)), "connection.gam");
					AV17Written = 0;
					AV16j = 1;
					while ( AV16j <= AV10Input.gxTpr_Filters.Count )
					{
						AV11Filter = AV10Input.gxTpr_Filters.Item(AV16j);
						/* Using cursor P00WW3 */
						pr_default.execute(1, new Object[] {StringUtil.Trim( AV11Filter.gxTpr_Repository), StringUtil.Trim( AV11Filter.gxTpr_Connectionname)});
						// A filter with no match is reported and skipped, and the remaining
						// filters still run.
						if ( pr_default.getStatus(1) == 101 )
						{
							this.context.StatusMessage( this.context.GetMessage( "Connection not found, skipped: ", "")+AV11Filter.gxTpr_Repository+","+AV11Filter.gxTpr_Connectionname);
						}
						else
						{
							new writeconnectionfile(context ).execute(  AV14FilePath,  P00WW3_A40RepConName[0],  P00WW3_A41RepConUser[0],  P00WW3_A42RepConPwd[0],  StringUtil.Trim( AV11Filter.gxTpr_Repository)) ;
							AV17Written = AV17Written+1;
						}
						pr_default.close(1);
						AV16j = AV16j+1;
					}
					// The summary line appears only when at least one connection was found for
					// this directory.
					if ( AV17Written > 0 )
					{
						this.context.StatusMessage( this.context.GetMessage( "Connection file written: ", "")+AV14FilePath+" ("+AV17Written+" connections)");
					}
					AV15i = AV15i+1;
				}
			}
			else
			{
				// Modes other than 2 and 3, such as 1, end here without touching the database.
				AV9Output.gxTpr_Status.gxTpr_Code = 2;
				AV9Output.gxTpr_Status.gxTpr_Errors.Add("Mode not supported: "+AV10Input.gxTpr_Mode, 0);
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
			AV9Output = new SdtDP_WWConnectionFileOutputSDT(context);
			AV10Input = new SdtDP_WWConnectionFileInputSDT(context);
			AV11Filter = new SdtDP_WWConnectionFileInputSDT_Filter(context);
			AV12RepConnection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem(context);
			AV13Connection = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(context);
			AV14FilePath = "";
			P00WW2_A285RepGUID = new string[] {""} ;
			P00WW2_A2RepName = new string[] {""} ;
			P00WW2_A40RepConName = new string[] {""} ;
			P00WW2_A43RepConType = new string[] {""} ;
			P00WW3_A40RepConName = new string[] {""} ;
			P00WW3_A41RepConUser = new string[] {""} ;
			P00WW3_A42RepConPwd = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new dp_wwconnectionfileinternal__default(),
				new Object[][] {
					new Object[] {
					P00WW2_A285RepGUID, P00WW2_A2RepName, P00WW2_A40RepConName, P00WW2_A43RepConType
					}
					, new Object[] {
					P00WW3_A40RepConName, P00WW3_A41RepConUser, P00WW3_A42RepConPwd
					}
				}
			);
		}
	}

	public class dp_wwconnectionfileinternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Shared by all instances and built once on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00WW2;
				prmP00WW2 = new Object[] {
				};
				Object[] prmP00WW3;
				prmP00WW3 = new Object[] {
					new ParDef("RepGUID",GXType.VarChar,40,0) ,
					new ParDef("RepConName",GXType.VarChar,254,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00WW2", "SELECT T1.RepGUID, T1.RepName, COALESCE(T2.RepConName, ''), COALESCE(T2.RepConType, '') FROM (gam.Repository T1 LEFT JOIN gam.RepositoryConnection T2 ON T2.RepId = T1.RepId) ORDER BY T1.RepId, T2.RepConName ",false, GxErrorMask.GX_NOMASK, false, this,prmP00WW2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00WW3", "SELECT T2.RepConName, T2.RepConUser, T2.RepConPwd FROM (gam.Repository T1 INNER JOIN gam.RepositoryConnection T2 ON T2.RepId = T1.RepId) WHERE T1.RepGUID = ( :RepGUID) AND T2.RepConName = ( :RepConName) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00WW3,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Reads are capped at 40 characters for the GUID, 254 for names, user and password, and 60
		/// for the connection type.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					return;
			}
		}
	}
}
