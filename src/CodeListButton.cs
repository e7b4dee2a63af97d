/*
 * Button that opens a modal list of codes and names and, on a confirmed choice, commits the chosen
 * code to its LinkObject text box. The code kind comes from the button's own CodeKbn, or from the
 * linked box's CodeKbn when its own is empty.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// コード一覧ボタン（押すとコードと名称の一覧を開き、選んだコードをLinkObjectに設定する）
    /// </summary>
    public class CodeListButton : Button
    {
        public string CodeKbn { get; set; }
        public string GroupId { get; set; }
        public Control LinkObject { get; set; }
        public Control ParentCode { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // LinkObject must be a BaseTextBox, or this cast throws.
            BaseTextBox link = (BaseTextBox)LinkObject;
            ArrayList codes = CodeUtil.getList(String.IsNullOrEmpty(CodeKbn) ? link.CodeKbn : CodeKbn);

            Form dialog = new Form();
            dialog.Text = "コード一覧";
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            dialog.ClientSize = new System.Drawing.Size(300, 240);
            ListBox list = new ListBox();
            list.Dock = DockStyle.Fill;
            list.Font = Font;
            foreach (string[] code in codes)
            {
                list.Items.Add(code[0] + " " + code[1]);
            }
            // Double-click or Enter sets DialogResult, which closes the modal dialog.
            list.DoubleClick += (s, ev) => dialog.DialogResult = DialogResult.OK;
            list.KeyDown += (s, ev) => { if (ev.KeyCode == Keys.Enter) dialog.DialogResult = DialogResult.OK; };
            dialog.Controls.Add(list);

            // Closing with the window button gives Cancel, and having nothing selected gives index
            // -1; either way the link stays unchanged.
            if (dialog.ShowDialog(FindForm()) == DialogResult.OK && list.SelectedIndex >= 0)
            {
                // List positions match the codes list, so the index selects the bare code rather
                // than the display text.
                link.commitValue(((string[])codes[list.SelectedIndex])[0]);
            }
            dialog.Dispose();
        }
    }
}
