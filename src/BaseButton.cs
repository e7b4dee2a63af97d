/*
 * Button with two extra properties; BaseLogic.setGroupVisible shows or hides buttons by their
 * GroupId.
 */
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 共通ボタン
    /// </summary>
    public class BaseButton : Button
    {
        public string GroupId { get; set; }
        public bool NoCheckFlg { get; set; }
    }
}
