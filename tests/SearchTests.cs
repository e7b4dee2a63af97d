/*
 * Tests the BASV8020 search conditions: narrowing by each field with F5, the kana-row radio
 * buttons, when the no-data message appears, and direct search when focus leaves a changed field.
 * customers seeds six rows with edge cases: a % in a name, half-width katakana, a leading small
 * kana, and names from different kana rows. searchBy re-runs logic.init before setting one
 * condition, so earlier conditions are cleared. It then clicks F5 and returns the listed codes.
 */
using System.Windows.Forms;
using torrelio;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// 検索：条件、F5、かな行ボタン、直接検索
    /// </summary>
    public class SearchTests
    {
        private static void customers()
        {
            TestHelper.reset();
            TestHelper.customer("000001", "アオバ商事", "addr1=東京都港区", "tel_no=03-1111-2222", "tori_kbn=01", "tan_cd=001",
                "cat_cd=01", "shime_dd=20", "eig_cd=001", "area_cd=01", "biko1=重要");
            TestHelper.customer("000002", "ガス工業", "addr1=大阪府大阪市", "tel_no=06-3333-4444", "tori_kbn=02", "tan_cd=002",
                "cat_cd=02", "shime_dd=99", "eig_cd=002", "area_cd=02");
            TestHelper.customer("000003", "かもめ100%物産", "addr1=京都府", "tel_no=075-555-6666");
            TestHelper.customer("000004", "ｶﾞﾝﾊﾞ運輸", "addr1=横浜市");
            TestHelper.customer("000005", "ゃゆよ商店");
            TestHelper.customer("000006", "サクラ商事");
        }

        private static string[] searchBy(BASV8020 form, string id, string value)
        {
            BASV8020Logic logic = (BASV8020Logic)form.logic;
            logic.init();
            logic.setFieldString(id, value);
            ((Button)form.getControl("btnF05")).PerformClick();
            return TestHelper.column(form, "tok_cd");
        }

        [Fact]
        public void f5NarrowsByEveryCondition()
        {
            customers();
            // tok-tan at 1 turns on the staff condition tan_cd used further down.
            TestHelper.setting("tok-tan", "1");
            using (BASV8020 form = TestHelper.open())
            {
                Assert.Equal(6, TestHelper.column(form, "tok_cd").Length);
                // Name conditions match part of the name: ス工 hits only 000002.
                Assert.Equal(new[] { "000002" }, searchBy(form, "tok_nm", "ス工"));
                Assert.Equal(new[] { "000001", "000006" }, searchBy(form, "tok_nm", "商%事"));
                // A condition containing % still finds 000003, whose name contains 100%物.
                Assert.Equal(new[] { "000003" }, searchBy(form, "tok_nm", "100%物"));
                Assert.Equal(new[] { "000003" }, searchBy(form, "tok_cd", "000003"));
                Assert.Equal(new[] { "000002" }, searchBy(form, "addr1", "大阪"));
                Assert.Equal(new[] { "000001" }, searchBy(form, "tel_no", "1111"));
                Assert.Equal(new[] { "000002" }, searchBy(form, "tori_kbn", "02"));
                Assert.Equal(new[] { "000002" }, searchBy(form, "tan_cd", "002"));
                Assert.Equal(new[] { "000001" }, searchBy(form, "cat_cd", "01"));
                Assert.Equal(new[] { "000002" }, searchBy(form, "shime_dd", "99"));
                Assert.Equal(new[] { "000001" }, searchBy(form, "eig_cd", "001"));
                Assert.Equal(new[] { "000002" }, searchBy(form, "area_cd", "02"));
            }
        }

        [Fact]
        public void kanaButtonsKeepTheirRowAndAllShowsEveryone()
        {
            customers();
            using (BASV8020 form = TestHelper.open())
            {
                ((RadioButton)form.getControl("rdo_1")).Checked = true;
                // rdo_1 keeps 000002, 000003 and 000004, whose names start with が, か and
                // half-width ｶﾞ. Voiced and half-width forms therefore fall in the same row as
                // their base kana.
                Assert.Equal(new[] { "000002", "000003", "000004" }, TestHelper.column(form, "tok_cd"));
                ((RadioButton)form.getControl("rdo_7")).Checked = true;
                // A leading small ゃ counts in the row of its full-size kana.
                Assert.Equal(new[] { "000005" }, TestHelper.column(form, "tok_cd"));
                ((RadioButton)form.getControl("rdo_0")).Checked = true;
                Assert.Equal(new[] { "000001" }, TestHelper.column(form, "tok_cd"));
                ((RadioButton)form.getControl("rdo_10")).Checked = true;
                // rdo_10 removes the kana filter and shows all six customers.
                Assert.Equal(6, TestHelper.column(form, "tok_cd").Length);
            }
        }

        [Fact]
        public void noDataMessageOnlyOnF5()
        {
            customers();
            using (BASV8020 form = TestHelper.open())
            {
                form.logic.setFieldString("tok_nm", "該当なし");
                // F5 with no hit shows HMSVCOMN_05 as the only dialog.
                Assert.Equal("HMSVCOMN_05", TestHelper.answerModal(() => TestHelper.pressKey(form, Keys.F5)));
                Assert.Empty(TestHelper.column(form, "tok_cd"));
                form.logic.setFieldString("tok_nm", "");
                // Choosing a kana button searches again without any dialog, so the no-data message
                // belongs to F5 alone. The list stays empty because no customer matches rdo_4.
                Assert.Equal("", TestHelper.answerModal(() => ((RadioButton)form.getControl("rdo_4")).Checked = true));
                Assert.Empty(TestHelper.column(form, "tok_cd"));
            }
        }

        [Theory]
        [InlineData("1", 1)]
        [InlineData("0", 6)]
        public void leavingAChangedConditionSearchesUnlessDirectSearchIsOff(string dken, int rows)
        {
            customers();
            TestHelper.setting("dken-v8020", dken);
            using (BASV8020 form = TestHelper.open())
            {
                BaseTextBox tokNm = (BaseTextBox)form.getControl("tok_nm");
                tokNm.Focus();
                tokNm.Text = "ガス";
                form.getControl("addr1").Focus();
                // DoEvents processes the focus change, which commits the typed value.
                Application.DoEvents();
                Assert.Equal(rows, TestHelper.column(form, "tok_cd").Length);
            }
        }
    }
}
