/*
 * Opens PostgreSQL connections from the "torrelio" connection string and runs SQL through Npgsql.
 * Query rows come back as Hashtables keyed by column name; updates return the affected-row count.
 * select and execute share one pattern: with no transaction they open their own connection and
 * dispose it in finally, and with a transaction they borrow tran.Connection and leave it open,
 * because the caller owns commit and disposal. Both build their command through createCommand,
 * which binds every @name in the SQL text to the same-named param entry as a string.
 * getDbStringNoTrim turns null and DBNull into "" and is also used by other classes to read cell
 * values.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Text.RegularExpressions;
using Npgsql;

namespace torrelio
{
    /// <summary>
    /// データベース共通処理
    /// </summary>
    public class DbUtil
    {
        /// <summary>
        /// App.configの接続文字列(torrelio)で接続を開く
        /// </summary>
        public static NpgsqlConnection getConnection()
        {
            // The connection is returned already open, and the caller must dispose it. If
            // App.config has no "torrelio" entry, the indexer returns null and reading
            // ConnectionString throws NullReferenceException.
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["torrelio"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// SQLを実行し、全行を（列名→値の）Hashtableのリストで返す。
        /// SQL中の@名前はparamの同名の値（無ければ空文字）で結び付ける
        /// </summary>
        public static ArrayList select(string sql, Hashtable param, NpgsqlTransaction tran)
        {
            ArrayList list = new ArrayList();
            // A non-null transaction makes the command run on that transaction's connection. With
            // null, a separate connection is opened just for this read.
            NpgsqlConnection conn = tran == null ? getConnection() : tran.Connection;
            try
            {
                using (NpgsqlCommand cmd = createCommand(sql, param, conn, tran))
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Hashtable row = new Hashtable();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Column names are the keys, so if two columns share a name the later
                            // one overwrites the earlier. Database nulls are stored as
                            // DBNull.Value, not null.
                            row[reader.GetName(i)] = reader.GetValue(i);
                        }
                        list.Add(row);
                    }
                }
            }
            finally
            {
                // Only a connection opened here is disposed. A transaction's connection must stay
                // open for the later statements of that transaction.
                if (tran == null) conn.Dispose();
            }
            return list;
        }

        /// <summary>
        /// 更新SQLを実行し、件数を返す
        /// </summary>
        public static int execute(string sql, Hashtable param, NpgsqlTransaction tran)
        {
            NpgsqlConnection conn = tran == null ? getConnection() : tran.Connection;
            try
            {
                using (NpgsqlCommand cmd = createCommand(sql, param, conn, tran))
                {
                    // Returning from inside using and try still disposes the command and runs the
                    // finally block.
                    return cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (tran == null) conn.Dispose();
            }
        }

        private static NpgsqlCommand createCommand(string sql, Hashtable param, NpgsqlConnection conn, NpgsqlTransaction tran)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn, tran);
            // Each @word name is added once, even if it appears several times; for example, "a =
            // @x or b = @x" yields one parameter x. A name absent from param is bound as "", so
            // every placeholder gets a value, and all values are sent as strings.
            foreach (Match m in Regex.Matches(sql, @"@(\w+)"))
            {
                string name = m.Groups[1].Value;
                if (!cmd.Parameters.Contains(name))
                {
                    cmd.Parameters.AddWithValue(name, getDbStringNoTrim(param[name]));
                }
            }
            return cmd;
        }

        /// <summary>
        /// DB値を文字列にする（null・DBNullは空文字、前後の空白はそのまま）
        /// </summary>
        public static string getDbStringNoTrim(object o)
        {
            // Non-null values use their own ToString, so numbers and dates are formatted by the
            // current culture.
            if (o == null || o is DBNull)
            {
                return "";
            }
            return o.ToString();
        }
    }
}
