/*
 * Base for screens: it docks a footer panel at the bottom, adds an F12 button that closes the
 * form, and routes function keys to footer buttons found by name. Derived screens assign logic in
 * their constructor. OnLoad then calls logic.init and shows any exception it raises in an error
 * box. createFunctionButton places further footer buttons by their x offset.
 */
using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 画面の基底クラス（フッタのファンクションキーボタン、F1～F12・Shift+F1～F12のキー操作）
    /// </summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// 画面のロジック
        /// </summary>
        public BaseLogic logic;

        protected Panel pnlfooter;
        protected BaseButton btnF12;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BaseForm()
        {
            // 画面の標準の大きさ（右寄せの項目はこの幅を基準に置かれる）
            ClientSize = new System.Drawing.Size(1184, 662);
            pnlfooter = new Panel();
            pnlfooter.Name = "pnlfooter";
            pnlfooter.Dock = DockStyle.Bottom;
            pnlfooter.Height = 30;
            Controls.Add(pnlfooter);
            // A 103-wide button at x 1078 ends at 1181, which is the right edge of the 1184-wide
            // client area.
            btnF12 = createFunctionButton("btnF12", "F12:終了", 1078);
            btnF12.Click += new EventHandler(this.btnF12_Click);
        }

        /// <summary>
        /// フッタにファンクションキーボタンを作る
        /// </summary>
        protected BaseButton createFunctionButton(string name, string text, int x)
        {
            BaseButton btn = new BaseButton();
            btn.Name = name;
            btn.Text = text;
            btn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            btn.BackColor = System.Drawing.SystemColors.ControlLight;
            btn.Location = new System.Drawing.Point(x, 0);
            btn.Size = new System.Drawing.Size(103, 30);
            btn.TabStop = false;
            pnlfooter.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 名前のコントロールを画面全体から探す（無ければnull）
        /// </summary>
        public Control getControl(string name)
        {
            // The search is recursive, so it finds controls nested inside panels and split
            // containers; if several controls share a name, the first match wins.
            Control[] found = Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// 例外のメッセージを表示する
        /// </summary>
        public void parseError(Exception ex)
        {
            MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // logic must be set before the form loads, otherwise this call throws and the
                // error is reported through parseError.
                logic.init();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        /// <summary>
        /// F1～F12はbtnF01～btnF12、Shift+F1～F12はbtnSF01～btnSF12を、表示中なら押す
        /// （項目より先に画面が受け取る）
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            Keys modifiers = keyData & Keys.Modifiers;
            // Only plain or Shift-modified F keys qualify; Ctrl or Alt combinations fall through
            // to normal handling.
            if (key >= Keys.F1 && key <= Keys.F12 && (modifiers == Keys.None || modifiers == Keys.Shift))
            {
                // Example: Shift+F5 gives 5 and looks up btnSF05, while plain F12 looks up btnF12.
                Control btn = getControl((modifiers == Keys.Shift ? "btnSF" : "btnF") + (key - Keys.F1 + 1).ToString("00"));
                // Missing, hidden or disabled buttons leave the key to the base handler.
                if (btn is Button && btn.Visible && btn.Enabled)
                {
                    ((Button)btn).PerformClick();
                    // Returning true marks the key as handled, so the focused control never
                    // receives it.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnF12_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
