using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	public class unzipfile : GXProcedure
	{
		public unzipfile( IGxContext context ) { this.context = context; }
		public void execute( string aP0_FileName, string aP1_Folder ) { throw new NotImplementedException("filled by the issue '-import: a package into a new or an existing repository'"); }
	}
	public class dp_importgamdatainternal : GXProcedure
	{
		public dp_importgamdatainternal( IGxContext context ) { this.context = context; }
		public void execute( string aP0_AdminName, string aP1_AdminPass, string aP2_RepoCreate_AdminName, string aP3_FilePath, bool aP4_UpdateRepository, bool aP5_UpdateSecurityPolicy, bool aP6_UpdateUser, bool aP7_UpdateRoles, bool aP8_UpdateEventSubscriptions, string aP9_pCompVar_Apps, string aP10_FinalGamVersion, bool aP11_ImportConnections, bool aP12_GenerateDefaultConnection, string aP13_pConnectionGamFilePath, bool aP14_CreateNewRepository, string aP15_UsedRepositoryGUID, string aP16_RepositoryCreateJson, bool aP17_IsVerboseMode, bool aP18_UpdateAuthenticationTypes, string aP19_AdminRoleGUID, string aP20_Apps, string aP21_Keys, bool aP22_DisableUpdateRolePermission ) { throw new NotImplementedException("filled by the issue '-import: a package into a new or an existing repository'"); }
	}
	public class dp_wwconnectionfileinternal : GXProcedure
	{
		public dp_wwconnectionfileinternal( IGxContext context ) { this.context = context; }
		public void execute( string aP0_InputJson, out SdtDP_WWConnectionFileOutputSDT aP1_Output ) { throw new NotImplementedException("filled by the issue '-getconnections and -updateconnectionfile'"); }
	}
}
