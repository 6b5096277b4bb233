/*
 * Static gateway to the SQLite file named by db_file. Every method opens its own connection, runs
 * one statement or query and closes it, so no connection or transaction outlives a call. Writes go
 * through ExecuteNonQuery with SQL strings built by the table classes, and reads turn each result
 * row into a table object through its SQLiteDataReader constructor. create_new_db builds and seeds
 * any missing table. The query-condition methods handle a Table_Qcond row and its Table_Qdetail
 * rows as a pair linked by master id.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

using NLog;

namespace netRadio.db
{
    public class handle
    {
        /// <summary>
        /// Used as the Data Source of every connection, so changing it redirects all later calls.
        /// </summary>
        public static string db_file = constants._db_file;

        public static void exec_sql(string sql)
        {
            ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Returns the id just assigned by reading sqlite_sequence, which holds the last
        /// AUTOINCREMENT value per table. table_name must be the table the statement inserted into,
        /// and the lookup runs on a second connection after the insert has committed.
        /// </summary>
        public static long insert(string table_name, string sql)
        {
            ExecuteNonQuery(sql);
            return get_sequence_for_Table(table_name); 
        }

        public static long get_sequence_for_Table(string table_name)
        {
            string sql = "SELECT seq FROM sqlite_sequence  WHERE name = @name; ";
            long id = -1;
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                command.Parameters.AddWithValue("@name", table_name);
                using (var reader = command.ExecuteReader())
                {
                    // Expects a row: sqlite_sequence gets one for a table after its first
                    // AUTOINCREMENT insert, and indexing seq without a current row throws.
                    reader.Read();
                    id = System.Convert.ToInt32(reader["seq"].ToString());
                }
            }
            return id;
        }

        /// <summary>
        /// Counts sqlite_master entries with that type and name, where type is a string such as the
        /// one set in DB_Table._table_type.
        /// </summary>
        public static bool haveTable(string table_name, string type)
        {
            string sql = "SELECT count(*) as cnt FROM sqlite_master  WHERE type = @type AND name = @name; ";
            int cnt = 0;
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                command.Parameters.AddWithValue("@type", type);
                command.Parameters.AddWithValue("@name", table_name);
                using (var reader = command.ExecuteReader())
                {
                    reader.Read();
                    cnt = System.Convert.ToInt16(reader["cnt"].ToString());
                }
            }
            if (cnt > 0) return true;
            return false;
        }

        /// <summary>
        /// Wraps the single statement in its own transaction and commits it before the connection
        /// closes, so consecutive calls commit separately.
        /// </summary>
        public static void ExecuteNonQuery(string sql)
        {
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                using (var transaction = conn.BeginTransaction())
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.CommandText = sql;
                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Creates the tables in this order, so service is seeded before broadcast; a table that
        /// already exists is neither recreated nor reseeded.
        /// </summary>
        public static void create_new_db()
        {
            LoggerClass.NLogInfo("create_new_db enter ....");
            create_table_data(new Table_Qcond());
            create_table_data(new Table_Qdetail());
            create_table_data(new Table_Service());
            create_table_data(new Table_Broadcast());
            create_table_data(new Table_Preference());
        }

        /// <summary>
        /// Seeding follows creation only in the missing-table branch, which keeps exec_initial_data
        /// from inserting duplicates on later runs.
        /// </summary>
        private static void create_table_data(DB_Table dbt)
        {
            LoggerClass.NLogInfo("create_table enter .... table_name=" + dbt._table_name);
            string msg;
            if (!haveTable(dbt._table_name, dbt._table_type))
            {
                ExecuteNonQuery(dbt._table_create_sql);
                dbt.exec_initial_data();

                msg = "テーブル[" + dbt._table_name + "]を作成しました。";
            }
            else
            {
                msg = "テーブル[" + dbt._table_name + "]は既に存在します。";
            }
            LoggerClass.NLogInfo(msg);
        }

        /// <summary>
        /// Inserts the qmaster row first because its new id becomes master_id for every detail row.
        /// Each checked item contributes the text of its second column (SubItems[1]), stored with
        /// type_service or type_genre. Every insert commits on its own, so a failure midway leaves
        /// the rows already written.
        /// </summary>
        public static void register_queryCondition( string title, ListView.CheckedListViewItemCollection select_services, ListView.CheckedListViewItemCollection select_genres)
        {
            Table_Qcond tc = new Table_Qcond(title);
            long set_id = insert(tc._table_name, tc.make_insert_sql());

            foreach (ListViewItem sv in select_services)
            {
                Table_Qdetail tq = new Table_Qdetail(set_id, constants.type_service, sv.SubItems[1].Text);
                ExecuteNonQuery(tq.make_insert_sql());
            }

            foreach (ListViewItem gr in select_genres)
            {
                Table_Qdetail tq = new Table_Qdetail(set_id, constants.type_genre, gr.SubItems[1].Text);
                ExecuteNonQuery(tq.make_insert_sql());
            }
        }

        /// <summary>
        /// Removes the qmaster row and then all its qdetail rows, as two separately committed
        /// statements.
        /// </summary>
        public static void delete_queryCondition_By_ID(long master_id)
        {
            ExecuteNonQuery(Table_Qcond.make_delete_sql(master_id));
            ExecuteNonQuery(Table_Qdetail.make_delete_sql(master_id));
        }

        /// <summary>
        /// Only detail rows are read; the qmaster title is not part of the returned queryCondition.
        /// </summary>
        public static queryCondition get_queryCondition_By_ID(long master_id)
        {
            return new queryCondition(get_Table_Qdetail_List_By_masterID(master_id));
        }

        /// <summary>
        /// Collects every qdetail row of master_id, and returns an empty list when none match.
        /// </summary>
        private static List<Table_Qdetail> get_Table_Qdetail_List_By_masterID(long master_id)
        {
            string sql = Table_Qdetail.make_select_sql(master_id);
            List<Table_Qdetail> result = new List<Table_Qdetail>();
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(new Table_Qdetail(reader));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns id and title of every saved condition, in whatever order SQLite yields, since
        /// the query has no ORDER BY.
        /// </summary>
        public static List<Table_Qcond> get_Table_Qcond_List()
        {
            string sql = Table_Qcond._sql_list;
            List<Table_Qcond> result = new List<Table_Qcond>();
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(new Table_Qcond(reader));
                    }
                }
            }
            return result;
        }

        public static List<Table_Service> get_Table_Service_List()
        {
            string sql = Table_Service.sql01;
            List<Table_Service> result = new List<Table_Service>();
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(new Table_Service(reader));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null when no service has that id.
        /// </summary>
        public static Table_Service get_Table_Service_By_ID(long ID)
        {
            string sql = Table_Service.make_select_data_by_ID_sql(ID);
            Table_Service result = null;
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        result = new Table_Service(reader);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns every broadcast row whose pref_id equals id, each with serv_info filled from the
        /// service table.
        /// </summary>
        public static List<Table_Broadcast> get_Table_Broadcast_List_For_Prefecture( long id)
        {
            string sql = Table_Broadcast.get_sql_for_list(id);
            List<Table_Broadcast> result = new List<Table_Broadcast>();
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(new Table_Broadcast(reader));
                    }
                }
            }
            // Runs after the first connection has closed. Each get_Table_Service_By_ID call opens
            // its own connection, and serv_info stays null for a serv_id with no service row.
            foreach(Table_Broadcast t in result)
            {
                t.serv_info = get_Table_Service_By_ID(t.serv_id);
            }
            return result;
        }

        public static Dictionary<string, Table_Preference> get_Table_Preference_Dic()
        {
            string sql = Table_Preference.sql01;
            Dictionary<string, Table_Preference> result = new Dictionary<string, Table_Preference>();
            using (var conn = new SQLiteConnection("Data Source=" + db_file))
            {
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Table_Preference tp = new Table_Preference(reader);
                        // Dictionary.Add throws on a repeated name, so preference names must be
                        // unique for this to succeed.
                        result.Add(tp.name, tp);
                    }
                }
            }
            return result;
        }
    }
}
