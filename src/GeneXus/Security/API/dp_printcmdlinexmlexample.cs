/*
 * Builds a sample parameter object with placeholder administrator settings and, for an export
 * process, sample export settings, then prints it as XML through the status message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Prints an example of the file that -xml_config_file reads, for the given process type.
	/// </summary>
	public class dp_printcmdlinexmlexample : GXProcedure
	{
		private string AV8ProcessType ;
		private SdtDP_Parms AV9DP_Parms ;

		public dp_printcmdlinexmlexample( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public dp_printcmdlinexmlexample( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ProcessType )
		{
			this.AV8ProcessType = aP0_ProcessType;
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			AV9DP_Parms.gxTpr_Generalsettings.gxTpr_Processtype = AV8ProcessType;
			AV9DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminname = "admin";
			AV9DP_Parms.gxTpr_Generalsettings.gxTpr_Gamadminpass = "admin123";
			AV9DP_Parms.gxTpr_Generalsettings.gxTpr_Verbose = "true";
			// Only this test lower-cases the process type, so "Export" also gets the export
			// section while the type is stored as given; any other type prints the general
			// settings alone.
			if ( StringUtil.StrCmp(StringUtil.Lower( AV8ProcessType), "export") == 0 )
			{
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Exporttype = "full";
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Packagefilepath = "./packages";
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Packagename = "repository";
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Repositoryguid = "00000000-0000-0000-0000-000000000000";
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Exportroles = true;
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Exportusers = true;
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Exporteventsubscriptions = true;
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Customroles.gxTpr_Roleguid.Add("00000000-0000-0000-0000-000000000001", 0);
				AV9DP_Parms.gxTpr_Exportsettings.gxTpr_Applications.gxTpr_Appid.Add("00000000-0000-0000-0000-000000000002", 0);
			}
			// The XML goes to the status message, not to a file. cleanup closes connections only
			// when this procedure created its own context.
			this.context.StatusMessage( AV9DP_Parms.ToXml(false, true, "", ""));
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
			AV9DP_Parms = new SdtDP_Parms(context);
		}
	}
}
