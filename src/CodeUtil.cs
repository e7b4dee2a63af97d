/*
 * Reads code-and-name pairs from the database. A kind that starts with m_ is read as a whole table
 * ordered by its first column; any other kind reads the rows of m_code for that kind. getName
 * scans getList for a matching code, and getValue reads a single m_code column directly.
 */
using System;
using System.Collections;
using Npgsql;

namespace torrelio
{
    /// <summary>
    /// コードマスタ(m_code)共通処理。区分がテーブル名(m_～)なら、そのテーブルの1列目をコード、2列目を名称とする
    /// </summary>
    public class CodeUtil
    {
        /// <summary>
        /// 区分のコードと名称の一覧（コード順）を返す。要素は{コード, 名称}
        /// </summary>
        public static ArrayList getList(string kbn)
        {
            ArrayList list = new ArrayList();
            // For a table kind, the first two columns by position are taken as code and name; the
            // kind goes into the SQL text itself, whereas m_code lookups pass it through the @kbn
            // parameter.
            string sql = kbn.StartsWith("m_")
                ? "select * from " + kbn + " order by 1"
                : "select code, name from m_code where kbn = @kbn order by code";
            using (NpgsqlConnection conn = DbUtil.getConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                // The parameter is added for both queries, and the table query simply does not
                // refer to it.
                cmd.Parameters.AddWithValue("kbn", kbn);
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Example: the m_code row (A1, Apple) becomes {"A1", "Apple"}.
                        list.Add(new string[] { DbUtil.getDbStringNoTrim(reader.GetValue(0)), DbUtil.getDbStringNoTrim(reader.GetValue(1)) });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// コードの名称を返す（無ければ空文字）
        /// </summary>
        public static string getName(string kbn, string code)
        {
            foreach (string[] row in getList(kbn))
            {
                // The first exact match wins, and a null code never matches.
                if (row[0].Equals(code))
                {
                    return row[1];
                }
            }
            return "";
        }

        /// <summary>
        /// コードの行の指定列の値を返す（無ければ空文字）
        /// </summary>
        public static string getValue(string kbn, string code, string column)
        {
            Hashtable param = new Hashtable();
            param["kbn"] = kbn;
            param["code"] = code;
            ArrayList list = DbUtil.select("select * from m_code where kbn = @kbn and code = @code", param, null);
            // When no row exists, an empty string is returned.
            return list.Count < 1 ? "" : DbUtil.getDbStringNoTrim(((Hashtable)list[0])[column]);
        }
    }
}
