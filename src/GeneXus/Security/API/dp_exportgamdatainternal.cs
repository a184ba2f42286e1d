/*
 * Runs as a GXProcedure: execute copies its ten arguments into fields, initialize builds empty
 * collections and a data store provider bound to the helper's eleven cursors, and executePrivate
 * does the work in one pass. The pass checks the administrator, loads the repository by GUID and
 * uses its numeric id in every later query. It nests a second cursor inside the role, user and
 * application loops to fill their child lists. Results are gathered in memory and written out as
 * eight files only after the last query, followed by one summary status line.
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
	/// Writes a repository into the package files of DataDir: the repository, its authentication
	/// types, security policies and connections always; all roles (ExportRoles) or those that
	/// CustomRoles lists; its users (ExportUsers); the applications whose GUIDs Apps lists, with
	/// their permissions; its event subscriptions (ExportEventSubscriptions).
	/// </summary>
	public class dp_exportgamdatainternal : GXProcedure
	{
		/// <summary>
		/// Passed together with AV9AdminPass to gamcheckadministrator before anything is read.
		/// </summary>
		private string AV8AdminName ;
		private string AV9AdminPass ;
		/// <summary>
		/// Arrives relative to the application's physical path and is replaced by the combined path
		/// just before the files are written.
		/// </summary>
		private string AV10DataDir ;
		private bool AV11ExportUsers ;
		private bool AV12ExportRoles ;
		private string AV13RepGUID ;
		private string AV14Apps ;
		private string AV15CustomRoles ;
		private bool AV16ExportEventSubscriptions ;
		private bool AV17IsVerboseMode ;
		/// <summary>
		/// Numeric key of the repository, taken from the first cursor's row and bound as the first
		/// parameter of every later cursor.
		/// </summary>
		private int AV18RepId ;
		private string AV19AppGUID ;
		/// <summary>
		/// Result of splitting AV14Apps, read with 1-based indexes by the application loop.
		/// </summary>
		private GxSimpleCollection<string> AV20AppGUIDs ;
		private SdtDP_Parms_ExportSettings_CustomRoles AV21CustomRolesSDT ;
		private SdtPackageRepository AV22Repository ;
		private GXBaseCollection<SdtPackageAuthenticationType> AV23AuthenticationTypes ;
		private GXBaseCollection<SdtPackageSecurityPolicy> AV24SecurityPolicies ;
		private GXBaseCollection<SdtPackageConnection> AV25Connections ;
		private GXBaseCollection<SdtPackageRole> AV26Roles ;
		private GXBaseCollection<SdtPackageUser> AV27Users ;
		private GXBaseCollection<SdtPackageApplication> AV28Applications ;
		private GXBaseCollection<SdtPackageEventSubscription> AV29EventSubscriptions ;
		private SdtPackageAuthenticationType AV30AuthenticationType ;
		private SdtPackageSecurityPolicy AV31SecurityPolicy ;
		private SdtPackageConnection AV32Connection ;
		private SdtPackageRole AV33Role ;
		private SdtPackageRole_Permission AV34RolePermission ;
		private SdtPackageUser AV35User ;
		private SdtPackageApplication AV36Application ;
		private SdtPackageApplication_Permission AV37AppPermission ;
		private SdtPackageEventSubscription AV38EventSubscription ;
		/// <summary>
		/// 1-based position in AV20AppGUIDs; the loop runs while it is at most Count.
		/// </summary>
		private int AV39i ;
		/// <summary>
		/// One provider holds all eleven cursors by index, so a child cursor (5, 7, 9) can run
		/// while its parent cursor (4, 6, 8) is still open.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00EXn array has one element and receives one column of the current row of cursor
		/// index n-2. getResults writes element 0 of these arrays, and the loops read them after
		/// every execute and readNext.
		/// </summary>
		private int[] P00EX2_A1RepId ;
		private string[] P00EX2_A285RepGUID ;
		private string[] P00EX2_A2RepName ;
		private string[] P00EX2_A3RepNameSpace ;
		private string[] P00EX2_A4RepDsc ;
		private bool[] P00EX2_A5RepAllowOauthAccess ;
		private bool[] P00EX2_A6RepCanRegUser ;
		private bool[] P00EX2_A7RepGiveAnoSes ;
		private string[] P00EX2_A8RepDefAutTypeName ;
		private string[] P00EX2_A9RepUserIdentification ;
		private string[] P00EX2_A10RepGenSesSta ;
		private bool[] P00EX2_A11RepUserEmailUnique ;
		private string[] P00EX2_A12RepUserActType ;
		private string[] P00EX3_A20AutTypeName ;
		private string[] P00EX3_A21AutTypeType ;
		private string[] P00EX3_A22AutTypeFunc ;
		private bool[] P00EX3_A23AutTypeIsEna ;
		private string[] P00EX3_A24AutTypeDsc ;
		private string[] P00EX4_A30SecPolGUID ;
		private string[] P00EX4_A31SecPolName ;
		private string[] P00EX4_A32SecPolDsc ;
		private int[] P00EX4_A33SecPolSesTimeOut ;
		private int[] P00EX4_A34SecPolPerChgPwd ;
		private int[] P00EX4_A35SecPolMinLenPwd ;
		private int[] P00EX4_A36SecPolAmoHisPwd ;
		private string[] P00EX5_A40RepConName ;
		private string[] P00EX5_A41RepConUser ;
		private string[] P00EX5_A42RepConPwd ;
		private string[] P00EX5_A43RepConType ;
		private long[] P00EX6_A50RoleId ;
		private string[] P00EX6_A51RoleGUID ;
		private string[] P00EX6_A52RoleExtId ;
		private string[] P00EX6_A53RoleName ;
		private string[] P00EX6_A54RoleDsc ;
		private string[] P00EX7_A311AppGUID ;
		private string[] P00EX7_A60AppPrmGUID ;
		private string[] P00EX7_A61RoleAppPrmType ;
		private string[] P00EX8_A70UserGUID ;
		private string[] P00EX8_A71UserAutTypeName ;
		private string[] P00EX8_A72UserName ;
		private string[] P00EX8_A73UserEMail ;
		private string[] P00EX8_A74UserFirstName ;
		private string[] P00EX8_A75UserLastName ;
		private string[] P00EX8_A76UserPwdHash ;
		private string[] P00EX8_A77MainRoleGUID ;
		private string[] P00EX9_A51RoleGUID ;
		private long[] P00EX10_A131AppId ;
		private string[] P00EX10_A311AppGUID ;
		private string[] P00EX10_A80AppName ;
		private string[] P00EX10_A81AppDsc ;
		private string[] P00EX10_A82AppVer ;
		private string[] P00EX11_A60AppPrmGUID ;
		private string[] P00EX11_A90AppPrmName ;
		private string[] P00EX11_A91AppPrmDsc ;
		private string[] P00EX11_A92AppPrmDefType ;
		private string[] P00EX12_A100EveSubGUID ;
		private string[] P00EX12_A101EveSubEvent ;
		private string[] P00EX12_A102EveSubDsc ;
		private string[] P00EX12_A103EveSubPgm ;
		private bool[] P00EX12_A104EveSubIsEna ;

		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores. IsMain is set so
		/// that cleanup closes the connections.
		/// </summary>
		public dp_exportgamdatainternal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public dp_exportgamdatainternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize has to run before executePrivate, because it creates the collections and
		/// pr_default that executePrivate uses. Since every call initializes again, a reused
		/// instance starts with empty lists.
		/// </summary>
		public void execute( string aP0_AdminName ,
							 string aP1_AdminPass ,
							 string aP2_DataDir ,
							 bool aP3_ExportUsers ,
							 bool aP4_ExportRoles ,
							 string aP5_RepGUID ,
							 string aP6_Apps ,
							 string aP7_CustomRoles ,
							 bool aP8_ExportEventSubscriptions ,
							 bool aP9_IsVerboseMode )
		{
			this.AV8AdminName = aP0_AdminName;
			this.AV9AdminPass = aP1_AdminPass;
			this.AV10DataDir = aP2_DataDir;
			this.AV11ExportUsers = aP3_ExportUsers;
			this.AV12ExportRoles = aP4_ExportRoles;
			this.AV13RepGUID = aP5_RepGUID;
			this.AV14Apps = aP6_Apps;
			this.AV15CustomRoles = aP7_CustomRoles;
			this.AV16ExportEventSubscriptions = aP8_ExportEventSubscriptions;
			this.AV17IsVerboseMode = aP9_IsVerboseMode;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// If the administrator check fails, the run ends through cleanup with no message, no
			// exit code set here and no files written.
			if ( ! new gamcheckadministrator(context ).executeUdp(  AV8AdminName,  AV9AdminPass) )
			{
				this.cleanup();
				return;
			}
			/* Using cursor P00EX2 */
			pr_default.execute(0, new Object[] {AV13RepGUID});
			// This code treats status 101 as no row. A GUID that matches no repository sets exit
			// code 1 and stops before any file is written.
			if ( pr_default.getStatus(0) == 101 )
			{
				pr_default.close(0);
				this.context.StatusMessage( this.context.GetMessage( "Repository not found: ", "")+AV13RepGUID);
				GXRuntime.ExitCode = 1;
				this.cleanup();
				return;
			}
			// Only the first row is used. The repository's numeric id is kept so that the later
			// queries can filter by it.
			AV18RepId = P00EX2_A1RepId[0];
			AV22Repository.gxTpr_Guid = P00EX2_A285RepGUID[0];
			AV22Repository.gxTpr_Name = P00EX2_A2RepName[0];
			AV22Repository.gxTpr_Namespace = P00EX2_A3RepNameSpace[0];
			AV22Repository.gxTpr_Description = P00EX2_A4RepDsc[0];
			AV22Repository.gxTpr_Allowoauthaccess = P00EX2_A5RepAllowOauthAccess[0];
			AV22Repository.gxTpr_Canregisterusers = P00EX2_A6RepCanRegUser[0];
			AV22Repository.gxTpr_Giveanonymoussession = P00EX2_A7RepGiveAnoSes[0];
			AV22Repository.gxTpr_Defaultauthenticationtypename = P00EX2_A8RepDefAutTypeName[0];
			AV22Repository.gxTpr_Useridentification = P00EX2_A9RepUserIdentification[0];
			AV22Repository.gxTpr_Generatesessionstatistics = P00EX2_A10RepGenSesSta[0];
			AV22Repository.gxTpr_Useremailisunique = P00EX2_A11RepUserEmailUnique[0];
			AV22Repository.gxTpr_Useractivationmethod = P00EX2_A12RepUserActType[0];
			// Each cursor is closed before the next one is opened. The role, user and application
			// loops follow the same pattern, closing their child cursor before they advance the
			// parent.
			pr_default.close(0);
			Verbose("repository", AV22Repository.gxTpr_Name, AV22Repository.gxTpr_Guid);
			/* Using cursor P00EX3 */
			pr_default.execute(1, new Object[] {AV18RepId});
			while ( pr_default.getStatus(1) != 101 )
			{
				AV30AuthenticationType = new SdtPackageAuthenticationType(context);
				AV30AuthenticationType.gxTpr_Name = P00EX3_A20AutTypeName[0];
				AV30AuthenticationType.gxTpr_Type = P00EX3_A21AutTypeType[0];
				AV30AuthenticationType.gxTpr_Functionid = P00EX3_A22AutTypeFunc[0];
				AV30AuthenticationType.gxTpr_Isenabled = P00EX3_A23AutTypeIsEna[0];
				AV30AuthenticationType.gxTpr_Description = P00EX3_A24AutTypeDsc[0];
				AV23AuthenticationTypes.Add(AV30AuthenticationType, 0);
				// Authentication types have no GUID, so an empty string is passed and Verbose
				// prints the name alone.
				Verbose("authentication type", AV30AuthenticationType.gxTpr_Name, "");
				pr_default.readNext(1);
			}
			pr_default.close(1);
			/* Using cursor P00EX4 */
			pr_default.execute(2, new Object[] {AV18RepId});
			while ( pr_default.getStatus(2) != 101 )
			{
				AV31SecurityPolicy = new SdtPackageSecurityPolicy(context);
				AV31SecurityPolicy.gxTpr_Guid = P00EX4_A30SecPolGUID[0];
				AV31SecurityPolicy.gxTpr_Name = P00EX4_A31SecPolName[0];
				AV31SecurityPolicy.gxTpr_Description = P00EX4_A32SecPolDsc[0];
				AV31SecurityPolicy.gxTpr_Sessiontimeout = P00EX4_A33SecPolSesTimeOut[0];
				AV31SecurityPolicy.gxTpr_Periodchangepassword = P00EX4_A34SecPolPerChgPwd[0];
				AV31SecurityPolicy.gxTpr_Minimumlengthpassword = P00EX4_A35SecPolMinLenPwd[0];
				AV31SecurityPolicy.gxTpr_Amounthistorypassword = P00EX4_A36SecPolAmoHisPwd[0];
				AV24SecurityPolicies.Add(AV31SecurityPolicy, 0);
				Verbose("security policy", AV31SecurityPolicy.gxTpr_Name, AV31SecurityPolicy.gxTpr_Guid);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			/* Using cursor P00EX5 */
			pr_default.execute(3, new Object[] {AV18RepId});
			while ( pr_default.getStatus(3) != 101 )
			{
				AV32Connection = new SdtPackageConnection(context);
				AV32Connection.gxTpr_Name = P00EX5_A40RepConName[0];
				AV32Connection.gxTpr_Username = P00EX5_A41RepConUser[0];
				AV32Connection.gxTpr_Userpassword = P00EX5_A42RepConPwd[0];
				AV32Connection.gxTpr_Type = P00EX5_A43RepConType[0];
				AV25Connections.Add(AV32Connection, 0);
				Verbose("connection", AV32Connection.gxTpr_Name, "");
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Without ExportRoles, only the roles whose GUIDs the custom list names.
			AV21CustomRolesSDT.FromJSonString(AV15CustomRoles);
			/* Using cursor P00EX6 */
			pr_default.execute(4, new Object[] {AV18RepId});
			while ( pr_default.getStatus(4) != 101 )
			{
				// With ExportRoles true, the || short-circuits and the custom list is never
				// consulted.
				if ( AV12ExportRoles || AV21CustomRolesSDT.gxTpr_Roleguid.Contains(P00EX6_A51RoleGUID[0]) )
				{
					AV33Role = new SdtPackageRole(context);
					AV33Role.gxTpr_Guid = P00EX6_A51RoleGUID[0];
					AV33Role.gxTpr_Externalid = P00EX6_A52RoleExtId[0];
					AV33Role.gxTpr_Name = P00EX6_A53RoleName[0];
					AV33Role.gxTpr_Description = P00EX6_A54RoleDsc[0];
					/* Using cursor P00EX7 */
					pr_default.execute(5, new Object[] {AV18RepId, P00EX6_A50RoleId[0]});
					while ( pr_default.getStatus(5) != 101 )
					{
						AV34RolePermission = new SdtPackageRole_Permission(context);
						AV34RolePermission.gxTpr_Applicationguid = P00EX7_A311AppGUID[0];
						AV34RolePermission.gxTpr_Permissionguid = P00EX7_A60AppPrmGUID[0];
						AV34RolePermission.gxTpr_Type = P00EX7_A61RoleAppPrmType[0];
						AV33Role.gxTpr_Permissions.Add(AV34RolePermission, 0);
						pr_default.readNext(5);
					}
					pr_default.close(5);
					AV26Roles.Add(AV33Role, 0);
					Verbose("role", AV33Role.gxTpr_Name, AV33Role.gxTpr_Guid);
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// With ExportUsers false, AV27Users stays empty, but Users.json is still written below
			// from the empty collection.
			if ( AV11ExportUsers )
			{
				/* Using cursor P00EX8 */
				pr_default.execute(6, new Object[] {AV18RepId});
				while ( pr_default.getStatus(6) != 101 )
				{
					AV35User = new SdtPackageUser(context);
					AV35User.gxTpr_Guid = P00EX8_A70UserGUID[0];
					AV35User.gxTpr_Authenticationtypename = P00EX8_A71UserAutTypeName[0];
					AV35User.gxTpr_Name = P00EX8_A72UserName[0];
					AV35User.gxTpr_Email = P00EX8_A73UserEMail[0];
					AV35User.gxTpr_Firstname = P00EX8_A74UserFirstName[0];
					AV35User.gxTpr_Lastname = P00EX8_A75UserLastName[0];
					AV35User.gxTpr_Passwordhash = P00EX8_A76UserPwdHash[0];
					AV35User.gxTpr_Mainroleguid = P00EX8_A77MainRoleGUID[0];
					/* Using cursor P00EX9 */
					pr_default.execute(7, new Object[] {AV18RepId, AV35User.gxTpr_Guid});
					while ( pr_default.getStatus(7) != 101 )
					{
						AV35User.gxTpr_Roles.Add(P00EX9_A51RoleGUID[0], 0);
						pr_default.readNext(7);
					}
					pr_default.close(7);
					AV27Users.Add(AV35User, 0);
					Verbose("user", AV35User.gxTpr_Name, AV35User.gxTpr_Guid);
					pr_default.readNext(6);
				}
				pr_default.close(6);
			}
			// Apps is a comma-separated list of application GUIDs; empty items are skipped.
			AV20AppGUIDs = GxRegex.Split(AV14Apps, ",");
			AV39i = 1;
			while ( AV39i <= AV20AppGUIDs.Count )
			{
				AV19AppGUID = StringUtil.Trim( AV20AppGUIDs.GetString(AV39i));
				if ( ! String.IsNullOrEmpty(AV19AppGUID) )
				{
					/* Using cursor P00EX10 */
					pr_default.execute(8, new Object[] {AV18RepId, AV19AppGUID});
					// A missing application only produces a status message. The exit code is left
					// unchanged and the loop moves on to the next GUID.
					if ( pr_default.getStatus(8) == 101 )
					{
						this.context.StatusMessage( this.context.GetMessage( "Application not found: ", "")+AV19AppGUID);
					}
					else
					{
						AV36Application = new SdtPackageApplication(context);
						AV36Application.gxTpr_Guid = P00EX10_A311AppGUID[0];
						AV36Application.gxTpr_Name = P00EX10_A80AppName[0];
						AV36Application.gxTpr_Description = P00EX10_A81AppDsc[0];
						AV36Application.gxTpr_Version = P00EX10_A82AppVer[0];
						/* Using cursor P00EX11 */
						pr_default.execute(9, new Object[] {AV18RepId, P00EX10_A131AppId[0]});
						while ( pr_default.getStatus(9) != 101 )
						{
							AV37AppPermission = new SdtPackageApplication_Permission(context);
							AV37AppPermission.gxTpr_Guid = P00EX11_A60AppPrmGUID[0];
							AV37AppPermission.gxTpr_Name = P00EX11_A90AppPrmName[0];
							AV37AppPermission.gxTpr_Description = P00EX11_A91AppPrmDsc[0];
							AV37AppPermission.gxTpr_Defaulttype = P00EX11_A92AppPrmDefType[0];
							AV36Application.gxTpr_Permissions.Add(AV37AppPermission, 0);
							pr_default.readNext(9);
						}
						pr_default.close(9);
						AV28Applications.Add(AV36Application, 0);
						Verbose("application", AV36Application.gxTpr_Name, AV36Application.gxTpr_Guid);
					}
					// Placed after the if/else, so cursor 8 is closed whether or not the
					// application was found.
					pr_default.close(8);
				}
				AV39i = AV39i+1;
			}
			if ( AV16ExportEventSubscriptions )
			{
				/* Using cursor P00EX12 */
				pr_default.execute(10, new Object[] {AV18RepId});
				while ( pr_default.getStatus(10) != 101 )
				{
					AV38EventSubscription = new SdtPackageEventSubscription(context);
					AV38EventSubscription.gxTpr_Guid = P00EX12_A100EveSubGUID[0];
					AV38EventSubscription.gxTpr_Event = P00EX12_A101EveSubEvent[0];
					AV38EventSubscription.gxTpr_Description = P00EX12_A102EveSubDsc[0];
					AV38EventSubscription.gxTpr_Program = P00EX12_A103EveSubPgm[0];
					AV38EventSubscription.gxTpr_Isenabled = P00EX12_A104EveSubIsEna[0];
					AV29EventSubscriptions.Add(AV38EventSubscription, 0);
					Verbose("event subscription", AV38EventSubscription.gxTpr_Event, AV38EventSubscription.gxTpr_Guid);
					pr_default.readNext(10);
				}
				pr_default.close(10);
			}
			// Path.Combine returns the second path on its own when that path is rooted, so an
			// absolute DataDir is used as given. File.WriteAllText does not create missing
			// directories, so the folder must already exist.
			AV10DataDir = Path.Combine(context.GetPhysicalPath(), AV10DataDir);
			// All eight files are written on every run that gets this far, and existing files are
			// overwritten. Kinds that were not selected get the serialization of an empty
			// collection.
			File.WriteAllText(Path.Combine(AV10DataDir, "Repository.json"), AV22Repository.ToJSonString(false, true));
			File.WriteAllText(Path.Combine(AV10DataDir, "AuthenticationTypes.json"), AV23AuthenticationTypes.ToJSonString(false));
			File.WriteAllText(Path.Combine(AV10DataDir, "SecurityPolicies.json"), AV24SecurityPolicies.ToJSonString(false));
			File.WriteAllText(Path.Combine(AV10DataDir, "Connections.json"), AV25Connections.ToJSonString(false));
			File.WriteAllText(Path.Combine(AV10DataDir, "Roles.json"), AV26Roles.ToJSonString(false));
			File.WriteAllText(Path.Combine(AV10DataDir, "Users.json"), AV27Users.ToJSonString(false));
			File.WriteAllText(Path.Combine(AV10DataDir, "Applications.json"), AV28Applications.ToJSonString(false));
			File.WriteAllText(Path.Combine(AV10DataDir, "EventSubscriptions.json"), AV29EventSubscriptions.ToJSonString(false));
			// Example: one authentication type, two policies, three roles, no users, one
			// application, one connection and no subscriptions produce a line ending "1
			// authentication types, 2 security policies, 3 roles, 0 users, 1 applications, 1
			// connections, 0 event subscriptions."
			this.context.StatusMessage( this.context.GetMessage( "Exported repository ", "")+AV22Repository.gxTpr_Name+" ("+AV22Repository.gxTpr_Guid+"): "+AV23AuthenticationTypes.Count+" authentication types, "+AV24SecurityPolicies.Count+" security policies, "+AV26Roles.Count+" roles, "+AV27Users.Count+" users, "+AV28Applications.Count+" applications, "+AV25Connections.Count+" connections, "+AV29EventSubscriptions.Count+" event subscriptions.");
			this.cleanup();
		}

		/// <summary>
		/// Example: Verbose("role", "R1", "g1") prints "Exported role: R1 (g1)"; with an empty guid
		/// it prints "Exported role: R1". Nothing is printed unless verbose mode is on.
		/// </summary>
		private void Verbose( string kind ,
							  string name ,
							  string guid )
		{
			if ( AV17IsVerboseMode )
			{
				this.context.StatusMessage( "Exported "+kind+": "+name+( String.IsNullOrEmpty(guid) ? "" : " ("+guid+")"));
			}
		}

		/// <summary>
		/// Reached on every exit path of executePrivate: a failed administrator check, a missing
		/// repository and normal completion.
		/// </summary>
		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Strings start as "" and each buffer array is one element long. The rows of the
		/// Object[][] passed to the provider must follow cursor order, because buf in getResults is
		/// the row of the cursor being read.
		/// </summary>
		public override void initialize( )
		{
			AV19AppGUID = "";
			AV20AppGUIDs = new GxSimpleCollection<string>();
			AV21CustomRolesSDT = new SdtDP_Parms_ExportSettings_CustomRoles(context);
			AV22Repository = new SdtPackageRepository(context);
			AV23AuthenticationTypes = new GXBaseCollection<SdtPackageAuthenticationType>( context, "AuthenticationType", "");
			AV24SecurityPolicies = new GXBaseCollection<SdtPackageSecurityPolicy>( context, "SecurityPolicy", "");
			AV25Connections = new GXBaseCollection<SdtPackageConnection>( context, "Connection", "");
			AV26Roles = new GXBaseCollection<SdtPackageRole>( context, "Role", "");
			AV27Users = new GXBaseCollection<SdtPackageUser>( context, "User", "");
			AV28Applications = new GXBaseCollection<SdtPackageApplication>( context, "Application", "");
			AV29EventSubscriptions = new GXBaseCollection<SdtPackageEventSubscription>( context, "EventSubscription", "");
			P00EX2_A1RepId = new int[1] ;
			P00EX2_A285RepGUID = new string[] {""} ;
			P00EX2_A2RepName = new string[] {""} ;
			P00EX2_A3RepNameSpace = new string[] {""} ;
			P00EX2_A4RepDsc = new string[] {""} ;
			P00EX2_A5RepAllowOauthAccess = new bool[1] ;
			P00EX2_A6RepCanRegUser = new bool[1] ;
			P00EX2_A7RepGiveAnoSes = new bool[1] ;
			P00EX2_A8RepDefAutTypeName = new string[] {""} ;
			P00EX2_A9RepUserIdentification = new string[] {""} ;
			P00EX2_A10RepGenSesSta = new string[] {""} ;
			P00EX2_A11RepUserEmailUnique = new bool[1] ;
			P00EX2_A12RepUserActType = new string[] {""} ;
			P00EX3_A20AutTypeName = new string[] {""} ;
			P00EX3_A21AutTypeType = new string[] {""} ;
			P00EX3_A22AutTypeFunc = new string[] {""} ;
			P00EX3_A23AutTypeIsEna = new bool[1] ;
			P00EX3_A24AutTypeDsc = new string[] {""} ;
			P00EX4_A30SecPolGUID = new string[] {""} ;
			P00EX4_A31SecPolName = new string[] {""} ;
			P00EX4_A32SecPolDsc = new string[] {""} ;
			P00EX4_A33SecPolSesTimeOut = new int[1] ;
			P00EX4_A34SecPolPerChgPwd = new int[1] ;
			P00EX4_A35SecPolMinLenPwd = new int[1] ;
			P00EX4_A36SecPolAmoHisPwd = new int[1] ;
			P00EX5_A40RepConName = new string[] {""} ;
			P00EX5_A41RepConUser = new string[] {""} ;
			P00EX5_A42RepConPwd = new string[] {""} ;
			P00EX5_A43RepConType = new string[] {""} ;
			P00EX6_A50RoleId = new long[1] ;
			P00EX6_A51RoleGUID = new string[] {""} ;
			P00EX6_A52RoleExtId = new string[] {""} ;
			P00EX6_A53RoleName = new string[] {""} ;
			P00EX6_A54RoleDsc = new string[] {""} ;
			P00EX7_A311AppGUID = new string[] {""} ;
			P00EX7_A60AppPrmGUID = new string[] {""} ;
			P00EX7_A61RoleAppPrmType = new string[] {""} ;
			P00EX8_A70UserGUID = new string[] {""} ;
			P00EX8_A71UserAutTypeName = new string[] {""} ;
			P00EX8_A72UserName = new string[] {""} ;
			P00EX8_A73UserEMail = new string[] {""} ;
			P00EX8_A74UserFirstName = new string[] {""} ;
			P00EX8_A75UserLastName = new string[] {""} ;
			P00EX8_A76UserPwdHash = new string[] {""} ;
			P00EX8_A77MainRoleGUID = new string[] {""} ;
			P00EX9_A51RoleGUID = new string[] {""} ;
			P00EX10_A131AppId = new long[1] ;
			P00EX10_A311AppGUID = new string[] {""} ;
			P00EX10_A80AppName = new string[] {""} ;
			P00EX10_A81AppDsc = new string[] {""} ;
			P00EX10_A82AppVer = new string[] {""} ;
			P00EX11_A60AppPrmGUID = new string[] {""} ;
			P00EX11_A90AppPrmName = new string[] {""} ;
			P00EX11_A91AppPrmDsc = new string[] {""} ;
			P00EX11_A92AppPrmDefType = new string[] {""} ;
			P00EX12_A100EveSubGUID = new string[] {""} ;
			P00EX12_A101EveSubEvent = new string[] {""} ;
			P00EX12_A102EveSubDsc = new string[] {""} ;
			P00EX12_A103EveSubPgm = new string[] {""} ;
			P00EX12_A104EveSubIsEna = new bool[1] ;
			// Binds the helper's cursor definitions to these buffers. Row i of the array belongs
			// to cursor i, and the k-th array in a row receives column k+1 of that cursor's
			// SELECT.
			pr_default = new DataStoreProvider(context, new dp_exportgamdatainternal__default(),
				new Object[][] {
					new Object[] {
					P00EX2_A1RepId, P00EX2_A285RepGUID, P00EX2_A2RepName, P00EX2_A3RepNameSpace, P00EX2_A4RepDsc, P00EX2_A5RepAllowOauthAccess, P00EX2_A6RepCanRegUser, P00EX2_A7RepGiveAnoSes, P00EX2_A8RepDefAutTypeName, P00EX2_A9RepUserIdentification,
					P00EX2_A10RepGenSesSta, P00EX2_A11RepUserEmailUnique, P00EX2_A12RepUserActType
					}
					, new Object[] {
					P00EX3_A20AutTypeName, P00EX3_A21AutTypeType, P00EX3_A22AutTypeFunc, P00EX3_A23AutTypeIsEna, P00EX3_A24AutTypeDsc
					}
					, new Object[] {
					P00EX4_A30SecPolGUID, P00EX4_A31SecPolName, P00EX4_A32SecPolDsc, P00EX4_A33SecPolSesTimeOut, P00EX4_A34SecPolPerChgPwd, P00EX4_A35SecPolMinLenPwd, P00EX4_A36SecPolAmoHisPwd
					}
					, new Object[] {
					P00EX5_A40RepConName, P00EX5_A41RepConUser, P00EX5_A42RepConPwd, P00EX5_A43RepConType
					}
					, new Object[] {
					P00EX6_A50RoleId, P00EX6_A51RoleGUID, P00EX6_A52RoleExtId, P00EX6_A53RoleName, P00EX6_A54RoleDsc
					}
					, new Object[] {
					P00EX7_A311AppGUID, P00EX7_A60AppPrmGUID, P00EX7_A61RoleAppPrmType
					}
					, new Object[] {
					P00EX8_A70UserGUID, P00EX8_A71UserAutTypeName, P00EX8_A72UserName, P00EX8_A73UserEMail, P00EX8_A74UserFirstName, P00EX8_A75UserLastName, P00EX8_A76UserPwdHash, P00EX8_A77MainRoleGUID
					}
					, new Object[] {
					P00EX9_A51RoleGUID
					}
					, new Object[] {
					P00EX10_A131AppId, P00EX10_A311AppGUID, P00EX10_A80AppName, P00EX10_A81AppDsc, P00EX10_A82AppVer
					}
					, new Object[] {
					P00EX11_A60AppPrmGUID, P00EX11_A90AppPrmName, P00EX11_A91AppPrmDsc, P00EX11_A92AppPrmDefType
					}
					, new Object[] {
					P00EX12_A100EveSubGUID, P00EX12_A101EveSubEvent, P00EX12_A102EveSubDsc, P00EX12_A103EveSubPgm, P00EX12_A104EveSubIsEna
					}
				}
			);
		}
	}

	/// <summary>
	/// Supplies the SQL of the eleven cursors and copies each fetched row into the buffers of the
	/// owning procedure.
	/// </summary>
	public class dp_exportgamdatainternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use, then wraps each one so that cursor index i runs
		/// def[i].
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EX2;
				prmP00EX2 = new Object[] {
					new ParDef("AV13RepGUID",GXType.VarChar,40,0)
				};
				// Shared by the cursors that filter only by repository: indexes 1, 2, 3, 4, 6 and
				// 10.
				Object[] prmRepId;
				prmRepId = new Object[] {
					new ParDef("AV18RepId",GXType.Int32,9,0)
				};
				Object[] prmP00EX7;
				prmP00EX7 = new Object[] {
					new ParDef("AV18RepId",GXType.Int32,9,0) ,
					new ParDef("RoleId",GXType.Int64,12,0)
				};
				Object[] prmP00EX9;
				prmP00EX9 = new Object[] {
					new ParDef("AV18RepId",GXType.Int32,9,0) ,
					new ParDef("UserGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00EX10;
				prmP00EX10 = new Object[] {
					new ParDef("AV18RepId",GXType.Int32,9,0) ,
					new ParDef("AV19AppGUID",GXType.VarChar,40,0)
				};
				Object[] prmP00EX11;
				prmP00EX11 = new Object[] {
					new ParDef("AV18RepId",GXType.Int32,9,0) ,
					new ParDef("AppId",GXType.Int64,12,0)
				};
				// The ORDER BY clauses set the order of entries in the written files. The user
				// query keeps only users linked to the repository, and COALESCE turns a missing
				// main role into an empty string. The role permission query uses an INNER JOIN, so
				// a permission whose application row is missing is not exported.
				def= new CursorDef[] {
					new CursorDef("P00EX2", "SELECT RepId, RepGUID, RepName, RepNameSpace, RepDsc, RepAllowOauthAccess, RepCanRegUser, RepGiveAnoSes, RepDefAutTypeName, RepUserIdentification, RepGenSesSta, RepUserEmailUnique, RepUserActType FROM gam.Repository WHERE RepGUID = ( :AV13RepGUID) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00EX2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX3", "SELECT AutTypeName, AutTypeType, AutTypeFunc, AutTypeIsEna, AutTypeDsc FROM gam.AuthenticationType WHERE RepId = :AV18RepId ORDER BY AutTypeName ",false, GxErrorMask.GX_NOMASK, false, this,prmRepId,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX4", "SELECT SecPolGUID, SecPolName, SecPolDsc, SecPolSesTimeOut, SecPolPerChgPwd, SecPolMinLenPwd, SecPolAmoHisPwd FROM gam.SecurityPolicy WHERE RepId = :AV18RepId ORDER BY SecPolId ",false, GxErrorMask.GX_NOMASK, false, this,prmRepId,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX5", "SELECT RepConName, RepConUser, RepConPwd, RepConType FROM gam.RepositoryConnection WHERE RepId = :AV18RepId ORDER BY RepConName ",false, GxErrorMask.GX_NOMASK, false, this,prmRepId,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX6", "SELECT RoleId, RoleGUID, RoleExtId, RoleName, RoleDsc FROM gam.Role WHERE RepId = :AV18RepId ORDER BY RoleId ",false, GxErrorMask.GX_NOMASK, false, this,prmRepId,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX7", "SELECT T2.AppGUID, T1.AppPrmGUID, T1.RoleAppPrmType FROM (gam.RoleAppPrm T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE T1.RepId = :AV18RepId AND T1.RoleId = :RoleId ORDER BY T2.AppGUID, T1.AppPrmGUID ",false, GxErrorMask.GX_NOMASK, false, this,prmP00EX7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX8", "SELECT T1.UserGUID, T1.UserAutTypeName, T1.UserName, T1.UserEMail, T1.UserFirstName, T1.UserLastName, T1.UserPwdHash, COALESCE(T3.RoleGUID, '') FROM ((gam.\"User\" T1 INNER JOIN gam.UserRepository T2 ON T2.UserGUID = T1.UserGUID) LEFT JOIN gam.Role T3 ON T3.RepId = T2.RepId AND T3.RoleId = T2.UserRepMainRoleId) WHERE T2.RepId = :AV18RepId ORDER BY T1.UserName ",false, GxErrorMask.GX_NOMASK, false, this,prmRepId,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX9", "SELECT T2.RoleGUID FROM (gam.UserMemRole T1 INNER JOIN gam.Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.UserMemRoleRoleId) WHERE T1.RepId = :AV18RepId AND T1.UserGUID = ( :UserGUID) ORDER BY T2.RoleGUID ",false, GxErrorMask.GX_NOMASK, false, this,prmP00EX9,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX10", "SELECT AppId, AppGUID, AppName, AppDsc, AppVer FROM gam.Application WHERE RepId = :AV18RepId AND AppGUID = ( :AV19AppGUID) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00EX10,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX11", "SELECT AppPrmGUID, AppPrmName, AppPrmDsc, AppPrmDefType FROM gam.AppPermission WHERE RepId = :AV18RepId AND AppId = :AppId ORDER BY AppPrmName ",false, GxErrorMask.GX_NOMASK, false, this,prmP00EX11,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX12", "SELECT EveSubGUID, EveSubEvent, EveSubDsc, EveSubPgm, EveSubIsEna FROM gam.EventSubscription WHERE RepId = :AV18RepId ORDER BY EveSubEvent, EveSubGUID ",false, GxErrorMask.GX_NOMASK, false, this,prmRepId,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// cursor selects the case, buf[k] is the k-th buffer array of that cursor's row in
		/// initialize, and rslt column k+1 fills element 0 of it.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The repository row: thirteen columns, matching the thirteen P00EX2 buffers in
				// the same order.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((bool[]) buf[6])[0] = rslt.getBool(7);
					((bool[]) buf[7])[0] = rslt.getBool(8);
					((string[]) buf[8])[0] = rslt.getString(9, 60);
					((string[]) buf[9])[0] = rslt.getString(10, 6);
					((string[]) buf[10])[0] = rslt.getString(11, 20);
					((bool[]) buf[11])[0] = rslt.getBool(12);
					((string[]) buf[12])[0] = rslt.getString(13, 1);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					return;
				// Connections (3) and application permissions (9) share this code because both
				// read four strings of the same lengths. Changing the columns of either cursor
				// means splitting the case.
				case 3 :
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					return;
				// Column 8 is the COALESCE result, so the main role buffer receives "" for a user
				// without a main role.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					((string[]) buf[5])[0] = rslt.getString(6, 60);
					((string[]) buf[6])[0] = rslt.getString(7, 64);
					((string[]) buf[7])[0] = rslt.getString(8, 40);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				// Application lookup: column 1 is the numeric AppId that cursor 9 later uses as
				// its second parameter.
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					return;
				// Event subscription row: four strings and the enabled flag.
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					return;
			}
		}
	}
}
