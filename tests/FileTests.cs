/*
 * Tests shift-F2 export and shift-F8 import of customers on BASV8020, against data freshly set up
 * by TestHelper. Each test writes its workbook to a unique temp path and drives the screen through
 * keys or button clicks. Modal dialogs are answered through TestHelper.answerModal, and the test
 * checks the caption it returns, then the workbook or list contents. exp-v8020 and imp-v8020
 * switch the features on. With exp-v8020 at 2 the export puts today's date in row 1 and headings
 * in row 2; at 1 it writes the visible grid columns from row 1. The import tests cover replacing
 * records, stopping at a gap, and rolling everything back when a row fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using torrelio;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// SF2:ﾌｧｲﾙ出力とSF8:ﾌｧｲﾙ取込
    /// </summary>
    public class FileTests
    {
        private static string newPath()
        {
            // A GUID file name keeps repeated or parallel runs from reading each other's files.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
        }

        /// <summary>
        /// Resets the data, sets one option and seeds three customers before opening the screen.
        /// Only 000001 and 000003 have names starting with ア.
        /// </summary>
        private static BASV8020 openWithCustomers(string setting, string value)
        {
            TestHelper.reset();
            TestHelper.setting(setting, value);
            TestHelper.customer("000001", "アオバ商事", "addr1=東京都", "tel_no=03-1111-2222");
            TestHelper.customer("000002", "ガス工業", "addr1=大阪府", "tel_no=06-3333-4444");
            TestHelper.customer("000003", "アサヒ物産", "addr1=京都府", "tel_no=075-555-6666");
            return TestHelper.open();
        }

        [Fact]
        public void ownExportWritesDateHeadingsAndTheCustomersOfTheConditionsAsText()
        {
            string path = newPath();
            using (BASV8020 form = openWithCustomers("exp-v8020", "2"))
            {
                // With the name condition ア, only 000001 and 000003 match. The sheet must
                // therefore end after row 4: the date in row 1, headings in row 2, and data in
                // rows 3 and 4.
                form.logic.setFieldString("tok_nm", "ア");
                string captions = TestHelper.answerModal(() => TestHelper.pressKey(form, Keys.Shift | Keys.F2), TestHelper.chooseFile(path));
                Assert.EndsWith("|HMSVCOMN_12", captions);
            }
            using (XLWorkbook book = new XLWorkbook(path))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal(DateTime.Today, sheet.Cell(1, 1).GetDateTime());
                Assert.Equal("得意先コード", sheet.Cell(2, 1).GetString());
                Assert.Equal("電話番号", sheet.Cell(2, 4).GetString());
                // The Text data type shows that code 000001 kept its leading zeros.
                Assert.Equal(XLDataType.Text, sheet.Cell(3, 1).DataType);
                Assert.Equal("000001", sheet.Cell(3, 1).GetString());
                Assert.Equal("03-1111-2222", sheet.Cell(3, 4).GetString());
                Assert.Equal("000003", sheet.Cell(4, 1).GetString());
                Assert.Equal("アサヒ物産", sheet.Cell(4, 2).GetString());
                Assert.True(sheet.Cell(5, 1).IsEmpty());
            }
        }

        [Fact]
        public void gridExportWritesTheVisibleColumns()
        {
            string path = newPath();
            using (BASV8020 form = openWithCustomers("exp-v8020", "1"))
            {
                // The SF02 button is used at setting 1. With no condition, all three customers are
                // written to rows 2 to 4, so row 5 is empty and row 3 holds the second customer,
                // 000002.
                string captions = TestHelper.answerModal(() => ((Button)form.getControl("btnSF02")).PerformClick(), TestHelper.chooseFile(path));
                Assert.EndsWith("|HMSVCOMN_12", captions);
            }
            using (XLWorkbook book = new XLWorkbook(path))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal("得意先CD", sheet.Cell(1, 1).GetString());
                Assert.Equal("住所", sheet.Cell(1, 3).GetString());
                Assert.Equal("備考", sheet.Cell(1, 7).GetString());
                Assert.Equal("000002", sheet.Cell(3, 1).GetString());
                Assert.Equal("大阪府", sheet.Cell(3, 3).GetString());
                Assert.True(sheet.Cell(5, 1).IsEmpty());
            }
        }

        [Fact]
        public void exportWritesNothingWhenCancelledOrWithoutHits()
        {
            string path = newPath();
            using (BASV8020 form = openWithCustomers("exp-v8020", "2"))
            {
                // The dialogs are answered without choosing a file, so no file may appear at the
                // path.
                TestHelper.answerModal(() => TestHelper.pressKey(form, Keys.Shift | Keys.F2));
                Assert.False(File.Exists(path));
                form.logic.setFieldString("tok_nm", "該当なし");
                // With no matching customer, the last dialog is the no-data message HMSVCOMN_05,
                // and the file is still not written even though a path is offered.
                string captions = TestHelper.answerModal(() => TestHelper.pressKey(form, Keys.Shift | Keys.F2), TestHelper.chooseFile(path));
                Assert.EndsWith("|HMSVCOMN_05", captions);
                Assert.False(File.Exists(path));
            }
        }

        /// <summary>
        /// Row 1 gets only one heading cell, and each given row is written from row 2 with
        /// SetValue, so codes stay strings.
        /// </summary>
        private static string importFile(params string[][] rows)
        {
            string path = newPath();
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                sheet.Cell(1, 1).Value = "得意先コード";
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        sheet.Cell(r + 2, c + 1).SetValue(rows[r][c]);
                    }
                }
                book.SaveAs(path);
            }
            return path;
        }

        private static string[] row(string tokCd, string tokNm)
        {
            // Each row has nine cells. Only the code and name vary; the other seven are fixed.
            return new[] { tokCd, tokNm, "100-0001", "東京都", "1-1", "03-0000-0000", "03-0000-0001", "001", "A" };
        }

        private static string import(BASV8020 form, string path)
        {
            return TestHelper.answerModal(() => TestHelper.pressKey(form, Keys.Shift | Keys.F8), TestHelper.chooseFile(path));
        }

        [Fact]
        public void importReplacesEachCustomerAndF5ListsThem()
        {
            // 000002 already exists and must be replaced; 000009 is new. The apostrophe in the
            // first name checks that it is stored unchanged.
            string path = importFile(row("000002", "O'Brien商会"), row("000009", "ワカバ商店"));
            using (BASV8020 form = openWithCustomers("imp-v8020", "1"))
            {
                // HMSVCOMN_01 is the last caption after a successful import. F5 then lists all
                // four customers in code order.
                Assert.EndsWith("|HMSVCOMN_01", import(form, path));
                ((Button)form.getControl("btnF05")).PerformClick();
                Assert.Equal(new[] { "000001", "000002", "000003", "000009" }, TestHelper.column(form, "tok_cd"));
                Assert.Equal("O'Brien商会", TestHelper.column(form, "tok_nm")[1]);
                // 000002's address becomes the imported one, which shows the whole record is
                // replaced and not only the name.
                Assert.Equal(new[] { "東京都", "東京都", "京都府", "東京都" }, TestHelper.column(form, "addr1"));
            }
        }

        [Fact]
        public void importStopsAtTheFirstRowWithAnEmptyCell()
        {
            // Emptying the fifth cell makes the second data row the stop point. Neither that row
            // nor 000010 after it is imported, but 000009 before it is.
            string[] gap = row("000008", "ミドリ商店");
            gap[4] = "";
            string path = importFile(row("000009", "ワカバ商店"), gap, row("000010", "ヒカリ商店"));
            using (BASV8020 form = openWithCustomers("imp-v8020", "1"))
            {
                import(form, path);
                ((BASV8020Logic)form.logic).search(false);
                Assert.Equal(new[] { "000001", "000002", "000003", "000009" }, TestHelper.column(form, "tok_cd"));
            }
        }

        [Fact]
        public void aFailingRowRollsBackTheWholeImportAndShowsTheError()
        {
            // The second row's code has 11 characters. Its failure must also undo the update the
            // first row made to 000002.
            string path = importFile(row("000002", "ガス工業新"), row("00000000009", "長すぎるコード"));
            using (BASV8020 form = openWithCustomers("imp-v8020", "1"))
            {
                // The failure ends with a dialog captioned エラー.
                Assert.EndsWith("|エラー", import(form, path));
                ((BASV8020Logic)form.logic).search(false);
                Assert.Equal(new[] { "000001", "000002", "000003" }, TestHelper.column(form, "tok_cd"));
                // 000002 keeps the name it was seeded with, which proves the first row was rolled
                // back.
                Assert.Equal("ガス工業", TestHelper.column(form, "tok_nm")[1]);
            }
        }
    }
}
