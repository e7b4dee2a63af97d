/*
 * Read-only grid that selects one whole row at a time. setColumns builds the columns from
 * definition rows. setData then fills the cells by matching each column's Name against the keys of
 * each row Hashtable, so setColumns must run first.
 */
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 一覧グリッド（参照専用、行選択）
    /// </summary>
    public class BaseGrid : DataGridView
    {
        public BaseGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            RowHeadersVisible = false;
        }

        /// <summary>
        /// 一覧列定義(m_listcol)の行（col_id, col_nm, width）から列を作る
        /// </summary>
        public void setColumns(ArrayList defs)
        {
            Columns.Clear();
            foreach (Hashtable def in defs)
            {
                // col_id becomes the column Name that setData uses as the row key; width must hold
                // a boxed int, or the cast throws.
                int index = Columns.Add((string)def["col_id"], (string)def["col_nm"]);
                Columns[index].Width = (int)def["width"];
            }
        }

        /// <summary>
        /// 行（列名→値のHashtable）を一覧に表示する
        /// </summary>
        public void setData(ArrayList list)
        {
            Rows.Clear();
            foreach (Hashtable row in list)
            {
                int index = Rows.Add();
                foreach (DataGridViewColumn col in Columns)
                {
                    // A row that lacks the key leaves that cell null, which shows as blank.
                    Rows[index].Cells[col.Index].Value = row[col.Name];
                }
            }
        }
    }
}
