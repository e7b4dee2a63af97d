/*
 * Seeds two customers and shows the list. The test selects the second row and presses F1, then
 * reads the fields on the modal screen that opens. It checks that the screen's title and values
 * match customer 000002.
 */
using System.Windows.Forms;
using torrelio;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// 参照：F1・ダブルクリックで得意先参照(BASV1020)
    /// </summary>
    public class ViewTests
    {
        [Fact]
        public void f1OpensTheSelectedCustomerInTheReferenceScreen()
        {
            TestHelper.reset();
            TestHelper.customer("000001", "アオバ商事", "zip_no=100-0001", "addr1=東京都");
            TestHelper.customer("000002", "ガス工業", "zip_no=530-0001", "addr1=大阪府", "addr2=北区", "tel_no=06-1", "fax_no=06-2",
                "tan_cd=002", "rank=B");
            using (BASV8020 form = TestHelper.open())
            {
                // Row index 1 is the second row; the assertion expects it to hold customer 000002.
                TestHelper.grid(form).CurrentCell = TestHelper.grid(form).Rows[1].Cells[0];
                string[] shown = null;
                string caption = TestHelper.answerModal(() => TestHelper.pressKey(form, Keys.F1), f =>
                {
                    BaseLogic logic = ((BaseForm)f).logic;
                    shown = new[] { logic.getFieldString("tok_cd"), logic.getFieldString("tok_nm"), logic.getFieldString("zip_no"),
                        logic.getFieldString("addr1"), logic.getFieldString("addr2"), logic.getFieldString("tel_no"),
                        logic.getFieldString("fax_no"), logic.getFieldString("tan_cd"), logic.getFieldString("rank") };
                    // answerModal closes only dialogs beyond the given answers, so this answer
                    // must end the dialog for the F1 call to return.
                    TestHelper.pressKey(f, Keys.F12);
                });
                // A single caption with no "|" means exactly one modal screen opened.
                Assert.Equal("得意先参照", caption);
                Assert.Equal(new[] { "000002", "ガス工業", "530-0001", "大阪府", "北区", "06-1", "06-2", "002", "B" }, shown);
            }
        }
    }
}
