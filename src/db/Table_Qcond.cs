/*
 * Maps qmaster, which holds the title of each saved query condition. The services and genres of a
 * condition live in qdetail rows whose master_id equals this _id. handle.register_queryCondition
 * inserts this row first to obtain that id.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

using NLog;

namespace netRadio.db
{
    public class Table_Qcond : db.DB_Table
    {
        public long _id;
        public string title;
        public static string _sql_list = "select _id, title from qmaster;";
        public Table_Qcond()
        {
            initialize();
        }
        /// <summary>
        /// Also resets _id to -1, meaning not yet stored, and title to empty, so the other
        /// constructors start from those values.
        /// </summary>
        public override void initialize()
        {
            this._table_name = "qmaster";
            this._table_create_sql = "create table "
                + "qmaster (_id integer primary key autoincrement, title text);";
            this._table_type = "table";
            this._id = -1;
            this.title = "";
        }

        public Table_Qcond(string tt)
        {
            initialize();
            this._id = -1;
            this.title = tt;
        }

        public Table_Qcond(SQLiteDataReader reader)
        {
            initialize();
            _id = System.Convert.ToInt32(reader["_id"].ToString());
            title = reader["title"].ToString();
        }

        public override string make_insert_sql()
        {
            return "insert into qmaster ( title) values('"
                + escape_text(title) + "')";
        }

        public override string make_update_sql()
        {
            return "update qmaster set title = '" + escape_text(title) + "' "
                + "where _id = '" + _id + "';";
        }

        public override string make_delete_sql()
        {
            return "delete from  qmaster where _id = '" + _id + "';";
        }

        /// <summary>
        /// Deletes a row by id without building an object; handle.delete_queryCondition_By_ID pairs
        /// it with Table_Qdetail.make_delete_sql.
        /// </summary>
        public static string make_delete_sql(long id)
        {
            return "delete from  qmaster where _id = '" + id + "';";
        }

        /// <summary>
        /// The table starts empty.
        /// </summary>
        public override void exec_initial_data()
        {

        }
    }
}
