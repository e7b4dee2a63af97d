/*
 * Tests that the customer list opens with empty conditions, lists every seeded customer in code
 * order with staff names from tan_cd, and closes on F12.
 */
using System.Windows.Forms;
using torrelio;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// 得意先一覧の起動と一覧表示
    /// </summary>
    public class ListTests
    {
        [Fact]
        public void opensWithEmptyConditionsAndListsTheCustomers()
        {
            TestHelper.reset();
            // The customers are seeded out of code order, so the expected order 000001, 000002
            // shows the list is sorted by code.
            TestHelper.customer("000002", "ガス工業", "addr1=大阪府", "tan_cd=002");
            TestHelper.customer("000001", "アオバ商事", "addr1=東京都", "tan_cd=001");
            // ttan-v8020 at 1 makes the tan_nm column part of the expected output.
            TestHelper.setting("ttan-v8020", "1");
            using (BASV8020 form = TestHelper.open())
            {
                Assert.Equal("", ((BaseTextBox)form.getControl("tok_nm")).Value);
                Assert.Equal("", ((BaseTextBox)form.getControl("tori_kbn")).Value);
                Assert.Equal(new[] { "000001", "000002" }, TestHelper.column(form, "tok_cd"));
                Assert.Equal(new[] { "アオバ商事", "ガス工業" }, TestHelper.column(form, "tok_nm"));
                Assert.Equal(new[] { "山田", "佐藤" }, TestHelper.column(form, "tan_nm"));
            }
        }

        [Fact]
        public void f12ClosesTheScreen()
        {
            TestHelper.reset();
            BASV8020 form = TestHelper.open();
            TestHelper.pressKey(form, Keys.F12);
            // DoEvents lets the close request run before the check, and a form that is either
            // disposed or hidden counts as closed.
            Application.DoEvents();
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
