/*
 * Read-only customer display screen: the constructor lays out nine read-only text boxes, each with
 * a label, and then attaches BASV1020Logic. When the form loads, that logic fills every box whose
 * Name matches a column returned by the load script.
 */
using System;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 得意先参照(BASV1020)
    /// </summary>
    public class BASV1020 : BaseForm
    {
        /// <summary>
        /// 得意先参照クラスのコンストラクタ
        /// </summary>
        public BASV1020()
        {
            InitializeComponent();
            // Text box Names must match the load script's column names, because the logic finds
            // controls by Name when it fills them.
            this.logic = new BASV1020Logic(this);
        }

        #region デザイナ生成コード

        private void InitializeComponent()
        {
            this.lb_tok_cd = new BaseLabel();
            this.tok_cd = new BaseTextBox();
            this.lb_tok_nm = new BaseLabel();
            this.tok_nm = new BaseTextBox();
            this.lb_zip_no = new BaseLabel();
            this.zip_no = new BaseTextBox();
            this.lb_addr1 = new BaseLabel();
            this.addr1 = new BaseTextBox();
            this.lb_addr2 = new BaseLabel();
            this.addr2 = new BaseTextBox();
            this.lb_tel_no = new BaseLabel();
            this.tel_no = new BaseTextBox();
            this.lb_fax_no = new BaseLabel();
            this.fax_no = new BaseTextBox();
            this.lb_tan_cd = new BaseLabel();
            this.tan_cd = new BaseTextBox();
            this.lb_rank = new BaseLabel();
            this.rank = new BaseTextBox();
            this.SuspendLayout();
            // 
            // lb_tok_cd
            // 
            this.lb_tok_cd.AutoSize = true;
            this.lb_tok_cd.Location = new System.Drawing.Point(20, 18);
            this.lb_tok_cd.Name = "lb_tok_cd";
            this.lb_tok_cd.Text = "得意先CD";
            // 
            // tok_cd
            // 
            this.tok_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd.DefaultValue = "";
            this.tok_cd.Location = new System.Drawing.Point(110, 15);
            this.tok_cd.Name = "tok_cd";
            this.tok_cd.ReadOnly = true;
            this.tok_cd.Size = new System.Drawing.Size(100, 22);
            this.tok_cd.TabIndex = 1;
            // 
            // lb_tok_nm
            // 
            this.lb_tok_nm.AutoSize = true;
            this.lb_tok_nm.Location = new System.Drawing.Point(20, 48);
            this.lb_tok_nm.Name = "lb_tok_nm";
            this.lb_tok_nm.Text = "得意先名";
            // 
            // tok_nm
            // 
            this.tok_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_nm.DefaultValue = "";
            this.tok_nm.Location = new System.Drawing.Point(110, 45);
            this.tok_nm.Name = "tok_nm";
            this.tok_nm.ReadOnly = true;
            this.tok_nm.Size = new System.Drawing.Size(400, 22);
            this.tok_nm.TabIndex = 2;
            // 
            // lb_zip_no
            // 
            this.lb_zip_no.AutoSize = true;
            this.lb_zip_no.Location = new System.Drawing.Point(20, 78);
            this.lb_zip_no.Name = "lb_zip_no";
            this.lb_zip_no.Text = "郵便番号";
            // 
            // zip_no
            // 
            this.zip_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.zip_no.DefaultValue = "";
            this.zip_no.Location = new System.Drawing.Point(110, 75);
            this.zip_no.Name = "zip_no";
            this.zip_no.ReadOnly = true;
            this.zip_no.Size = new System.Drawing.Size(100, 22);
            this.zip_no.TabIndex = 3;
            // 
            // lb_addr1
            // 
            this.lb_addr1.AutoSize = true;
            this.lb_addr1.Location = new System.Drawing.Point(20, 108);
            this.lb_addr1.Name = "lb_addr1";
            this.lb_addr1.Text = "住所1";
            // 
            // addr1
            // 
            this.addr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addr1.DefaultValue = "";
            this.addr1.Location = new System.Drawing.Point(110, 105);
            this.addr1.Name = "addr1";
            this.addr1.ReadOnly = true;
            this.addr1.Size = new System.Drawing.Size(400, 22);
            this.addr1.TabIndex = 4;
            // 
            // lb_addr2
            // 
            this.lb_addr2.AutoSize = true;
            this.lb_addr2.Location = new System.Drawing.Point(20, 138);
            this.lb_addr2.Name = "lb_addr2";
            this.lb_addr2.Text = "住所2";
            // 
            // addr2
            // 
            this.addr2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addr2.DefaultValue = "";
            this.addr2.Location = new System.Drawing.Point(110, 135);
            this.addr2.Name = "addr2";
            this.addr2.ReadOnly = true;
            this.addr2.Size = new System.Drawing.Size(400, 22);
            this.addr2.TabIndex = 5;
            // 
            // lb_tel_no
            // 
            this.lb_tel_no.AutoSize = true;
            this.lb_tel_no.Location = new System.Drawing.Point(20, 168);
            this.lb_tel_no.Name = "lb_tel_no";
            this.lb_tel_no.Text = "TEL";
            // 
            // tel_no
            // 
            this.tel_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tel_no.DefaultValue = "";
            this.tel_no.Location = new System.Drawing.Point(110, 165);
            this.tel_no.Name = "tel_no";
            this.tel_no.ReadOnly = true;
            this.tel_no.Size = new System.Drawing.Size(200, 22);
            this.tel_no.TabIndex = 6;
            // 
            // lb_fax_no
            // 
            this.lb_fax_no.AutoSize = true;
            this.lb_fax_no.Location = new System.Drawing.Point(20, 198);
            this.lb_fax_no.Name = "lb_fax_no";
            this.lb_fax_no.Text = "FAX";
            // 
            // fax_no
            // 
            this.fax_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fax_no.DefaultValue = "";
            this.fax_no.Location = new System.Drawing.Point(110, 195);
            this.fax_no.Name = "fax_no";
            this.fax_no.ReadOnly = true;
            this.fax_no.Size = new System.Drawing.Size(200, 22);
            this.fax_no.TabIndex = 7;
            // 
            // lb_tan_cd
            // 
            this.lb_tan_cd.AutoSize = true;
            this.lb_tan_cd.Location = new System.Drawing.Point(20, 228);
            this.lb_tan_cd.Name = "lb_tan_cd";
            this.lb_tan_cd.Text = "担当";
            // 
            // tan_cd
            // 
            this.tan_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tan_cd.DefaultValue = "";
            this.tan_cd.Location = new System.Drawing.Point(110, 225);
            this.tan_cd.Name = "tan_cd";
            this.tan_cd.ReadOnly = true;
            this.tan_cd.Size = new System.Drawing.Size(100, 22);
            this.tan_cd.TabIndex = 8;
            // 
            // lb_rank
            // 
            this.lb_rank.AutoSize = true;
            this.lb_rank.Location = new System.Drawing.Point(20, 258);
            this.lb_rank.Name = "lb_rank";
            this.lb_rank.Text = "ランク";
            // 
            // rank
            // 
            this.rank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rank.DefaultValue = "";
            this.rank.Location = new System.Drawing.Point(110, 255);
            this.rank.Name = "rank";
            this.rank.ReadOnly = true;
            this.rank.Size = new System.Drawing.Size(100, 22);
            this.rank.TabIndex = 9;
            // 
            // BASV1020
            // 
            this.Controls.Add(this.lb_tok_cd);
            this.Controls.Add(this.tok_cd);
            this.Controls.Add(this.lb_tok_nm);
            this.Controls.Add(this.tok_nm);
            this.Controls.Add(this.lb_zip_no);
            this.Controls.Add(this.zip_no);
            this.Controls.Add(this.lb_addr1);
            this.Controls.Add(this.addr1);
            this.Controls.Add(this.lb_addr2);
            this.Controls.Add(this.addr2);
            this.Controls.Add(this.lb_tel_no);
            this.Controls.Add(this.tel_no);
            this.Controls.Add(this.lb_fax_no);
            this.Controls.Add(this.fax_no);
            this.Controls.Add(this.lb_tan_cd);
            this.Controls.Add(this.tan_cd);
            this.Controls.Add(this.lb_rank);
            this.Controls.Add(this.rank);
            this.ClientSize = new System.Drawing.Size(1184, 330);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F);
            this.Name = "BASV1020";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "得意先参照";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BaseLabel lb_tok_cd;
        private BaseTextBox tok_cd;
        private BaseLabel lb_tok_nm;
        private BaseTextBox tok_nm;
        private BaseLabel lb_zip_no;
        private BaseTextBox zip_no;
        private BaseLabel lb_addr1;
        private BaseTextBox addr1;
        private BaseLabel lb_addr2;
        private BaseTextBox addr2;
        private BaseLabel lb_tel_no;
        private BaseTextBox tel_no;
        private BaseLabel lb_fax_no;
        private BaseTextBox fax_no;
        private BaseLabel lb_tan_cd;
        private BaseTextBox tan_cd;
        private BaseLabel lb_rank;
        private BaseTextBox rank;
    }
}
