// Stand-in for the application framework's runtime: string, boolean and regular-expression
// helpers and the 1-based collections that the project's files call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string Trim( string s )
		{
			return ( s ?? "" ).Trim();
		}

		public static string RTrim( string s )
		{
			return ( s ?? "" ).TrimEnd();
		}

		public static string Lower( string s )
		{
			return ( s ?? "" ).ToLowerInvariant();
		}

		public static int StrCmp( string a, string b )
		{
			return string.CompareOrdinal(RTrim(a), RTrim(b));
		}

		public static bool StartsWith( string s, string prefix )
		{
			return ( s ?? "" ).StartsWith(prefix ?? "", StringComparison.Ordinal);
		}

		public static bool Contains( string s, string part )
		{
			return ( s ?? "" ).Contains(part ?? "", StringComparison.Ordinal);
		}

		public static string BoolToStr( bool value )
		{
			return value ? "true" : "false";
		}
	}

	public static class BooleanUtil
	{
		public static bool Val( string s )
		{
			string v = StringUtil.Trim(s);
			return string.Equals(v, "true", StringComparison.OrdinalIgnoreCase) || v == "1";
		}
	}

	public class GxRegexMatch
	{
		public GxRegexMatch( Match match )
		{
			Value = match.Value;
		}

		public string Value { get; }
	}

	public static class GxRegex
	{
		public static GxSimpleCollection<string> Split( string input, string pattern )
		{
			GxSimpleCollection<string> result = new GxSimpleCollection<string>();
			result.AddRange(Regex.Split(input ?? "", pattern));
			return result;
		}

		public static string Replace( string input, string pattern, string replacement )
		{
			return Regex.Replace(input ?? "", pattern, replacement);
		}

		public static GxUnknownObjectCollection Matches( string input, string pattern )
		{
			GxUnknownObjectCollection result = new GxUnknownObjectCollection();
			foreach ( Match match in Regex.Matches(input ?? "", pattern) )
			{
				result.Add(new GxRegexMatch(match));
			}
			return result;
		}
	}

	// What the structured types need to read and write any collection.
	public interface IGxCollection : IList
	{
		Type ItemType { get; }
		string ItemName { get; }
	}

	public class GxSimpleCollection<T> : List<T>, IGxCollection
	{
		public Type ItemType => typeof(T);
		public string ItemName => "";

		public T Item( int index )
		{
			return index >= 1 && index <= Count ? this[index - 1] : default(T);
		}

		public string GetString( int index )
		{
			return index >= 1 && index <= Count ? Convert.ToString(this[index - 1]) : "";
		}

		public void Add( T item, int index )
		{
			if ( index <= 0 || index > Count )
				Add(item);
			else
				Insert(index - 1, item);
		}

		public void RemoveItem( int index )
		{
			if ( index >= 1 && index <= Count )
				RemoveAt(index - 1);
		}

		public string ToJSonString( bool includeState )
		{
			return GxUserType.ToJsonText(GxUserType.ToJsonValue(this));
		}
	}

	public class GXBaseCollection<T> : GxSimpleCollection<T>, IGxCollection where T : GxUserType
	{
		private readonly string itemName;
		private readonly IGxContext context;

		public GXBaseCollection( IGxContext context, string itemName, string nameSpace )
		{
			this.context = context;
			this.itemName = itemName;
		}

		public new string ItemName => itemName;

		public bool FromJSonString( string json )
		{
			try
			{
				GxUserType.ReadCollection(this, JsonNode.Parse(json), context);
				return true;
			}
			catch ( Exception )
			{
				return false;
			}
		}
	}

	public class GxUnknownObjectCollection : List<object>
	{
		public object Item( int index )
		{
			return index >= 1 && index <= Count ? this[index - 1] : null;
		}
	}
}
