/*
 * Base form for list screens. It nests a second split container in splitContainer1's lower panel
 * and puts a fill-docked grid named grdList in that container's upper panel. It also creates four
 * function buttons, of which only F1 is visible. F1 and a double-click on a data row both call the
 * logic's view, which opens the detail form for the current row. The logic object must be a
 * ViewListLogic, because the click handler casts it to that type.
 */
using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 一覧画面の基底クラス（一覧グリッドgrdList、F1:参照・ダブルクリックで参照画面）
    /// </summary>
    public class ViewListForm : BaseSearchForm
    {
        protected SplitContainer splitContainer2;
        protected BaseGrid grdList;
        protected BaseButton btnF01;
        protected BaseButton btnF06;
        protected BaseButton btnF09;
        protected BaseButton btnF10;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ViewListForm()
        {
            splitContainer2 = createSplitContainer(FixedPanel.Panel2, 1185, 543);
            splitContainer2.Panel2MinSize = 0;
            splitContainer1.Panel2.Controls.Add(splitContainer2);

            // 上端は各画面のボタン（かな行など）の場所として空ける
            grdList = new BaseGrid();
            grdList.Name = "grdList";
            grdList.Dock = DockStyle.Fill;
            grdList.CellDoubleClick += new DataGridViewCellEventHandler(this.grdList_CellDoubleClick);
            splitContainer2.Panel1.Padding = new Padding(0, 28, 0, 0);
            splitContainer2.Panel1.Controls.Add(grdList);

            btnF01 = createFunctionButton("btnF01", "F1:参照", 3);
            btnF01.Click += new EventHandler(this.btnF01_Click);
            btnF06 = createFunctionButton("btnF06", "F6:", 439);
            btnF09 = createFunctionButton("btnF09", "F9:", 772);
            btnF10 = createFunctionButton("btnF10", "F10:", 878);
            // F6, F9 and F10 are created with bare captions and stay hidden here. They are
            // protected fields, so a derived form can reach them.
            btnF06.Visible = false;
            btnF09.Visible = false;
            btnF10.Visible = false;
        }

        /// <summary>
        /// F1[参照]キー押下時
        /// </summary>
        private void btnF01_Click(object sender, EventArgs e)
        {
            try
            {
                ((ViewListLogic)logic).view();
            }
            catch (Exception ex)
            {
                // Errors from view are passed to parseError instead of escaping the click event.
                parseError(ex);
            }
        }

        /// <summary>
        /// 一覧の行のダブルクリック時
        /// </summary>
        private void grdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the header is double-clicked; that case is ignored.
            if (e.RowIndex >= 0)
            {
                btnF01_Click(sender, e);
            }
        }
    }
}
