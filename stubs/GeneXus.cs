// Stand-in for the GeneXus .NET runtime, which no registry serves: only what
// facturaelectronica_bc calls. The data store runs its cursors on SQLite.
using GeneXus.Application;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
namespace GeneXus.Application
{
   public interface IGxContext
   {
      SqliteConnection Connection { get; }
   }

   public class GxContext : IGxContext
   {
      public GxContext( string connectionString )
      {
         Connection = new SqliteConnection( connectionString ) ;
         Connection.Open( ) ;
      }

      public SqliteConnection Connection { get; }
   }
}
// The generated code names these namespaces; C# takes a namespace only with a type in it.
namespace GeneXus.Cache { internal class Namespace { } }
namespace GeneXus.Mime { internal class Namespace { } }
namespace GeneXus.Procedure { internal class Namespace { } }
namespace GeneXus.Http
{
   public class GXHttpHandler
   {
      protected IGxContext context ;
   }
}
namespace GeneXus.Utils
{
   public interface IGxSilentTrn { }
}
namespace GeneXus.Data
{
   public class DataStoreProvider
   {
      private class Cursor
      {
         public string Sql ;
         public List<(FieldInfo Buffer, string Column, bool IsNullFlag)> Buffers = new( ) ;
         public SqliteDataReader Reader ;
         public short Status = 101 ;
      }

      private static readonly MethodInfo getFieldValue = typeof( SqliteDataReader ).GetMethod( "GetFieldValue" ) ;
      private readonly IGxContext context ;
      private readonly Object owner ;
      private readonly Dictionary<int, Cursor> cursors = new( ) ;

      public DataStoreProvider( IGxContext context, Object owner )
      {
         this.context = context ;
         this.owner = owner ;
      }

      /* The cursor's buffers are the owner's fields <name>_A<n><Column> (the column's value)
         and <name>_n<n><Column> (whether it is NULL), one-element arrays created here. */
      public void addCursor( int cursor, string name, string sql )
      {
         Cursor c = new Cursor { Sql = sql } ;
         for ( Type type = owner.GetType( ) ; type != null ; type = type.BaseType )
         {
            foreach ( FieldInfo field in type.GetFields( BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly ) )
            {
               Match match = Regex.Match( field.Name, "^" + name + "_([An])[0-9]+(.+)$" ) ;
               if ( match.Success )
               {
                  field.SetValue( owner, Array.CreateInstance( field.FieldType.GetElementType( ), 1 ) ) ;
                  c.Buffers.Add( (field, match.Groups[2].Value, match.Groups[1].Value == "n") ) ;
               }
            }
         }
         cursors[cursor] = c ;
      }

      public void execute( int cursor, Object[] parms )
      {
         Cursor c = cursors[cursor] ;
         c.Reader?.Dispose( ) ;
         SqliteCommand command = context.Connection.CreateCommand( ) ;
         command.CommandText = c.Sql ;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            command.Parameters.AddWithValue( "?" + (i + 1), parms[i] ) ;
         }
         c.Reader = command.ExecuteReader( ) ;
         readNext( cursor ) ;
      }

      public void readNext( int cursor )
      {
         Cursor c = cursors[cursor] ;
         c.Status = 101 ;
         if ( c.Reader.Read( ) )
         {
            c.Status = 0 ;
            foreach ( (FieldInfo buffer, string column, bool isNullFlag) in c.Buffers )
            {
               int ordinal = c.Reader.GetOrdinal( column ) ;
               Type type = buffer.FieldType.GetElementType( ) ;
               bool isNull = c.Reader.IsDBNull( ordinal ) ;
               Object value = isNullFlag ? isNull
                  : isNull ? (type == typeof( string ) ? "" : Activator.CreateInstance( type ))
                  : getFieldValue.MakeGenericMethod( type ).Invoke( c.Reader, new Object[] {ordinal} ) ;
               ((Array)buffer.GetValue( owner )).SetValue( value, 0 ) ;
            }
         }
      }

      public short getStatus( int cursor )
      {
         return cursors[cursor].Status ;
      }
   }
}
