/*
 * Label with extra settable properties; its Value is just Text, so it can be handled like the
 * other controls that expose a Value.
 */
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 共通ラベル
    /// </summary>
    public class BaseLabel : Label
    {
        public string GroupId { get; set; }
        public bool IsDynamic { get; set; }
        public int MaxLength { get; set; }
        public string Prefix { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }

        /// <summary>
        /// 表示値（テキスト）
        /// </summary>
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
