/*
 * Base for screen logic. It keeps a per-screen table of named values that is passed as parameters
 * to SQL scripts read from sql/<form name>/<name>.sql. It also moves values between that table and
 * controls found by name. init resets text boxes and combo boxes and then calls initCustom.
 * selectScript copies the first row's columns into the table, so later scripts can use them.
 * Between beginTran and commitTran or rollbackTran, every script shares one transaction; ending it
 * disposes the transaction and its connection.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Npgsql;

namespace torrelio
{
    /// <summary>
    /// 画面ロジックの基底クラス（入力項目、画面の値、SQLスクリプト、トランザクション）
    /// </summary>
    public class BaseLogic
    {
        /// <summary>
        /// ログインセッション（起動時にApp.configのappSettingsから設定）
        /// </summary>
        public static Hashtable session = new Hashtable();

        /// <summary>
        /// The screen whose controls are read and written by name.
        /// </summary>
        protected BaseForm thisForm;

        /// <summary>
        /// 画面の値（スクリプトのパラメータ）
        /// </summary>
        private Hashtable sessionLocal = new Hashtable();

        /// <summary>
        /// Null outside a transaction; scripts then run with a null transaction passed to DbUtil.
        /// </summary>
        private NpgsqlTransaction tran = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BaseLogic(BaseForm _thisForm)
        {
            thisForm = _thisForm;
        }

        /// <summary>
        /// 初期化（入力項目に初期値を設定し、画面独自の初期化を行う）
        /// </summary>
        public virtual void init()
        {
            // getControls recurses, so fields inside panels are reset too.
            foreach (Control c in getControls(thisForm))
            {
                if (c is BaseTextBox)
                {
                    ((BaseTextBox)c).Value = ((BaseTextBox)c).DefaultValue ?? "";
                }
                else if (c is BaseComboBox)
                {
                    ((BaseComboBox)c).loadItems();
                    ((BaseComboBox)c).Value = "";
                }
            }
            // initCustom runs after the defaults are set, so a screen's own values overwrite them.
            initCustom();
        }

        /// <summary>
        /// 画面独自の初期化を行う
        /// </summary>
        protected virtual void initCustom()
        {
        }

        /// <summary>
        /// 配下の全コントロールを返す
        /// </summary>
        protected ArrayList getControls(Control parent)
        {
            ArrayList list = new ArrayList();
            foreach (Control c in parent.Controls)
            {
                list.Add(c);
                // Children follow their parent in the list, depth first.
                list.AddRange(getControls(c));
            }
            return list;
        }

        /// <summary>
        /// 項目の値を返す（項目が無いか空ならnull）
        /// </summary>
        public string getFieldString(string id)
        {
            Control c = thisForm.getControl(id);
            string value = null;
            if (c is BaseTextBox)
            {
                value = ((BaseTextBox)c).Value;
            }
            else if (c is BaseComboBox)
            {
                value = ((BaseComboBox)c).Value;
            }
            else if (c != null)
            {
                // Other controls, such as labels, contribute their Text.
                value = c.Text;
            }
            // Empty strings become null, so a blank field and a missing control look the same to
            // callers.
            return String.IsNullOrEmpty(value) ? null : value;
        }

        /// <summary>
        /// 項目に値を設定する
        /// </summary>
        public void setFieldString(string id, string value)
        {
            Control c = thisForm.getControl(id);
            if (c is BaseTextBox)
            {
                ((BaseTextBox)c).Value = value;
            }
            else if (c is BaseComboBox)
            {
                ((BaseComboBox)c).Value = value;
            }
            else
            {
                // id must name an existing control; controls that are neither text boxes nor combo
                // boxes receive the value as Text.
                c.Text = value;
            }
        }

        /// <summary>
        /// 項目の表示・非表示
        /// </summary>
        public void setFieldVisible(string id, bool visible)
        {
            thisForm.getControl(id).Visible = visible;
        }

        /// <summary>
        /// GroupIdが同じ全項目の表示・非表示
        /// </summary>
        public void setGroupVisible(string groupId, bool visible)
        {
            foreach (Control c in getControls(thisForm))
            {
                // Reflection lets any control type with a GroupId property take part; controls
                // without one are skipped.
                System.Reflection.PropertyInfo prop = c.GetType().GetProperty("GroupId");
                // groupId.Equals compares against the property's value, so a null GroupId never
                // matches, and groupId itself must not be null.
                if (prop != null && groupId.Equals(prop.GetValue(c, null)))
                {
                    c.Visible = visible;
                }
            }
        }

        /// <summary>
        /// 入力項目の値を、項目名で画面の値に設定する
        /// </summary>
        public void setInput()
        {
            foreach (Control c in getControls(thisForm))
            {
                if (c is BaseTextBox || c is BaseComboBox)
                {
                    // Keys are control names, so scripts refer to fields by name; blank fields are
                    // stored as null.
                    setSessionLocalString(c.Name, getFieldString(c.Name));
                }
            }
        }

        /// <summary>
        /// ログインセッションの値
        /// </summary>
        public string getSessionString(string key)
        {
            // An unknown key gives null.
            return (string)session[key];
        }

        /// <summary>
        /// 画面の値を設定する
        /// </summary>
        public void setSessionLocalString(string key, string value)
        {
            // Overwrites any earlier value stored under the same key.
            sessionLocal[key] = value;
        }

        /// <summary>
        /// 項目の値をパラメータ用にする（nullは空文字）
        /// </summary>
        public string sqlString(string value)
        {
            return value == null ? "" : value;
        }

        /// <summary>
        /// スクリプト sql/画面名/名前.sql の本文
        /// </summary>
        private string getScript(string name)
        {
            // Example: form BASV1020 and name load read sql/BASV1020/load.sql under the
            // application folder; the file is read again on every call.
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql", thisForm.Name, name + ".sql"));
        }

        /// <summary>
        /// スクリプトを実行し、先頭行の列を画面の値に設定して、その行を返す（無ければnull）
        /// </summary>
        public Hashtable selectScript(string name)
        {
            ArrayList list = selectScriptList(name);
            // An empty result leaves the value table unchanged.
            if (list.Count < 1)
            {
                return null;
            }
            Hashtable row = (Hashtable)list[0];
            foreach (DictionaryEntry col in row)
            {
                // Each column of the first row becomes a parameter for later scripts and
                // overwrites any input value with the same name.
                setSessionLocalString((string)col.Key, DbUtil.getDbStringNoTrim(col.Value));
            }
            return row;
        }

        /// <summary>
        /// スクリプトを実行し、全行を返す
        /// </summary>
        public ArrayList selectScriptList(string name)
        {
            // Inside a transaction, the query runs on the transaction passed here.
            return DbUtil.select(getScript(name), sessionLocal, tran);
        }

        /// <summary>
        /// 更新スクリプトを実行する
        /// </summary>
        public void updateScript(string name)
        {
            DbUtil.execute(getScript(name), sessionLocal, tran);
        }

        /// <summary>
        /// トランザクション開始（終了までのスクリプトはこの中で実行する）
        /// </summary>
        public void beginTran()
        {
            // The connection from getConnection stays with this transaction until endTran disposes
            // both.
            tran = DbUtil.getConnection().BeginTransaction();
        }

        public void commitTran()
        {
            // commitTran needs an active transaction; only rollbackTran checks for one.
            endTran(true);
        }

        public void rollbackTran()
        {
            // The null check lets error handling call rollback even when no transaction was begun
            // or it has already ended.
            if (tran != null)
            {
                endTran(false);
            }
        }

        private void endTran(bool commit)
        {
            // The connection is taken before the transaction ends, so it can still be disposed
            // afterwards.
            NpgsqlConnection conn = tran.Connection;
            try
            {
                if (commit) tran.Commit(); else tran.Rollback();
            }
            finally
            {
                // Disposal and the reset to null happen even if Commit or Rollback throws, so a
                // new transaction can be begun later.
                tran.Dispose();
                conn.Dispose();
                tran = null;
            }
        }

        /// <summary>
        /// マウスカーソルを通常に戻す
        /// </summary>
        public void cursorNormal(Form form)
        {
            form.Cursor = Cursors.Default;
        }
    }
}
