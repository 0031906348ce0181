/* Stand-in for the GeneXus .NET runtime, which no registry serves: only what facturaelectronica_bc calls, its data store on SQLite. */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using GeneXus.Application;
namespace GeneXus.Cache { }
namespace GeneXus.Data.PacketFactory { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Messages { }
namespace GeneXus.Metadata { }
namespace GeneXus.Procedure { }
namespace GeneXus.Reorg { }
namespace GeneXus.Search { }
namespace GeneXus.Transactions { }
namespace GeneXus.Utils { }
namespace GeneXus.Web.Security { }
namespace GeneXus.Application
{
	public class GxContext
	{
		public string ConnectionString;
		public GxContext( string connectionString ) { ConnectionString = connectionString; }
	}
	public interface IGxSilentTrn
	{
		void LoadKey( Object[] obj );
		void Check( );
		short Errors( );
		string GetMode( );
		void SetMode( string lMode );
	}
}
namespace GeneXus.Http
{
	public class GXHttpHandler
	{
		protected GxContext context;
	}
}
namespace GeneXus.Data.NTier
{
	public class CursorDef
	{
		public string Name, SQL;
		public CursorDef( string name, string sql ) { Name = name; SQL = sql; }
	}
	public interface IDataStoreHelper
	{
		CursorDef[] getCursors( );
	}
	public interface IDataStoreProvider
	{
		void execute( int cursor, Object[] parms );
		int getStatus( int cursor );
		void close( int cursor );
	}
	public class DataStoreProvider : IDataStoreProvider
	{
		SqliteConnection connection;
		CursorDef[] cursors;
		Object owner;
		Dictionary<int, SqliteDataReader> readers = new Dictionary<int, SqliteDataReader>();
		Dictionary<int, int> status = new Dictionary<int, int>();
		public DataStoreProvider( GxContext context, IDataStoreHelper helper, Object owner )
		{
			connection = new SqliteConnection( context.ConnectionString );
			connection.Open();
			cursors = helper.getCursors();
			this.owner = owner;
		}
		public void execute( int cursor, Object[] parms )
		{
			SqliteCommand command = connection.CreateCommand();
			command.CommandText = cursors[cursor].SQL;
			int i = 0;
			foreach ( Match parm in Regex.Matches( command.CommandText, @"@\w+" ) )
				command.Parameters.AddWithValue( parm.Value, parms[i++] );
			SqliteDataReader reader = readers[cursor] = command.ExecuteReader();
			status[cursor] = reader.Read() ? 0 : 101;
			if ( status[cursor] == 101 )
				return;
			// The GeneXus runtime copies each fetched row into result buffers handed to its
			// DataStoreProvider, but this stub instead scans the owner's non-public fields named
			// cursor name, underscore, A or n, digits, column name. It sets each to a new
			// one-element array holding the converted column value, with empty string or the
			// type's default for NULL, or, for n fields, whether the column is NULL.
			foreach ( FieldInfo field in owner.GetType().GetFields( BindingFlags.Instance | BindingFlags.NonPublic ) )
			{
				Match name = Regex.Match( field.Name, "^" + cursors[cursor].Name + @"_([An])\d+(\w+)$" );
				if ( !name.Success )
					continue;
				int column = reader.GetOrdinal( name.Groups[2].Value );
				Type type = field.FieldType.GetElementType();
				Object value = reader.IsDBNull( column );
				if ( name.Groups[1].Value == "A" )
					value = !reader.IsDBNull( column ) ? Convert.ChangeType( reader.GetValue( column ), type, CultureInfo.InvariantCulture ) : type == typeof( string ) ? "" : Activator.CreateInstance( type );
				Array buffer = Array.CreateInstance( type, 1 );
				buffer.SetValue( value, 0 );
				field.SetValue( owner, buffer );
			}
		}
		public int getStatus( int cursor ) { return status[cursor]; }
		public void close( int cursor ) { readers[cursor].Dispose(); }
	}
}
