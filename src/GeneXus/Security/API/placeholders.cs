using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	public class dp_wwconnectionfileinternal : GXProcedure
	{
		public dp_wwconnectionfileinternal( IGxContext context ) { this.context = context; }
		public void execute( string aP0_InputJson, out SdtDP_WWConnectionFileOutputSDT aP1_Output ) { throw new NotImplementedException("filled by the issue '-getconnections and -updateconnectionfile'"); }
	}
}
