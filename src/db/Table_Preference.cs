/*
 * Maps the preference table of name and value text pairs. The table is seeded with one NHK area
 * entry, and handle.get_Table_Preference_Dic reads it back as a dictionary keyed by name.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

using NLog;

namespace netRadio.db
{
    public class Table_Preference : db.DB_Table
    {
        public long _id;
        public string name;
        public string value;

        /// <summary>
        /// Reads every row; handle.get_Table_Preference_Dic adds the rows by name, so two rows with
        /// the same name make Dictionary.Add throw.
        /// </summary>
        public static string sql01 
            = "select * from preference;";

        public Table_Preference()
        {
            initialize();
         }

        public override void initialize()
        {
            this._table_name = "preference";
            this._table_create_sql = "create table "
                + "preference (_id integer primary key autoincrement, name text, value text);";
            this._table_type = "table";
        }

        public Table_Preference(SQLiteDataReader reader)
        {
            initialize();
            this._id = Int64.Parse(reader["_id"].ToString());
            this.name = reader["name"].ToString();
            this.value = reader["value"].ToString();
        }

        /// <summary>
        /// Both text fields pass through escape_text, so a null name or value is stored as an empty
        /// string literal.
        /// </summary>
        public override string make_insert_sql()
        {
            return "insert into preference ( name, value) values('"
                + escape_text(name) + "', '" + escape_text(value) + "')";
        }

        public override string make_update_sql()
        {
            return "update preference set name = '" + escape_text(name) + "', "
                + " value = '" + escape_text(value) + "' "
                + " where _id = '" + _id + "';";
        }

        public override string make_delete_sql()
        {
            return "delete from  preference where _id = '" + _id + "';";
        }

        /// <summary>
        /// Seeds a single row whose name and value both come from the constants class.
        /// </summary>
        public override void exec_initial_data()
        {
            string item1 = constants.preference_key_NHK_Area;
            string value1 = constants.preference_value_NHK_Area;

            handle.exec_sql("insert into preference ( name, value) values('"
                + item1 + "', '" + value1 + "');");
        }
    }
}
