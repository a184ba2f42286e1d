// Stand-in for the application framework's runtime: the context, settings, procedure base and
// process helpers that the project's files call. Only the members they use are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using GeneXus.Data;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		LocalUtil localUtil { get; }
		int Gx_err { get; set; }
		void StatusMessage( string message );
		string GetMessage( string text, string language );
		string GetPhysicalPath( );
		IGxDataStore GetDataStore( string name );
		void AddDataStore( IGxDataStore dataStore );
		void CloseConnections( );
		void SetDefaultTheme( string theme );
		void SetDefaultTheme( string theme, bool isDefault );
	}

	public interface IGxSilentTrn
	{
		IGxContext context { get; set; }
	}

	public class LocalUtil
	{
		/// <summary>
		/// In this stub the value is returned unchanged and the picture is ignored, unlike the
		/// framework's formatter, which applies the picture.
		/// </summary>
		public string Format( string value, string picture )
		{
			return value;
		}
	}

	public class GxContext : IGxContext
	{
		private readonly List<IGxDataStore> dataStores = new List<IGxDataStore>();
		public LocalUtil localUtil { get; } = new LocalUtil();
		public int Gx_err { get; set; }

		public void StatusMessage( string message )
		{
			Console.Out.WriteLine(message);
			Console.Out.Flush();
		}

		/// <summary>
		/// In this stub the language is ignored and the text comes back as is, while the framework
		/// looks up a translated message.
		/// </summary>
		public string GetMessage( string text, string language )
		{
			return text;
		}

		public string GetPhysicalPath( )
		{
			return Directory.GetCurrentDirectory();
		}

		public IGxDataStore GetDataStore( string name )
		{
			return dataStores.Find(ds => string.Equals(ds.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public void AddDataStore( IGxDataStore dataStore )
		{
			dataStores.Add(dataStore);
		}

		public void CloseConnections( )
		{
			foreach ( IGxDataStore ds in dataStores )
			{
				ds.Close();
			}
		}

		// A console program has no theme to set.
		public void SetDefaultTheme( string theme )
		{
		}

		public void SetDefaultTheme( string theme, bool isDefault )
		{
		}
	}
}

namespace GeneXus.Configuration
{
	public static class Config
	{
		public static string ConfigFileName { get; set; } = Path.Combine(AppContext.BaseDirectory, "appsettings.json");

		public static void ParseArgs( ref string[] args )
		{
			List<string> rest = new List<string>();
			foreach ( string arg in args )
			{
				if ( arg.StartsWith("\\config:") )
					ConfigFileName = arg.Substring(8);
				else
					rest.Add(arg);
			}
			args = rest.ToArray();
		}

		// The connection string of every data store the settings file names.
		public static Dictionary<string, string> DataStores( )
		{
			Dictionary<string, string> stores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			using ( JsonDocument doc = JsonDocument.Parse(File.ReadAllText(ConfigFileName)) )
			{
				foreach ( JsonProperty store in doc.RootElement.GetProperty("DataStores").EnumerateObject() )
				{
					stores[store.Name] = store.Value.GetString();
				}
			}
			return stores;
		}
	}
}

namespace GX
{
	public static class GXRuntime
	{
		public static int ExitCode { get; set; }
	}
}

namespace GeneXus.Procedure
{
	using GeneXus.Application;
	using GeneXus.Utils;

	public abstract class GXProcedure
	{
		public IGxContext context;
		protected bool IsMain;
		protected msglist GX_msglist = new msglist();

		public virtual void initialize( )
		{
		}

		public virtual void cleanup( )
		{
		}

		// Ending the application does not end the process here: Main returns the exit code.
		protected void ExitApp( )
		{
		}

		protected void exitApplication( )
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class GxTrnAttribute : Attribute
	{
		public string RFC7231Date { get; set; }
	}
}

namespace GeneXus.Http
{
	using GeneXus.Application;

	public class GXHttpHandler
	{
		public IGxContext context;
	}
}

namespace GeneXus.Utils
{
	public class msglist
	{
		public void addItem( string message )
		{
			Console.Out.WriteLine(message);
		}
	}

	public static class GXUtil
	{
		public static int HandleException( Exception e, string program, string[] args )
		{
			Console.Error.WriteLine(program + ": " + e);
			return 1;
		}
	}
}

// Namespaces that the project's files import and from which they use nothing.
namespace GeneXus.Messages { }
namespace GeneXus.Reorg { }
namespace GeneXus.Resources { }
namespace GeneXus.XMLSerialize { }
namespace GeneXus.Encryption { }
namespace GeneXus.Search { }
namespace GeneXus.Cache { }
namespace GeneXus.Attributes { }
namespace GeneXus.Security { }
namespace GeneXus.Objects { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Data.ADO { }
namespace System.Web.Services.Protocols { }
namespace genexus.security.api { }
