/*
 * Writes a grid's visible columns to a new .xlsx file chosen in a save dialog. Row 1 holds the
 * header texts and each grid row follows from row 2, with hidden columns skipped. If the dialog is
 * cancelled, the method returns before any workbook is built, and the completion message
 * HMSVCOMN_12 appears only after SaveAs succeeds.
 */
using System.Windows.Forms;
using ClosedXML.Excel;

namespace torrelio
{
    /// <summary>
    /// 一覧のエクセル出力共通処理
    /// </summary>
    public class ExportUtil
    {
        /// <summary>
        /// 一覧の表示列を、見出し行に続けて全行、保存先に選ばれたxlsxへ書き出す
        /// </summary>
        public static void outputExcel(BaseGrid grid)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "エクセル形式(*.xlsx)|*.xlsx";
            dialog.OverwritePrompt = true;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add("Sheet1");
                int colNo = 0;
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    // colNo counts only visible columns, so the sheet has no gaps: if grid column
                    // 2 is hidden, grid column 3 lands in sheet column 2.
                    if (!col.Visible) continue;
                    colNo++;
                    sheet.Cell(1, colNo).Value = col.HeaderText;
                    for (int i = 0; i < grid.Rows.Count; i++)
                    {
                        // Each cell is formatted as text ("@") and filled with the value's string
                        // form, so a code such as "000001" is stored as that string.
                        sheet.Cell(i + 2, colNo).Style.NumberFormat.Format = "@";
                        sheet.Cell(i + 2, colNo).Value = DbUtil.getDbStringNoTrim(grid.Rows[i].Cells[col.Index].Value);
                    }
                }
                workbook.SaveAs(dialog.FileName);
            }
            MessageUtil.showMessage("HMSVCOMN_12");
        }
    }
}
