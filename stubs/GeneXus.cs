// Stand-in for the GeneXus .NET runtime (not served by NuGet): only the members that the program calls, over PostgreSQL.
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Microsoft.AspNetCore.Http;
using Npgsql;

namespace GeneXus.Web { }
namespace GeneXus.Http { }
namespace GeneXus.XML { }

namespace GeneXus.Application
{
   public interface IGxContext
   {
      HttpContext HttpContext { get; }
      IGxDataStore GetDataStore( string name );
      void CommitDataStores( string callerName, IDataStoreProvider dataStore );
      void RollbackDataStores( string callerName, IDataStoreProvider dataStore );
      void CloseConnections( );
      void SetDefaultTheme( string theme, bool isDefault );
   }

   public class GxContext : IGxContext
   {
      GxDataStore dsDefault;
      public HttpContext HttpContext { get; set; }
      /// <summary>
      /// Every name gives the same single store in this stub, unlike GeneXus, which keeps a
      /// separate data store for each configured name.
      /// </summary>
      public IGxDataStore GetDataStore( string name ) => dsDefault ??= new GxDataStore();
      public void CommitDataStores( string callerName, IDataStoreProvider dataStore ) => dsDefault?.Commit();
      public void RollbackDataStores( string callerName, IDataStoreProvider dataStore ) => dsDefault?.Rollback();
      public void CloseConnections( ) => dsDefault?.Close();
      public void SetDefaultTheme( string theme, bool isDefault ) { }
   }
}

namespace GeneXus.Data
{
   public interface IGxDataStore { }

   // The "Default" data store: one connection, and one transaction from the first statement to commit or rollback.
   public class GxDataStore : IGxDataStore
   {
      static readonly string ConnectionString = Environment.GetEnvironmentVariable("CENTROARMAZENAGEM_CONNECTION") ?? "Host=localhost;Database=centroarmazenagem;Username=gxuser;Password=gxuser";
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;

      public NpgsqlCommand Command( string sql )
      {
         if ( connection == null )
         {
            connection = new NpgsqlConnection(ConnectionString);
            connection.Open();
         }
         transaction ??= connection.BeginTransaction();
         return new NpgsqlCommand(sql, connection, transaction);
      }

      public void Commit( )
      {
         transaction?.Commit();
         transaction = null;
      }

      public void Rollback( )
      {
         transaction?.Rollback();
         transaction = null;
      }

      public void Close( )
      {
         Rollback();
         connection?.Dispose();
         connection = null;
      }
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context ) { }
   }
}

namespace GeneXus.Data.NTier
{
   // A cursor helper (the …__default classes): the SQL of each cursor, $1… its parameters in order, and how a row fills the buffers.
   public abstract class DataStoreHelperBase
   {
      public abstract string getStatement( int cursor, Object[] dynConstraints );
      public abstract void getResults( int cursor, GxFieldGetter rslt, Object[] buf );
      protected void AddWhere( System.Text.StringBuilder whereString, string condition ) => whereString.Append(whereString.Length == 0 ? " WHERE " : " AND ").Append(condition);
   }

   public class GxFieldGetter
   {
      readonly Object[] row;
      public GxFieldGetter( Object[] row ) => this.row = row;
      public bool wasNull( int col ) => row[col - 1] is DBNull;
      public long getLong( int col ) => wasNull(col) ? 0 : Convert.ToInt64(row[col - 1]);
      public short getShort( int col ) => (short)getLong(col);
      public int getInt( int col ) => (int)getLong(col);
      public string getVarchar( int col ) => wasNull(col) ? "" : (string)row[col - 1];
      public DateTime getGXDate( int col ) => wasNull(col) ? DateTime.MinValue : ((DateOnly)row[col - 1]).ToDateTime(TimeOnly.MinValue);
   }

   public interface IDataStoreProvider
   {
      void dynParam( int cursor, Object[] dynConstraints );
      void execute( int cursor, Object[] parms );
      short getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   // Runs the helper's cursors in the context's "Default" data store; a cursor reads all its rows when it executes.
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context;
      readonly DataStoreHelperBase helper;
      readonly Object[][] buffers;
      readonly Object[][] dynConstraints;
      readonly List<Object[]>[] rows;
      readonly int[] position;

      public DataStoreProvider( IGxContext context, DataStoreHelperBase helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         dynConstraints = new Object[buffers.Length][];
         rows = new List<Object[]>[buffers.Length];
         position = new int[buffers.Length];
      }

      public void dynParam( int cursor, Object[] dynConstraints ) => this.dynConstraints[cursor] = (Object[])dynConstraints[0];

      public void execute( int cursor, Object[] parms )
      {
         using NpgsqlCommand command = ((GxDataStore)context.GetDataStore("Default")).Command(helper.getStatement(cursor, dynConstraints[cursor]));
         foreach ( Object parm in parms )
            command.Parameters.Add(new NpgsqlParameter { Value = parm ?? DBNull.Value });
         rows[cursor] = new List<Object[]>();
         using ( NpgsqlDataReader reader = command.ExecuteReader() )
            while ( reader.Read() )
            {
               Object[] row = new Object[reader.FieldCount];
               reader.GetValues(row);
               rows[cursor].Add(row);
            }
         position[cursor] = -1;
         readNext(cursor);
      }

      public short getStatus( int cursor ) => (short)(position[cursor] < rows[cursor].Count ? 0 : 101);

      public void readNext( int cursor )
      {
         if ( ++position[cursor] < rows[cursor].Count )
            helper.getResults(cursor, new GxFieldGetter(rows[cursor][position[cursor]]), buffers[cursor]);
      }

      public void close( int cursor ) => rows[cursor] = new List<Object[]>();
   }
}

namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      public IGxContext context;
      protected bool IsMain;
      protected bool IsApiObject;
      public abstract void initialize( );
      public abstract void cleanup( );
      protected abstract void ExecutePrivate( );
      protected void ExecuteImpl( ) => ExecutePrivate();

      protected void SubmitImpl( )
      {
         initialize();
         ExecutePrivate();
      }

      // The cursors have read their rows already, and a web or test host has no process to end.
      protected void CloseCursors( ) { }
      protected void ExitApp( ) { }
   }
}

namespace GeneXus.Utils
{
   public class GXBaseCollection<T> : List<T>
   {
      public GXBaseCollection( ) { }
      /// <summary>
      /// The context, type name and namespace are ignored here, while the GeneXus collection keeps
      /// the type name and namespace for serializing its items.
      /// </summary>
      public GXBaseCollection( IGxContext context, string type, string nameSpace ) { }
      // Index 0 appends; others insert at that place, counting from 1.
      public void Add( T item, int idx ) => Insert(idx == 0 ? Count : idx - 1, item);
   }

   public class SdtMessages_Message
   {
      public string Id { get; set; }
      public short Type { get; set; }
      public string Description { get; set; }
   }

   public static class StringUtil
   {
      public static string RTrim( string s ) => s?.TrimEnd();
      public static int StrCmp( string a, string b ) => string.CompareOrdinal(RTrim(a) ?? "", RTrim(b) ?? "");
   }
}
