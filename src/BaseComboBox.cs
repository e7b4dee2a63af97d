using System.Collections;
using System.Collections.Generic;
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
        /// 選択肢をCodeKbnのコード一覧（先頭は空）で作り直す
        /// </summary>
        public void loadItems()
        {
            DisplayMember = "Value";
            Items.Clear();
            Items.Add(new KeyValuePair<string, string>("", ""));
            foreach (string[] code in CodeUtil.getList(CodeKbn))
            {
                Items.Add(new KeyValuePair<string, string>(code[0], code[0] + " " + code[1]));
            }
        }

        /// <summary>
        /// 選択中のコード
        /// </summary>
        public string Value
        {
            get
            {
                return SelectedItem == null ? "" : ((KeyValuePair<string, string>)SelectedItem).Key;
            }
            set
            {
                SelectedIndex = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (((KeyValuePair<string, string>)Items[i]).Key == value)
                    {
                        SelectedIndex = i;
                    }
                }
            }
        }
    }
}
