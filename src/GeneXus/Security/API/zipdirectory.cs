/*
 * Zips a folder into a zip file; both paths are trimmed and resolved under the context's physical
 * path.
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
	/// Zips the folder Directory, with its own name as the top entry, into the file ZipFilePath; an existing file is replaced.
	/// </summary>
	public class zipdirectory : GXProcedure
	{
		private string AV8Directory ;
		private string AV9ZipFilePath ;

		public zipdirectory( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public zipdirectory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Directory ,
							 string aP1_ZipFilePath )
		{
			this.AV8Directory = Path.Combine(context.GetPhysicalPath(), StringUtil.Trim( aP0_Directory));
			this.AV9ZipFilePath = Path.Combine(context.GetPhysicalPath(), StringUtil.Trim( aP1_ZipFilePath));
			initialize();
			executePrivate();
		}

		private void executePrivate( )
		{
			// CreateFromDirectory throws if the target file exists, so an old archive is deleted
			// first.
			if ( File.Exists(AV9ZipFilePath) )
			{
				File.Delete(AV9ZipFilePath);
			}
			// The last argument puts the folder's own name at the top of every entry path.
			ZipFile.CreateFromDirectory(AV8Directory, AV9ZipFilePath, CompressionLevel.Optimal, true);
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
