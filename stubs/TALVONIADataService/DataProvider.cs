// Stand-in for TALVONIADataService.DataProvider, the maker's remote data server, which cannot be had.
// Published over .NET Remoting by Host/, it runs the code's SQL text and procedures on MariaDB
// (MySqlConnector): SQL text after the rewrite of the SQL Server forms the code sends (SqlServerText),
// procedures with their parameters matched by name.
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;
using TALVONIADataService.DataEngine;

namespace TALVONIADataService
{
    public class DataProvider : MarshalByRefObject
    {
        /// <summary>The MariaDB connection string, set by the host from its config.</summary>
        public static string ConnectionString = "";

        private string _TALVONIAException = "";

        /// <summary>The error text of the last call, empty when it succeeded.</summary>
        public string TALVONIAException { get { return _TALVONIAException; } }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public DataSet GetListDataSet(string SQL, string db)
        {
            return GetListDataSet(null, SQL, CommandType.Text, db);
        }

        public DataSet GetListDataSet(DataEntity Item, string Cmd, CommandType Type, string db)
        {
            return Run(Item, Cmd, Type, c =>
            {
                DataSet ds = new DataSet();
                new MySqlDataAdapter(c).Fill(ds);
                return ds;
            });
        }

        public DataEntity GetDataEntity(string SQL, string db)
        {
            return GetDataEntity(null, SQL, CommandType.Text, db);
        }

        /// <summary>The first row of the result, or null when there is none.</summary>
        public DataEntity GetDataEntity(DataEntity Item, string Cmd, CommandType Type, string db)
        {
            ListDataEntity rows = GetListDataEntity(Item, Cmd, Type, db);
            return rows.Count == 0 ? null : rows[0];
        }

        public DataEntity GetDataEntity_ByID(string ParamName, string ID, string ProcName, string db)
        {
            return GetDataEntity(One(ParamName, ID), ProcName, CommandType.StoredProcedure, db);
        }

        public ListDataEntity GetListDataEntity(string SQL, string db)
        {
            return GetListDataEntity(null, SQL, CommandType.Text, db);
        }

        public ListDataEntity GetListDataEntity(DataEntity Item, string Cmd, CommandType Type, string db)
        {
            ListDataEntity list = new ListDataEntity();
            DataSet ds = GetListDataSet(Item, Cmd, Type, db);
            if (ds.Tables.Count == 0) return list;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                DataEntity row = new DataEntity();
                foreach (DataColumn col in ds.Tables[0].Columns)
                    row.Add(new Entity(col.ColumnName, DbTypeOf(col.DataType), r.IsNull(col) ? null : r[col]));
                list.Add(row);
            }
            return list;
        }

        /// <summary>
        /// SQL text gives the count of rows it changed; a procedure gives its integer result, the first
        /// value of the last result set it returns (0 when it returns none).
        /// </summary>
        public int Execute(DataEntity Item, string Cmd, CommandType Type, string db)
        {
            return Run(Item, Cmd, Type, c =>
            {
                if (Type == CommandType.Text) return c.ExecuteNonQuery();
                int result = 0;
                using (MySqlDataReader r = c.ExecuteReader())
                {
                    do
                    {
                        if (r.FieldCount > 0 && r.Read())
                            result = r.IsDBNull(0) ? 0 : Convert.ToInt32(r.GetValue(0));
                    } while (r.NextResult());
                }
                return result;
            });
        }

        public int Execute(string ParamName, string Value, string ProcName, string db)
        {
            return Execute(One(ParamName, Value), ProcName, CommandType.StoredProcedure, db);
        }

        private static DataEntity One(string name, string value)
        {
            return new DataEntity { new Entity(name.TrimStart('@'), DbType.String, value) };
        }

        private T Run<T>(DataEntity item, string cmd, CommandType type, Func<MySqlCommand, T> work)
        {
            _TALVONIAException = "";
            try
            {
                using (MySqlConnection cn = new MySqlConnection(ConnectionString))
                {
                    cn.Open();
                    using (MySqlCommand c = type == CommandType.StoredProcedure ? Procedure(cn, cmd, item) : Text(cn, cmd, item))
                        return work(c);
                }
            }
            catch (Exception ex)
            {
                _TALVONIAException = ex.Message;
                // Only the message crosses the channel, so the caller needs no MySqlConnector types.
                throw new DataException(ex.Message);
            }
        }

        /// <summary>SQL text with the item's values as @Name parameters.</summary>
        private static MySqlCommand Text(MySqlConnection cn, string sql, DataEntity item)
        {
            MySqlCommand c = new MySqlCommand(SqlServerText.Rewrite(sql), cn);
            if (item != null)
                foreach (Entity e in item)
                    c.Parameters.AddWithValue("@" + e.Name.Trim().TrimStart('@'), Value(e));
            return c;
        }

        /// <summary>
        /// A CALL with the procedure's own parameters in order, each taking the item's value of the same
        /// name (names trimmed, without @); a parameter the item lacks is NULL.
        /// </summary>
        private static MySqlCommand Procedure(MySqlConnection cn, string name, DataEntity item)
        {
            name = name.Trim();
            List<string> names = new List<string>();
            using (MySqlCommand q = new MySqlCommand("SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA=DATABASE() AND SPECIFIC_NAME=@name AND ROUTINE_TYPE='PROCEDURE' ORDER BY ORDINAL_POSITION", cn))
            {
                q.Parameters.AddWithValue("@name", name);
                using (MySqlDataReader r = q.ExecuteReader())
                    while (r.Read()) names.Add(r.GetString(0));
            }
            MySqlCommand c = new MySqlCommand("", cn);
            List<string> args = new List<string>();
            for (int i = 0; i < names.Count; i++)
            {
                Entity e = null;
                if (item != null)
                    foreach (Entity x in item)
                        if (e == null && DataEntity.Same(x.Name.Trim().TrimStart('@'), names[i])) e = x;
                args.Add("@p" + i);
                c.Parameters.AddWithValue("@p" + i, e == null ? DBNull.Value : Value(e));
            }
            c.CommandText = "CALL `" + name.Replace("`", "``") + "`(" + string.Join(",", args) + ")";
            return c;
        }

        private static object Value(Entity e)
        {
            if (e.EntityValue == null) return DBNull.Value;
            if (e.EntityValue is Guid) return e.EntityValue.ToString();
            return e.EntityValue;
        }

        private static DbType DbTypeOf(Type t)
        {
            if (t == typeof(int)) return DbType.Int32;
            if (t == typeof(long)) return DbType.Int64;
            if (t == typeof(decimal)) return DbType.Decimal;
            if (t == typeof(double)) return DbType.Double;
            if (t == typeof(DateTime)) return DbType.DateTime;
            if (t == typeof(bool)) return DbType.Boolean;
            if (t == typeof(Guid)) return DbType.Guid;
            if (t == typeof(string)) return DbType.String;
            return DbType.Object;
        }
    }
}
