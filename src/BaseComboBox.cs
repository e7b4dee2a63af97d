/*
 * Combo box that displays "code name" strings while a parallel codes list holds the bare codes, so
 * Value reads and writes codes rather than the display text. loadItems rebuilds both lists
 * together from CodeUtil.getList for CodeKbn, with a blank first entry.
 */
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 共通コンボボックス（CodeKbnのコード一覧から選ぶ）
    /// </summary>
    public class BaseComboBox : ComboBox
    {
        public bool BackColorKeepFlg { get; set; }
        public bool ChangeEventMode { get; set; }
        public bool CodeHintMode { get; set; }
        public string CodeKbn { get; set; }
        public bool ExceptChanged { get; set; }
        public string GroupId { get; set; }
        public bool IsDynamic { get; set; }
        public int KeepBackColor { get; set; }
        public Control NameObject { get; set; }
        public Control ParentCode { get; set; }
        public string SearchId { get; set; }
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        public bool StrictMode { get; set; }

        /// <summary>
        /// 選択肢のコード（Itemsと同じ順）
        /// </summary>
        private ArrayList codes = new ArrayList();

        /// <summary>
        /// 選択肢をCodeKbnのコード一覧（先頭は空）で作り直す
        /// </summary>
        public void loadItems()
        {
            Items.Clear();
            codes.Clear();
            // The blank entry at index 0 lets Value = "" select the empty choice, which
            // BaseLogic.init relies on.
            Items.Add("");
            codes.Add("");
            foreach (string[] code in CodeUtil.getList(CodeKbn))
            {
                // Example: code 01 named East is shown as "01 East", while codes stores "01" at
                // the same index.
                Items.Add(code[0] + " " + code[1]);
                codes.Add(code[0]);
            }
        }

        /// <summary>
        /// 選択中のコード
        /// </summary>
        public string Value
        {
            get { return SelectedIndex < 0 ? "" : (string)codes[SelectedIndex]; }
            // An unknown code makes IndexOf return -1, which clears the selection, so Value then
            // reads back as an empty string.
            set { SelectedIndex = codes.IndexOf(value); }
        }
    }
}
