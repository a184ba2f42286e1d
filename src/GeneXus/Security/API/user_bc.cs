/*
 * Extends the partial user_bc HTTP handler so it also serves as an IGxSilentTrn.
 */
using System.Web;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XMLSerialize;
namespace GeneXus.Security.API{
	public partial class user_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Forwards get and set to the inherited context, so both views share one value.
		/// </summary>
		GeneXus.Application.IGxContext IGxSilentTrn.context { get => context; set => context = value; }
	}
}
