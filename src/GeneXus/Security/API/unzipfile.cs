/*
 * Extracts a zip archive into the folder that holds it: both arguments are trimmed, the folder is
 * resolved against the context's physical path, and the file name is resolved against that folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Extracts the zip file Folder/FileName into Folder, replacing files of the same names.
	/// </summary>
	public class unzipfile : GXProcedure
	{
		private string AV8FileName ;
		private string AV9Folder ;

		public unzipfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public unzipfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FileName ,
							 string aP1_Folder )
		{
			this.AV8FileName = StringUtil.Trim( aP0_FileName);
			this.AV9Folder = Path.Combine(context.GetPhysicalPath(), StringUtil.Trim( aP1_Folder));
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// The third argument overwrites existing files of the same names; a missing archive
			// makes ExtractToDirectory throw before cleanup runs.
			ZipFile.ExtractToDirectory(Path.Combine(AV9Folder, AV8FileName), AV9Folder, true);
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
	}
}
