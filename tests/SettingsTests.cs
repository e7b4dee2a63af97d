/*
 * Tests how the option settings shape BASV8020. One theory sets all fourteen settings together and
 * checks that the grid columns in shownWhenOn and the controls in controlsShownWhenOn are visible
 * exactly when the settings are on. Other tests cover the cat_nm width taken from a second setting
 * value, the sales office defaulting to the login's, code fields filling in their names, and
 * picking codes from the code list dialog and the staff combo.
 */
using System.Windows.Forms;
using torrelio;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// 設定(区分99)による画面の形と、コード項目
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// The theory below sets every one of these to the same value.
        /// </summary>
        private static readonly string[] options = { "mtok-eig", "area-v8020", "ttan-v8020", "tok-tan", "exp-v8020", "imp-v8020",
            "cat-v8020", "smdd-v8020", "nmob-v8020", "neml-v8020", "rnm-v8020", "spay-v8020", "zip-v8020", "kais-v8020" };
        private static readonly string[] shownWhenOn = { "area_nm", "tan_nm", "cat_nm", "shime_dd", "tok_rnm", "pay_md", "zip_no",
            "kaisyu_cond", "kaisyu_site", "kaisyu_cond2", "kaisyu_site2", "tegata_ratio" };
        private static readonly string[] controlsShownWhenOn = { "eig_cd", "codeListButton8", "area_cd", "codeListButton1", "tan_cd", "lb_tan",
            "btnSF02", "btnSF08", "cat_cd", "btn_cat_cd", "shime_dd", "baseLabel27" };

        [Theory]
        [InlineData("1", 240, 20, 20)]
        [InlineData("0", 400, 300, 70)]
        public void eachOptionShowsWhatItNamesAndKeepsTheWidths(string value, int tokNm, int addr1, int biko1)
        {
            TestHelper.reset();
            foreach (string option in options)
            {
                TestHelper.setting(option, value);
            }
            using (BASV8020 form = TestHelper.open())
            {
                BaseGrid grid = TestHelper.grid(form);
                foreach (string col in shownWhenOn)
                {
                    Assert.True(grid.Columns[col].Visible == (value == "1"), col);
                }
                // mob_no and email work the other way round: they are visible only when the
                // settings are 0.
                Assert.True(grid.Columns["mob_no"].Visible == (value == "0"));
                Assert.True(grid.Columns["email"].Visible == (value == "0"));
                foreach (string id in controlsShownWhenOn)
                {
                    Assert.True(form.getControl(id).Visible == (value == "1"), id);
                }
                // The expected widths depend on the setting: 240, 20 and 20 with everything on,
                // and 400, 300 and 70 with everything off.
                Assert.Equal(tokNm, grid.Columns["tok_nm"].Width);
                Assert.Equal(addr1, grid.Columns["addr1"].Width);
                Assert.Equal(biko1, grid.Columns["biko1"].Width);
            }
        }

        [Fact]
        public void categoryWidthComesFromKoumoku2()
        {
            TestHelper.reset();
            TestHelper.setting("cat-v8020", "1");
            // The second value of cat-v8020 sets the cat_nm width to 80, and addr1 is then
            // expected at 220.
            TestHelper.settingKoumoku2("cat-v8020", "80");
            using (BASV8020 form = TestHelper.open())
            {
                Assert.Equal(80, TestHelper.grid(form).Columns["cat_nm"].Width);
                Assert.Equal(220, TestHelper.grid(form).Columns["addr1"].Width);
            }
        }

        [Fact]
        public void salesOfficeStartsAsTheLoginsAndNarrowsTheList()
        {
            TestHelper.reset();
            TestHelper.customer("000001", "アオバ商事", "eig_cd=001");
            TestHelper.customer("000002", "ガス工業", "eig_cd=002");
            TestHelper.setting("mtok-eig", "1");
            using (BASV8020 form = TestHelper.open())
            {
                // eig_cd starts as 002 from the login values, and the opening list is already
                // narrowed to 000002.
                Assert.Equal("002", form.logic.getFieldString("eig_cd"));
                Assert.Equal("大阪営業所", form.logic.getFieldString("eig_nm"));
                Assert.Equal(new[] { "000002" }, TestHelper.column(form, "tok_cd"));
            }
        }

        [Fact]
        public void codeFieldsShowTheNameOfTheirCode()
        {
            TestHelper.reset();
            using (BASV8020 form = TestHelper.open())
            {
                form.logic.setFieldString("tori_kbn", "01");
                Assert.Equal("現金", form.logic.getFieldString("tori_kbn_nm"));
                // An unknown code, 99, sets the name to null instead of keeping the previous name.
                form.logic.setFieldString("tori_kbn", "99");
                Assert.Null(form.logic.getFieldString("tori_kbn_nm"));
                // Typing a code and leaving the field must fill the name just as setting it from
                // code does.
                form.getControl("tori_kbn").Focus();
                form.getControl("tori_kbn").Text = "02";
                form.getControl("tel_no").Focus();
                Application.DoEvents();
                Assert.Equal("掛売", form.logic.getFieldString("tori_kbn_nm"));
            }
        }

        [Fact]
        public void codeListAndStaffComboPickACode()
        {
            TestHelper.reset();
            TestHelper.setting("tok-tan", "1");
            TestHelper.setting("dken-v8020", "1");
            TestHelper.customer("000001", "アオバ商事", "tori_kbn=01", "tan_cd=002");
            TestHelper.customer("000002", "ガス工業", "tori_kbn=02", "tan_cd=002");
            using (BASV8020 form = TestHelper.open())
            {
                // The dialog lists "code name" pairs. Choosing index 1 and OK writes 02 back and
                // fills its name; with dken-v8020 at 1, the list is searched at once.
                string caption = TestHelper.answerModal(() => ((Button)form.getControl("btn_mst_kbn")).PerformClick(), f =>
                {
                    ListBox list = (ListBox)f.Controls[0];
                    Assert.Equal(new object[] { "01 現金", "02 掛売" }, new System.Collections.ArrayList(list.Items).ToArray());
                    list.SelectedIndex = 1;
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Equal("コード一覧", caption);
                Assert.Equal("02", form.logic.getFieldString("tori_kbn"));
                Assert.Equal("掛売", form.logic.getFieldString("tori_kbn_nm"));
                Assert.Equal(new[] { "000002" }, TestHelper.column(form, "tok_cd"));

                BaseComboBox tanCd = (BaseComboBox)form.getControl("tan_cd");
                // Index 1 holds 001 and index 2 holds 002, so one entry comes before the staff
                // codes. Item texts are the code followed by the name.
                Assert.Equal(3, tanCd.Items.Count);
                Assert.Equal("002 佐藤", tanCd.GetItemText(tanCd.Items[2]));
                tanCd.SelectedIndex = 1;
                Assert.Equal("001", tanCd.Value);
            }
        }
    }
}
