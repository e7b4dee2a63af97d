using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 検索画面の基底クラス（上に検索条件、下に結果、F5:検索）
    /// </summary>
    public class BaseSearchForm : BaseForm
    {
        protected SplitContainer splitContainer1;
        protected BaseButton btnF05;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BaseSearchForm()
        {
            splitContainer1 = new SplitContainer();
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Size = new System.Drawing.Size(1184, 632);
            splitContainer1.Dock = DockStyle.Fill;
            Controls.Add(splitContainer1);
            splitContainer1.BringToFront();
            btnF05 = createFunctionButton("btnF05", "F5:検索", 333);
            btnF05.Click += new EventHandler(this.btnF05_Click);
        }

        /// <summary>
        /// 自動スケーリングで条件の項目が広がった分、条件欄の高さも広げる
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            splitContainer1.SplitterDistance = (int)Math.Round(splitContainer1.SplitterDistance * factor.Height);
        }

        /// <summary>
        /// F5[検索]キー押下時（該当なしならメッセージ）
        /// </summary>
        private void btnF05_Click(object sender, EventArgs e)
        {
            try
            {
                ((ViewListLogic)logic).search(true);
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }
    }
}
