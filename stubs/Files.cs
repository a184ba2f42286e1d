// Stand-in for the application framework's runtime: files, folders and the XML reader, with
// relative paths taken from the base path each one is created with.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class GxFile
{
	private readonly string basePath;
	private string source = "";

	public GxFile( string basePath )
	{
		this.basePath = basePath;
	}

	public string Source
	{
		get { return source; }
		set { source = Path.Combine(basePath, value ?? ""); }
	}

	public void Delete( )
	{
		if ( File.Exists(source) )
			File.Delete(source);
	}
}

public class GxDirectory
{
	private readonly string basePath;
	private string source = "";

	public GxDirectory( string basePath )
	{
		this.basePath = basePath;
	}

	public string Source
	{
		get { return source; }
		set { source = Path.Combine(basePath, value ?? ""); }
	}

	public void Create( )
	{
		Directory.CreateDirectory(source);
	}

	public void Delete( )
	{
		if ( Directory.Exists(source) )
			Directory.Delete(source);
	}

	public GxFileCollection GetFiles( string filter )
	{
		GxFileCollection files = new GxFileCollection();
		if ( Directory.Exists(source) )
		{
			foreach ( string path in Directory.GetFiles(source, string.IsNullOrEmpty(filter) ? "*" : filter) )
			{
				GxFile file = new GxFile(basePath);
				file.Source = path;
				files.Add(file);
			}
		}
		return files;
	}
}

public class GxFileCollection : List<GxFile>
{
	public int ItemCount => Count;

	public GxFile Item( int index )
	{
		return this[index - 1];
	}
}

namespace GeneXus.XML
{
	// Reads a file as XML; a file that is missing or is no XML leaves nothing to read.
	public class GXXMLReader
	{
		private readonly string basePath;
		private XmlReader reader;

		public GXXMLReader( string basePath )
		{
			this.basePath = basePath;
		}

		public void Open( string fileName )
		{
			try
			{
				reader = XmlReader.Create(new StringReader(File.ReadAllText(Path.Combine(basePath, fileName ?? ""))));
			}
			catch ( Exception )
			{
				reader = null;
			}
		}

		public void Read( )
		{
			try
			{
				reader?.MoveToContent();
			}
			catch ( XmlException )
			{
				reader = null;
			}
		}

		public string ReadRawXML( )
		{
			try
			{
				return reader != null && reader.NodeType == XmlNodeType.Element ? reader.ReadOuterXml() : "";
			}
			catch ( XmlException )
			{
				return "";
			}
		}

		public void Close( )
		{
			reader?.Dispose();
			reader = null;
		}
	}
}
