/*
 * Base for search screens. It fills the form with a horizontally split area whose top panel keeps
 * its height, for the search conditions. It also adds an F5 button that calls search on the
 * screen's logic, which must be a ViewListLogic. Errors from the search are shown through
 * parseError.
 */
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
            splitContainer1 = createSplitContainer(FixedPanel.Panel1, 1184, 632);
            Controls.Add(splitContainer1);
            // BringToFront makes the fill-docked container dock last, so it takes only the space
            // left above the footer panel.
            splitContainer1.BringToFront();
            btnF05 = createFunctionButton("btnF05", "F5:検索", 333);
            btnF05.Click += new EventHandler(this.btnF05_Click);
        }

        /// <summary>
        /// 上下に分ける領域（親いっぱい、fixedPanelは大きさが変わらない側）
        /// </summary>
        protected static SplitContainer createSplitContainer(FixedPanel fixedPanel, int width, int height)
        {
            SplitContainer split = new SplitContainer();
            split.Orientation = Orientation.Horizontal;
            split.FixedPanel = fixedPanel;
            split.Size = new System.Drawing.Size(width, height);
            split.Dock = DockStyle.Fill;
            return split;
        }

        /// <summary>
        /// 自動スケーリングで条件の項目が広がった分、条件欄の高さも広げる
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Example: with a height factor of 1.25, a splitter distance of 100 becomes 125.
            splitContainer1.SplitterDistance = (int)Math.Round(splitContainer1.SplitterDistance * factor.Height);
        }

        /// <summary>
        /// F5[検索]キー押下時（該当なしならメッセージ）
        /// </summary>
        private void btnF05_Click(object sender, EventArgs e)
        {
            // If the screen's logic is not a ViewListLogic, the cast throws and the error box
            // reports it.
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
