/*
 * Maps the broadcast table, which links a pref_id to a serv_id in the service table. Rows read
 * from the database leave serv_info null, and handle.get_Table_Broadcast_List_For_Prefecture fills
 * it afterwards by looking up each serv_id.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

using NLog;

namespace netRadio.db
{
    public class Table_Broadcast : db.DB_Table
    {
        public long _id;
        public long pref_id;
        public long serv_id;
        public Table_Service serv_info;

        /// <summary>
        /// Service ids seeded under pref_id 1. In a service table seeded in the same run, these are
        /// the first fourteen rows: the seven NHK entries and the first seven Radiko entries of
        /// Table_Service._service_list.
        /// </summary>
        public long[] _initial_data_list = new long[] 
        { 
            1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14
        };

        public Table_Broadcast()
        {
            initialize();
         }

        public override void initialize()
        {
            this._table_name = "broadcast";
            this._table_create_sql = "create table "
                + "broadcast (_id integer primary key autoincrement, pref_id integer, serv_id inreger);";
            this._table_type = "table";
        }

        /// <summary>
        /// Builds an unsaved row (_id -1) for pref_id 1, with a placeholder Table_Service that
        /// carries only the id and name.
        /// </summary>
        public Table_Broadcast(long srv_id, string srv_name)
        {
            initialize();
            this._id = -1;
            this.pref_id = 1;
            this.serv_id = srv_id;
            this.serv_info = new Table_Service(srv_id, srv_name);
        }

        public Table_Broadcast(SQLiteDataReader reader)
        {
            initialize();
            this._id = Int64.Parse(reader["_id"].ToString());
            this.pref_id = Int64.Parse(reader["pref_id"].ToString());
            this.serv_id = Int64.Parse(reader["serv_id"].ToString());
        }

        public override string make_insert_sql()
        {
            return "insert into broadcast ( pref_id, serv_id) values('"
                + pref_id + "', '" + serv_id + "')";
        }

        public override string make_update_sql()
        {
            return "update broadcast set pref_id = '" + pref_id + "', "
                + " serv_id = '" + serv_id + "' "
                + " where _id = '" + _id + "';";
        }

        public override string make_delete_sql()
        {
            return "delete from  broadcast where _id = '" + _id + "';";
        }

        public static string get_sql_for_list(long pref_id)
        {
            return "select * from broadcast" + " where pref_id = '" + pref_id + "';";
        }

        /// <summary>
        /// Removes every broadcast row of the given pref_id, unlike make_delete_sql, which targets
        /// one _id.
        /// </summary>
        public static string get_delete_sql(long pref_id)
        {
            return "delete from broadcast" + " where pref_id = '" + pref_id + "';";
        }

        /// <summary>
        /// handle.create_table_data calls this only right after creating a missing table, so these
        /// rows are inserted once.
        /// </summary>
        public override void exec_initial_data()
        {
            long pref_id = 1;

            foreach (long id in _initial_data_list)
            {
                handle.exec_sql("insert into broadcast ( pref_id, serv_id) values('"
                + pref_id + "', '" + id + "')");
            }
        }
    }
}
