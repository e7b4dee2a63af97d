/*
 * Supports UI tests by resetting and seeding the database through DbUtil, showing the BASV8020
 * form, reading grid columns and driving modal dialogs opened during an action. exec binds
 * positional values as parameters p0, p1 and so on, and the other data helpers build on it.
 * answerModal uses a Windows Forms timer whose ticks are still dispatched while a modal dialog's
 * message loop runs inside the action. Test parallelization is disabled for the assembly, so tests
 * that share the database and open forms run one at a time.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using torrelio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torrelio.Tests
{
    /// <summary>
    /// テスト共通：テスト用データベース(App.config)の準備、画面の起動、モーダル画面への応答
    /// </summary>
    public static class TestHelper
    {
        private static void exec(string sql, params string[] values)
        {
            Hashtable param = new Hashtable();
            for (int i = 0; i < values.Length; i++)
            {
                param["p" + i] = values[i];
            }
            DbUtil.execute(sql, param, null);
        }

        /// <summary>
        /// 得意先を空にし、設定(区分99)をすべて"0"にする
        /// </summary>
        public static void reset()
        {
            Program.initSession();
            exec("delete from m_tokui");
            // Every kbn '99' setting row gets name '0' and a null koumoku2, whatever it held
            // before.
            exec("update m_code set name = '0', koumoku2 = null where kbn = '99'");
        }

        public static void setting(string code, string value)
        {
            // The code is bound first as @p0 and the value as @p1, matching the argument order.
            exec("update m_code set name = @p1 where kbn = '99' and code = @p0", code, value);
        }

        public static void settingKoumoku2(string code, string value)
        {
            exec("update m_code set koumoku2 = @p1 where kbn = '99' and code = @p0", code, value);
        }

        /// <summary>
        /// 得意先を登録する（tok_cd, tok_nm, 続いて列名=値の組）
        /// </summary>
        public static void customer(string tokCd, string tokNm, params string[] columnValues)
        {
            exec("insert into m_tokui (tok_cd, tok_nm) values (@p0, @p1)", tokCd, tokNm);
            foreach (string cv in columnValues)
            {
                // Each entry must be "column=value"; an entry without '=' makes pair[1] throw
                // IndexOutOfRangeException.
                string[] pair = cv.Split('=');
                // The column name is pasted into the SQL text, while the value is bound as a
                // parameter.
                exec("update m_tokui set " + pair[0] + " = @p1 where tok_cd = @p0", tokCd, pair[1]);
            }
        }

        public static BASV8020 open()
        {
            BASV8020 form = new BASV8020();
            form.Show();
            // Handles queued window messages before the form is returned to the test.
            Application.DoEvents();
            return form;
        }

        public static BaseGrid grid(Form form)
        {
            // Throws InvalidCastException if the form is not a BaseForm or grdList is not a
            // BaseGrid.
            return (BaseGrid)((BaseForm)form).getControl("grdList");
        }

        /// <summary>
        /// 一覧の列の値（表示順）
        /// </summary>
        public static string[] column(Form form, string col)
        {
            BaseGrid grd = grid(form);
            string[] values = new string[grd.Rows.Count];
            for (int i = 0; i < values.Length; i++)
            {
                // Rows are read by index, so the array follows the grid's current row order.
                values[i] = DbUtil.getDbStringNoTrim(grd.Rows[i].Cells[col].Value);
            }
            return values;
        }

        /// <summary>
        /// actionの中で開いたモーダル画面に順にanswersで応答し（残りは閉じる）、開いた画面のタイトルを"|"で繋いで返す
        /// </summary>
        public static string answerModal(Action action, params Action<Form>[] answers)
        {
            ArrayList answered = new ArrayList();
            ArrayList captions = new ArrayList();
            // Ticks arrive on the UI thread, so the handler runs while a dialog's ShowDialog loop
            // is waiting.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // The answered list keeps a dialog that is still open from being answered
                    // twice on later ticks.
                    if (f.Modal && !answered.Contains(f))
                    {
                        answered.Add(f);
                        captions.Add(f.Text);
                        // With two answers, the first modal gets answers[0], the second gets
                        // answers[1], and the third and later are closed.
                        if (captions.Count <= answers.Length) answers[captions.Count - 1](f); else f.Close();
                        // Only one new dialog is handled per tick; the next one waits for a later
                        // tick.
                        break;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            // For example, two dialogs titled A and B give "A|B".
            return String.Join("|", (string[])captions.ToArray(typeof(string)));
        }

        /// <summary>
        /// ファイル選択画面にファイル名を入れて確定する
        /// </summary>
        public static Action<Form> chooseFile(string path)
        {
            // Only editable combo boxes (DropDown style) get the path; then the dialog's accept
            // button is clicked.
            return f =>
            {
                foreach (Control c in f.Controls)
                {
                    if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        c.Text = path;
                    }
                }
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// キー押下（画面のキー処理を通す）
        /// </summary>
        public static void pressKey(Form form, Keys keys)
        {
            // Sends the keys through BaseForm's command-key handling, passing an empty Message.
            typeof(BaseForm).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { new Message(), keys });
        }
    }
}
