/*
 * Maps qdetail, where each row is one item of a saved query condition. master_id points at a
 * qmaster row, type says whether content is a service or a genre, and content holds the chosen
 * value. handle.register_queryCondition writes these rows and queryCondition sorts them back into
 * two lookups.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

using NLog;

namespace netRadio.db
{
    public class Table_Qdetail : db.DB_Table
    {
        public long _id;
        public long master_id;
        public int type;
        public string content;

        public Table_Qdetail()
        {
            initialize();
        }

        /// <summary>
        /// Puts -1 in _id, master_id and type and an empty content as the unset state that the
        /// other constructors overwrite.
        /// </summary>
        public override void initialize()
        {
            this._table_name = "qdetail";
            this._table_create_sql = "create table "
                + "qdetail (_id integer primary key autoincrement, master_id integer, type integer, content text);";
            this._table_type = "table";
            this._id = -1;
            this.master_id = -1;
            this.type = -1;
            this.content = "";
        }

        public Table_Qdetail(long mid, int tt, string cc)
        {
            initialize();
            this._id = -1;
            this.master_id = mid;
            this.type = tt;
            this.content = cc;
        }

        public Table_Qdetail(SQLiteDataReader reader)
        {
            initialize();
            _id = Int64.Parse(reader["_id"].ToString());
            master_id = Int64.Parse(reader["master_id"].ToString());
            type = Int32.Parse(reader["type"].ToString());
            content = reader["content"].ToString();
        }

        /// <summary>
        /// The numbers are written as quoted literals, and only content passes through escape_text.
        /// </summary>
        public override string make_insert_sql()
        {
            return "insert into qdetail ( master_id, type, content) values('"
                + master_id + "', '" + type + "', '" + escape_text(content) + "')";
        }

        public override string make_update_sql()
        {
            return "update qdetail set master_id = '" + master_id + "', "
                + " type = '" + type + "', "
                + " content = '" + escape_text(content) + "' "
                + " where _id = '" + _id + "';";
        }

        public override string make_delete_sql()
        {
            return "delete from  qdetail where _id = '" + _id + "';";
        }

        /// <summary>
        /// Unlike the instance make_delete_sql, which removes one row by _id, this removes every
        /// detail of one condition by master_id.
        /// </summary>
        public static string make_delete_sql(long master_id)
        {
            return "delete from  qdetail where master_id = '" + master_id + "';";
        }

        /// <summary>
        /// Selects the four columns the reader constructor needs, for all details of one condition.
        /// </summary>
        public static string make_select_sql(long master_id)
        {
            return "select _id, master_id, type, content from  qdetail where master_id = '" + master_id + "';";
        }

        public override void exec_initial_data()
        {

        }

    }
}
