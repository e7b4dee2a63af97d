/*
 * Base logic for list screens. init loads grdList's column definitions from m_listcol, runs the
 * shared initialisation, hooks every text box and combo box to a condition-changed handler, and
 * may run a first search. search reads the inputs, runs the searchCustom and setSearchCond hooks,
 * loads rows from the load_grdList script and fills the grid. view opens the detail form for the
 * current row and passes it the key column's value through that form's session-local values.
 * Derived classes override the virtual hooks; by default there is no detail form, no key, and no
 * initial or direct search.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 一覧画面ロジックの基底クラス（一覧の検索・直接検索・参照）
    /// </summary>
    public class ViewListLogic : BaseLogic
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewListLogic(BaseSearchForm _thisForm) : base(_thisForm)
        {
        }

        private BaseGrid getGrid()
        {
            return (BaseGrid)thisForm.getControl("grdList");
        }

        /// <summary>
        /// 初期化（一覧列の定義、入力項目の初期化、条件変更時の直接検索、初期検索）
        /// </summary>
        public override void init()
        {
            Hashtable param = new Hashtable();
            param["form_id"] = thisForm.Name;
            param["grid_id"] = "grdList";
            // Column ids, captions and widths come from the m_listcol rows for this form's Name
            // and the grid id, in disp_order. They are set before base.init runs.
            getGrid().setColumns(DbUtil.select("select col_id, col_nm, width from m_listcol where form_id = @form_id and grid_id = @grid_id order by disp_order", param, null));
            base.init();
            // Every BaseTextBox and BaseComboBox returned by getControls gets the same handler.
            // Calling init again attaches it again, so one change would then trigger the handler
            // twice.
            foreach (Control c in getControls(thisForm))
            {
                if (c is BaseTextBox)
                {
                    ((BaseTextBox)c).ValueCommitted += new EventHandler(this.condition_Changed);
                }
                else if (c is BaseComboBox)
                {
                    ((BaseComboBox)c).SelectionChangeCommitted += new EventHandler(this.condition_Changed);
                }
            }
            if (autoInitSearch())
            {
                // The initial search passes false, so an empty first result shows no message.
                search(false);
            }
        }

        /// <summary>
        /// 検索条件の変更時（直接検索なら検索する）
        /// </summary>
        private void condition_Changed(object sender, EventArgs e)
        {
            try
            {
                // A search runs only if the derived logic turns on direct search. Errors are
                // reported through the form instead of leaving the event handler.
                if (isDirectSearch())
                {
                    search(false);
                }
            }
            catch (Exception ex)
            {
                thisForm.parseError(ex);
            }
        }

        /// <summary>
        /// 検索して一覧に表示する（showNoDataなら該当なしのメッセージ）
        /// </summary>
        public void search(bool showNoData)
        {
            // The order matters: the inputs are read first, then both condition hooks run, and
            // only then does the load_grdList script execute.
            setInput();
            prepareSearch();
            ArrayList list = selectScriptList("load_grdList");
            getGrid().setData(list);
            // The grid is refreshed even when the result is empty, so old rows are cleared. The
            // no-data message HMSVCOMN_05 appears only when showNoData is true, never on direct or
            // initial searches.
            if (list.Count < 1 && showNoData)
            {
                MessageUtil.showMessage("HMSVCOMN_05");
            }
        }

        /// <summary>
        /// 検索条件の準備
        /// </summary>
        protected void prepareSearch()
        {
            searchCustom();
            setSearchCond();
        }

        /// <summary>
        /// 一覧の列の表示・非表示
        /// </summary>
        public void setListColVisible(string gridId, string[] columnIds, bool visible, bool flag)
        {
            BaseGrid grid = (BaseGrid)thisForm.getControl(gridId);
            foreach (string id in columnIds)
            {
                // Each id is looked up by column name and must exist in that grid.
                grid.Columns[id].Visible = visible;
            }
        }

        /// <summary>
        /// 選択行を参照画面で開く
        /// </summary>
        public void view()
        {
            BaseGrid grid = getGrid();
            // getViewForm is called only when a row is current. With no current row, or a null
            // form, nothing happens.
            BaseForm form = grid.CurrentRow == null ? null : getViewForm();
            if (form == null)
            {
                return;
            }
            // The key is read from the current row's cell whose column name equals getKeyFieldId.
            // It is stored under that same id in the detail form's session-local values before the
            // form is shown modally, owned by this form.
            form.logic.setSessionLocalString(getKeyFieldId(), DbUtil.getDbStringNoTrim(grid.CurrentRow.Cells[getKeyFieldId()].Value));
            form.ShowDialog(thisForm);
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            form.Dispose();
        }

        /// <summary>
        /// データ参照画面のインスタンスを返す
        /// </summary>
        protected virtual BaseForm getViewForm()
        {
            return null;
        }

        /// <summary>
        /// 一覧表示の主キーフィールドのFormControlIdを返す
        /// </summary>
        protected virtual string getKeyFieldId()
        {
            return "";
        }

        /// <summary>
        /// 初期表示時に検索するか
        /// </summary>
        protected virtual bool autoInitSearch()
        {
            return false;
        }

        /// <summary>
        /// カスタム条件の設定
        /// </summary>
        protected virtual void searchCustom()
        {
        }

        /// <summary>
        /// 取得条件の設定
        /// </summary>
        protected virtual void setSearchCond()
        {
        }

        /// <summary>
        /// 条件の変更ですぐ検索するか
        /// </summary>
        protected virtual bool isDirectSearch()
        {
            return false;
        }
    }
}
