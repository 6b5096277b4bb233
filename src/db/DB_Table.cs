/*
 * Base for the table classes: initialize fills the table name, create statement and type that
 * handle.create_table_data uses, and escape_text doubles single quotes and turns null into an
 * empty string.
 */
using System;

namespace netRadio.db
{
    public abstract class DB_Table
    {
        public string _table_name;
        public string _table_create_sql;
        public string _table_type;

        public abstract void initialize();

        public abstract string make_insert_sql();

        public abstract string make_update_sql();

        public abstract string make_delete_sql();

        public abstract void exec_initial_data();

        public static string escape_text(string text)
        {
            if (text == null) return "";
            return text.Replace("'", "''");
        }
    }
}
