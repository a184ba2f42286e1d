// Stand-in for the application framework's runtime: the data layer. It runs the SQL of a
// helper's CursorDefs on PostgreSQL through Npgsql, one connection per configured data store,
// each statement committed as it runs.
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier.ADO;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		string Name { get; }
		NpgsqlConnection Connection { get; }
		void Close( );
	}

	public class GxDataStore : IGxDataStore
	{
		private readonly string connectionString;
		private NpgsqlConnection connection;

		public GxDataStore( string name, string connectionString )
		{
			Name = name;
			this.connectionString = connectionString;
		}

		public string Name { get; }

		public NpgsqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					connection = new NpgsqlConnection(connectionString);
					connection.Open();
				}
				return connection;
			}
		}

		public void Close( )
		{
			connection?.Dispose();
			connection = null;
		}
	}
}

namespace GeneXus.Data.NTier
{
	public enum GXType
	{
		Int32,
		Int64,
		Boolean,
		NChar,
		VarChar
	}

	[Flags]
	public enum GxErrorMask
	{
		GX_NOMASK = 0
	}

	public static class GxCacheFrequency
	{
		public const int OFF = 0;
	}

	public class ParDef
	{
		/// <summary>
		/// This stub drops size and decimals and binds only the name and type, while the
		/// framework's ParDef keeps them.
		/// </summary>
		public ParDef( string name, GXType type, int size, int dec )
		{
			Name = name;
			Type = type;
		}

		public string Name { get; }
		public GXType Type { get; }
	}

	public interface ICursor
	{
		CursorDef Definition { get; }
	}

	public interface IFieldGetter
	{
		int getInt( int index );
		long getLong( int index );
		bool getBool( int index );
		string getString( int index, int size );
	}

	public interface IFieldSetter
	{
		void SetParameter( int index, object value );
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
		string getDataStoreName( );
		void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
	}

	public abstract class DataStoreHelperBase
	{
		public virtual string getDataStoreName( )
		{
			return "Default";
		}

		// Binds the values in the order the statement lists its parameters.
		public void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
		{
			for ( int i = 0; i < parms.Length; i++ )
			{
				stmt.SetParameter(i, parms[i]);
			}
		}
	}

	public static class DataStoreUtil
	{
		public static void LoadDataStores( IGxContext context )
		{
			foreach ( KeyValuePair<string, string> store in Config.DataStores() )
			{
				context.AddDataStore(new Data.GxDataStore(store.Key, store.Value));
			}
		}
	}

	public interface IDataStoreProvider
	{
		void execute( int cursor );
		void execute( int cursor, Object[] parms );
		void readNext( int cursor );
		int getStatus( int cursor );
		void close( int cursor );
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		private const int EndOfRows = 101;
		private const int DuplicateKey = 1;
		private readonly IDataStoreHelper helper;
		private readonly Object[][] buffers;
		private readonly ICursor[] cursors;
		private readonly IGxDataStore dataStore;
		private readonly List<object[]>[] rows;
		private readonly int[] position;
		private readonly int[] status;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			dataStore = context.GetDataStore(helper.getDataStoreName());
			rows = new List<object[]>[cursors.Length];
			position = new int[cursors.Length];
			status = new int[cursors.Length];
		}

		public void execute( int cursor )
		{
			execute(cursor, new Object[0]);
		}

		public void execute( int cursor, Object[] parms )
		{
			CursorDef def = cursors[cursor].Definition;
			using ( NpgsqlCommand command = new NpgsqlCommand(def.Sql, dataStore.Connection) )
			{
				helper.setParameters(cursor, new ParameterSetter(command, def.Parameters), parms);
				if ( cursors[cursor] is ForEachCursor )
				{
					rows[cursor] = new List<object[]>();
					using ( NpgsqlDataReader reader = command.ExecuteReader() )
					{
						while ( reader.Read() )
						{
							object[] row = new object[reader.FieldCount];
							reader.GetValues(row);
							rows[cursor].Add(row);
						}
					}
					position[cursor] = -1;
					readNext(cursor);
				}
				else
				{
					try
					{
						command.ExecuteNonQuery();
						status[cursor] = 0;
					}
					catch ( PostgresException e ) when ( e.SqlState == PostgresErrorCodes.UniqueViolation )
					{
						status[cursor] = DuplicateKey;
					}
				}
			}
		}

		public void readNext( int cursor )
		{
			position[cursor]++;
			if ( position[cursor] < rows[cursor].Count )
			{
				status[cursor] = 0;
				helper.getResults(cursor, new RowGetter(rows[cursor][position[cursor]]), buffers[cursor]);
			}
			else
			{
				status[cursor] = EndOfRows;
			}
		}

		public int getStatus( int cursor )
		{
			return status[cursor];
		}

		public void close( int cursor )
		{
			rows[cursor] = new List<object[]>();
		}

		private class RowGetter : IFieldGetter
		{
			private readonly object[] row;

			public RowGetter( object[] row )
			{
				this.row = row;
			}

			private object Value( int index )
			{
				return row[index - 1] is DBNull ? null : row[index - 1];
			}

			public int getInt( int index ) => Convert.ToInt32(Value(index) ?? 0);
			public long getLong( int index ) => Convert.ToInt64(Value(index) ?? 0);
			public bool getBool( int index ) => Convert.ToBoolean(Value(index) ?? false);
			public string getString( int index, int size ) => Convert.ToString(Value(index)) ?? "";
		}

		private class ParameterSetter : IFieldSetter
		{
			private readonly NpgsqlCommand command;
			private readonly Object[] definitions;

			public ParameterSetter( NpgsqlCommand command, Object[] definitions )
			{
				this.command = command;
				this.definitions = definitions;
			}

			// A parameter is a ParDef or an Object[] {name, NpgsqlDbType, size, decimals}.
			public void SetParameter( int index, object value )
			{
				string name;
				NpgsqlDbType type;
				if ( definitions[index] is ParDef par )
				{
					name = par.Name;
					type = DbType(par.Type);
				}
				else
				{
					Object[] def = (Object[])definitions[index];
					name = (string)def[0];
					type = (NpgsqlDbType)def[1];
				}
				command.Parameters.Add(new NpgsqlParameter(name, type) { Value = ClrValue(type, value) });
			}

			private static NpgsqlDbType DbType( GXType type )
			{
				switch ( type )
				{
					case GXType.Int32: return NpgsqlDbType.Integer;
					case GXType.Int64: return NpgsqlDbType.Bigint;
					case GXType.Boolean: return NpgsqlDbType.Boolean;
					default: return NpgsqlDbType.Text;
				}
			}

			private static object ClrValue( NpgsqlDbType type, object value )
			{
				if ( value == null )
					return DBNull.Value;
				switch ( type )
				{
					case NpgsqlDbType.Integer: return Convert.ToInt32(value);
					case NpgsqlDbType.Bigint: return Convert.ToInt64(value);
					case NpgsqlDbType.Boolean: return Convert.ToBoolean(value);
					case NpgsqlDbType.Text: return Convert.ToString(value);
					default: return value;
				}
			}
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public class CursorDef
	{
		// A statement that reads rows.
		public CursorDef( string name, string sql, bool forUpdate, GxErrorMask mask, bool hasNested, object parent, Object[] parameters, int blockSize, int cacheFrequency, bool prepared, bool withNoLock )
		{
			Name = name;
			Sql = sql;
			Parameters = parameters;
		}

		// A statement that changes rows.
		public CursorDef( string name, string sql, GxErrorMask mask, Object[] parameters )
		{
			Name = name;
			Sql = sql;
			Parameters = parameters;
		}

		public string Name { get; }
		public string Sql { get; }
		public Object[] Parameters { get; }
	}

	public class Cursor : ICursor
	{
		public Cursor( CursorDef definition )
		{
			Definition = definition;
		}

		public CursorDef Definition { get; }
	}

	public class ForEachCursor : Cursor
	{
		public ForEachCursor( CursorDef definition ) : base(definition)
		{
		}
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor( CursorDef definition ) : base(definition)
		{
		}
	}
}
