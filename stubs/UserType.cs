// Stand-in for the application framework's runtime: the base of the structured types (Sdt*),
// which reads and writes them as JSON and XML from the item names declared on their properties.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
	// The name of a structured type's item in JSON and XML; a collection of structured types
	// also names the element of each of its items.
	[AttributeUsage(AttributeTargets.Property)]
	public class GxItemAttribute : Attribute
	{
		public GxItemAttribute( string name, string itemName = "" )
		{
			Name = name;
			ItemName = itemName;
		}

		public string Name { get; }
		public string ItemName { get; }
	}

	public abstract class GxUserType
	{
		private static readonly ConcurrentDictionary<Type, (PropertyInfo Property, GxItemAttribute Item)[]> itemsByType = new ConcurrentDictionary<Type, (PropertyInfo, GxItemAttribute)[]>();
		private static readonly JsonSerializerOptions jsonOptions = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
		protected IGxContext context;

		protected GxUserType( IGxContext context )
		{
			this.context = context;
			foreach ( var (property, item) in Items(GetType()) )
			{
				Type type = property.PropertyType;
				if ( type == typeof(string) )
					property.SetValue(this, "");
				else if ( typeof(GxUserType).IsAssignableFrom(type) )
					property.SetValue(this, Activator.CreateInstance(type, context));
				else if ( typeof(IGxCollection).IsAssignableFrom(type) )
					property.SetValue(this, type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : Activator.CreateInstance(type, context, item.ItemName, ""));
			}
		}

		private static (PropertyInfo Property, GxItemAttribute Item)[] Items( Type type )
		{
			return itemsByType.GetOrAdd(type, t => t.GetProperties()
				.Select(p => (p, p.GetCustomAttribute<GxItemAttribute>()))
				.Where(pi => pi.Item2 != null).ToArray());
		}

		// The element name of a type written on its own: its class name without "Sdt".
		private string XmlName => GetType().Name.StartsWith("Sdt") ? GetType().Name.Substring(3) : GetType().Name;

		public string ToJSonString( bool includeState )
		{
			return ToJSonString(includeState, true);
		}

		public string ToJSonString( bool includeState, bool includeNonInitialized )
		{
			return ToJsonText(ToJsonValue(this));
		}

		public bool FromJSonString( string json )
		{
			try
			{
				ReadJson(JsonNode.Parse(json).AsObject());
				return true;
			}
			catch ( Exception )
			{
				return false;
			}
		}

		public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
		{
			XElement root = ToXElement(string.IsNullOrEmpty(name) ? XmlName : name);
			return ( includeHeader ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine : "" ) + root.ToString();
		}

		public bool FromXml( string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string nameSpace )
		{
			string expected = string.IsNullOrEmpty(name) ? XmlName : name;
			string error;
			try
			{
				XElement root = XElement.Parse(xml);
				if ( string.Equals(root.Name.LocalName, expected, StringComparison.OrdinalIgnoreCase) )
				{
					ReadXml(root);
					return true;
				}
				error = "The document element is " + root.Name.LocalName + ", not " + expected + ".";
			}
			catch ( Exception e )
			{
				error = e.Message;
			}
			if ( messages != null )
			{
				SdtMessages_Message message = new SdtMessages_Message(context);
				message.gxTpr_Id = "XMLReadError";
				message.gxTpr_Type = 1;
				message.gxTpr_Description = error;
				messages.Add(message, 0);
			}
			return false;
		}

		internal static string ToJsonText( JsonNode node )
		{
			return node == null ? "null" : node.ToJsonString(jsonOptions);
		}

		internal static JsonNode ToJsonValue( object value )
		{
			switch ( value )
			{
				case null:
					return null;
				case GxUserType sdt:
					JsonObject obj = new JsonObject();
					foreach ( var (property, item) in Items(sdt.GetType()) )
						obj[item.Name] = ToJsonValue(property.GetValue(sdt));
					return obj;
				case IGxCollection collection:
					return new JsonArray(collection.Cast<object>().Select(ToJsonValue).ToArray());
				case string s:
					return JsonValue.Create(s);
				case bool b:
					return JsonValue.Create(b);
				default:
					return JsonValue.Create(Convert.ToInt64(value));
			}
		}

		private void ReadJson( JsonObject obj )
		{
			foreach ( var (property, item) in Items(GetType()) )
			{
				JsonNode node = obj.FirstOrDefault(kv => string.Equals(kv.Key, item.Name, StringComparison.OrdinalIgnoreCase)).Value;
				if ( node == null )
					continue;
				object current = property.GetValue(this);
				if ( current is GxUserType sdt )
					sdt.ReadJson(node.AsObject());
				else if ( current is IGxCollection collection )
					ReadCollection(collection, node, context);
				else
					property.SetValue(this, Scalar(property.PropertyType, JsonText(node)));
			}
		}

		internal static void ReadCollection( IGxCollection collection, JsonNode node, IGxContext context )
		{
			collection.Clear();
			foreach ( JsonNode element in node.AsArray() )
			{
				if ( typeof(GxUserType).IsAssignableFrom(collection.ItemType) )
				{
					GxUserType sdt = (GxUserType)Activator.CreateInstance(collection.ItemType, context);
					sdt.ReadJson(element.AsObject());
					collection.Add(sdt);
				}
				else
					collection.Add(Scalar(collection.ItemType, JsonText(element)));
			}
		}

		private static string JsonText( JsonNode node )
		{
			if ( node == null )
				return "";
			JsonValueKind kind = node.GetValueKind();
			return kind == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();
		}

		private static object Scalar( Type type, string text )
		{
			if ( type == typeof(string) )
				return text;
			if ( type == typeof(bool) )
				return BooleanUtil.Val(text);
			text = text.Trim();
			return Convert.ChangeType(text.Length == 0 ? "0" : text, type, CultureInfo.InvariantCulture);
		}

		private static string XmlText( object value )
		{
			return value is bool b ? StringUtil.BoolToStr(b) : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private XElement ToXElement( string name )
		{
			XElement element = new XElement(name);
			foreach ( var (property, item) in Items(GetType()) )
			{
				object value = property.GetValue(this);
				if ( value is GxUserType sdt )
					element.Add(sdt.ToXElement(item.Name));
				else if ( value is IGxCollection collection && typeof(GxUserType).IsAssignableFrom(collection.ItemType) )
					element.Add(new XElement(item.Name, collection.Cast<GxUserType>().Select(u => u.ToXElement(collection.ItemName))));
				else if ( value is IGxCollection values )
					element.Add(values.Cast<object>().Select(v => new XElement(item.Name, XmlText(v))));
				else
					element.Add(new XElement(item.Name, XmlText(value)));
			}
			return element;
		}

		private void ReadXml( XElement element )
		{
			foreach ( var (property, item) in Items(GetType()) )
			{
				if ( property.GetValue(this) is IGxCollection collection )
					collection.Clear();
			}
			foreach ( XElement child in element.Elements() )
			{
				var (property, item) = Items(GetType()).FirstOrDefault(pi => string.Equals(pi.Item.Name, child.Name.LocalName, StringComparison.OrdinalIgnoreCase));
				if ( property == null )
					continue;
				object current = property.GetValue(this);
				if ( current is GxUserType sdt )
					sdt.ReadXml(child);
				else if ( current is IGxCollection collection && typeof(GxUserType).IsAssignableFrom(collection.ItemType) )
				{
					foreach ( XElement itemElement in child.Elements() )
					{
						GxUserType itemSdt = (GxUserType)Activator.CreateInstance(collection.ItemType, context);
						itemSdt.ReadXml(itemElement);
						collection.Add(itemSdt);
					}
				}
				else if ( current is IGxCollection values )
					values.Add(Scalar(values.ItemType, child.Value));
				else
					property.SetValue(this, Scalar(property.PropertyType, child.Value));
			}
		}
	}

	public class SdtMessages_Message : GxUserType
	{
		public SdtMessages_Message( IGxContext context ) : base(context)
		{
		}

		[GxItem("Id")]
		public string gxTpr_Id { get; set; }

		[GxItem("Type")]
		public short gxTpr_Type { get; set; }

		[GxItem("Description")]
		public string gxTpr_Description { get; set; }
	}
}
