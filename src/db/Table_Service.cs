using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

using NLog;

namespace netRadio.db
{
    /// <summary>
    /// Station list. _id is set by the caller, not autoincremented, so inserts must supply unique
    /// ids themselves.
    /// </summary>
    public class Table_Service : db.DB_Table
    {
        public long _id;
        public string service;
        /// <summary>
        /// Lists only stations with _id below 200; higher ids are still found by id lookup.
        /// </summary>
        public static string sql01 = "select _id, service from service where _id < 200;";

        public Table_Service()
        {
            initialize();
        }

        public override void initialize()
        {
            this._table_name = "service";
            // With no autoincrement this table never gets a sqlite_sequence row, so
            // get_sequence_for_Table does not apply to it.
            this._table_create_sql = "create table service (_id integer, service text);";
            this._table_type = "table";
        }

        public Table_Service(long id, string name)
        {
            initialize();
            this._id = id;
            this.service = name;
        }

        public Table_Service(SQLiteDataReader reader)
        {
            initialize();
            this._id = Int64.Parse(reader["_id"].ToString());
            this.service = reader["service"].ToString();
        }

        public override string make_insert_sql()
        {
            return "insert into service ( _id, service) values('"
                + _id + "', '" + escape_text(service) + "')";
        }

        public override string make_update_sql()
        {
            return "update service set _id = '" + _id + "', "
                + " service = '" + escape_text(service) + "' " 
                + " where _id = '" + _id + "';";
        }

        public override string make_delete_sql()
        {
            return "delete from service where _id = '" + _id + "';";
        }

        /// <summary>
        /// The id is a long, so it is placed in the SQL unquoted.
        /// </summary>
        public static string make_select_data_by_ID_sql(long ID)
        {
            return "select _id, service from service where _id = " + ID + ";";
        }

        public override void exec_initial_data()
        {

        }
    }
}
