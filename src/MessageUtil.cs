/*
 * Looks up a message text by id in m_message and shows it in a message box captioned with the id.
 * If no row matches, the id itself is shown as the text.
 */
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// メッセージ共通処理
    /// </summary>
    public class MessageUtil
    {
        /// <summary>
        /// メッセージマスタ(m_message)の文言をメッセージボックスで表示する
        /// </summary>
        public static void showMessage(string msgId)
        {
            Hashtable param = new Hashtable();
            param["msg_id"] = msgId;
            ArrayList list = DbUtil.select("select msg_text from m_message where msg_id = @msg_id", param, null);
            string text = list.Count < 1 ? msgId : DbUtil.getDbStringNoTrim(((Hashtable)list[0])["msg_text"]);
            MessageBox.Show(text, msgId);
        }
    }
}
