/*
 * Text box that remembers the last value set from code, so it can tell user edits apart from it.
 * Setting Value records the text as that baseline. For a code field with a name control, it also
 * shows the code's name. When the user leaves the box with changed text, or a code list supplies a
 * value, commitValue sets Value and raises ValueCommitted.
 */
using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 共通テキストボックス
    /// </summary>
    public class BaseTextBox : TextBox
    {
        /// <summary>
        /// 利用者が値を変更して確定した（入力して離れた、コード一覧から選んだ）
        /// </summary>
        public event EventHandler ValueCommitted;

        /// <summary>
        /// Baseline compared in OnValidated; it starts empty to match a new, empty box.
        /// </summary>
        private string enterValue = "";

        public bool AlignManualMode { get; set; }
        public bool AlwaysValidateMode { get; set; }
        public bool AutoDefaultMode { get; set; }
        public bool AutoForwardMode { get; set; }
        public bool BackColorKeepFlg { get; set; }
        public bool ByteMode { get; set; }
        public Control ChildObject { get; set; }
        public string ChildValue { get; set; }
        public object CodeFieldsMap { get; set; }
        public bool CodeHintMode { get; set; }
        public string CodeKbn { get; set; }
        public bool CustomInputCheck { get; set; }
        public string DefaultValue { get; set; }
        public bool EnterKeyFlg { get; set; }
        public bool EnterValidateMode { get; set; }
        public bool ExceptChanged { get; set; }
        public string GroupId { get; set; }
        public bool ImeManualMode { get; set; }
        public bool IsDynamic { get; set; }
        public int KeepBackColor { get; set; }
        public bool LockReadOnlyMode { get; set; }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public Control NameObject { get; set; }
        public Control ParentCode { get; set; }
        public bool ParentConnectMode { get; set; }
        public string Prefix { get; set; }
        public string SearchId { get; set; }
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }
        public bool ToUpper { get; set; }

        /// <summary>
        /// 値（テキスト）。コード項目なら名称欄にコードの名称を表示する
        /// </summary>
        public string Value
        {
            get { return Text; }
            set
            {
                Text = value;
                // Values set from code update the baseline, so they never raise ValueCommitted on
                // their own.
                enterValue = Text;
                if (!String.IsNullOrEmpty(CodeKbn) && NameObject != null)
                {
                    // An unknown code shows an empty name; every set queries the code list again.
                    NameObject.Text = CodeUtil.getName(CodeKbn, Text);
                }
            }
        }

        /// <summary>
        /// 利用者の選んだ値を設定し、変更の確定を通知する
        /// </summary>
        public void commitValue(string value)
        {
            Value = value;
            // Subscribers see the new value and its name already applied.
            if (ValueCommitted != null)
            {
                ValueCommitted(this, EventArgs.Empty);
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            // Example: with baseline "01", the user types "02" and tabs away, so commitValue("02")
            // runs and the baseline becomes "02"; leaving again without an edit raises nothing.
            if (!Text.Equals(enterValue))
            {
                commitValue(Text);
            }
        }
    }
}
