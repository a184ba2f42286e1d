/*
 * Adds or replaces one entry in an XML connection file. execute resolves the path under the
 * context's physical path and fills an SdtConnectionFile_Connection from the arguments.
 * executePrivate then loads the existing file, if there is one, drops every entry with the same
 * connection name, adds the new entry and writes the whole file back.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Writes one connection into a connection file: the entry of the same name is replaced, the
	/// others are kept, and a missing file is created.
	/// </summary>
	public class writeconnectionfile : GXProcedure
	{
		private string AV8FilePath ;
		private SdtConnectionFile_Connection AV9Connection ;
		private SdtConnectionFile AV10ConnectionFile ;
		private int AV11i ;

		public writeconnectionfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public writeconnectionfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FilePath ,
							 string aP1_ConnectionName ,
							 string aP2_UserName ,
							 string aP3_UserPassword ,
							 string aP4_RepositoryGUID )
		{
			this.AV8FilePath = Path.Combine(context.GetPhysicalPath(), StringUtil.Trim( aP0_FilePath));
			// initialize must come first, since it creates the connection SDT that is filled in
			// just below.
			initialize();
			AV9Connection.gxTpr_Connectionname = aP1_ConnectionName;
			AV9Connection.gxTpr_Username = aP2_UserName;
			AV9Connection.gxTpr_Userpassword = aP3_UserPassword;
			AV9Connection.gxTpr_Repositoryguid = aP4_RepositoryGUID;
			executePrivate();
		}

		private void executePrivate( )
		{
			if ( File.Exists(AV8FilePath) )
			{
				AV10ConnectionFile.FromXml(File.ReadAllText(AV8FilePath), null, "", "");
			}
			AV11i = AV10ConnectionFile.gxTpr_Connections.Count;
			// Items are numbered from 1, and the loop walks from the last to the first so that a
			// removal never shifts an item still to be checked. With three entries where items 1
			// and 3 match, item 3 is removed, then item 1, and the old item 2 stays.
			while ( AV11i >= 1 )
			{
				if ( StringUtil.StrCmp(AV10ConnectionFile.gxTpr_Connections.Item(AV11i).gxTpr_Connectionname, AV9Connection.gxTpr_Connectionname) == 0 )
				{
					AV10ConnectionFile.gxTpr_Connections.RemoveItem(AV11i);
				}
				AV11i = AV11i-1;
			}
			AV10ConnectionFile.gxTpr_Connections.Add(AV9Connection, 0);
			// Creates any missing folders on the path so that writing a new file does not fail.
			Directory.CreateDirectory(Path.GetDirectoryName(AV8FilePath));
			File.WriteAllText(AV8FilePath, AV10ConnectionFile.ToXml(true, false, "", ""));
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
			AV9Connection = new SdtConnectionFile_Connection(context);
			AV10ConnectionFile = new SdtConnectionFile(context);
		}
	}
}
