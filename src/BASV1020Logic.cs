/*
 * Loads one customer row through the load script and copies each returned column into the form
 * control that has the same name.
 */
using System.Collections;

namespace torrelio
{
    /// <summary>
    /// 得意先参照(BASV1020)ロジック
    /// </summary>
    public class BASV1020Logic : BaseLogic
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BASV1020Logic(BaseForm _thisForm) : base(_thisForm)
        {
        }

        /// <summary>
        /// 渡された得意先(tok_cd)を読み込んで表示する
        /// </summary>
        protected override void initCustom()
        {
            Hashtable row = selectScript("load");
            if (row == null)
            {
                // With no row, the fields keep the defaults that init has already set.
                return;
            }
            foreach (DictionaryEntry col in row)
            {
                // Every column the script returns needs a control with that exact Name.
                setFieldString((string)col.Key, DbUtil.getDbStringNoTrim(col.Value));
            }
        }
    }
}
