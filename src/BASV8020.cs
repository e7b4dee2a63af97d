/*
 * A customer list form whose search fields, kana filter buttons and file export and import buttons
 * are laid out by InitializeComponent, while all searching and file work is handed to a
 * BASV8020Logic object built in the constructor. Each event handler casts this.logic to
 * BASV8020Logic, calls it, and passes any exception to parseError so it does not escape the event.
 * The kana buttons record which one is chosen in selectBtn before rerunning the search.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace torrelio
{
    /// <summary>
    /// 得意先一覧(BASV8020)
    /// </summary>
    public class BASV8020 : ViewListForm
    {
        /// <summary>
        /// Holds the suffix after "rdo_" of the chosen kana button; "10" matches rdo_10 (全), the
        /// button the designer checks at start.
        /// </summary>
        public string selectBtn = "10";
        /// <summary>
        /// 得意先一覧クラスのコンストラクタ
        /// </summary>
        public BASV8020()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls exist; the handlers cast this field
            // back to BASV8020Logic, so it must stay that type.
            this.logic = new BASV8020Logic(this);
        }
        #region ファンクションキー処理

        /// <summary>
        /// SF2[ﾌｧｲﾙ出力]キー押下時
        /// </summary>
        private void btnSF02_Click(object sender, EventArgs e)
        {
            try
            {
                ((BASV8020Logic)this.logic).export();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        /// <summary>
        /// SF8[ﾌｧｲﾙ取込]キー押下時
        /// </summary>
        private void btnSF08_Click(object sender, EventArgs e)
        {
            try
            {
                ((BASV8020Logic)this.logic).import();
            }
            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }
        #endregion

        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Substring(4) strips "rdo_": for example, "rdo_3" gives "3" and "rdo_10" gives
                // "10". WinForms raises CheckedChanged on the button being unchecked as well as
                // the one being checked, so this handler runs for both.
                this.selectBtn = ((RadioButton)sender).Name.Substring(4);
                ((BASV8020Logic)this.logic).search(false);
            }

            catch (Exception ex)
            {
                this.parseError(ex);
            }
        }

        #region デザイナ生成コード

        /// <summary>
        /// The SF2 and SF8 buttons, and the sales office and area controls, are created with
        /// Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.tok_nm = new BaseTextBox();
            this.baseLabel1 = new BaseLabel();
            this.addr1 = new BaseTextBox();
            this.baseLabel3 = new BaseLabel();
            this.baseLabel4 = new BaseLabel();
            this.tok_cd = new BaseTextBox();
            this.btn_mst_kbn = new CodeListButton();
            this.tori_kbn = new BaseTextBox();
            this.tori_kbn_nm = new BaseTextBox();
            this.baseLabel15 = new BaseLabel();
            this.tel_no = new BaseTextBox();
            this.baseLabel5 = new BaseLabel();
            this.tan_cd = new BaseComboBox();
            this.lb_tan = new BaseLabel();
            this.btnSF08 = new BaseButton();
            this.btnSF02 = new BaseButton();
            this.btn_cat_cd = new CodeListButton();
            this.cat_cd = new BaseTextBox();
            this.cat_nm = new BaseTextBox();
            this.baseLabel2 = new BaseLabel();
            this.baseLabel7 = new BaseLabel();
            this.shime_dd = new BaseTextBox();
            this.baseLabel27 = new BaseLabel();
            this.rdo_10 = new System.Windows.Forms.RadioButton();
            this.rdo_9 = new System.Windows.Forms.RadioButton();
            this.rdo_8 = new System.Windows.Forms.RadioButton();
            this.rdo_7 = new System.Windows.Forms.RadioButton();
            this.rdo_6 = new System.Windows.Forms.RadioButton();
            this.rdo_5 = new System.Windows.Forms.RadioButton();
            this.rdo_4 = new System.Windows.Forms.RadioButton();
            this.rdo_3 = new System.Windows.Forms.RadioButton();
            this.rdo_2 = new System.Windows.Forms.RadioButton();
            this.rdo_1 = new System.Windows.Forms.RadioButton();
            this.rdo_0 = new System.Windows.Forms.RadioButton();
            this.eig_cd = new BaseTextBox();
            this.eig_nm = new BaseTextBox();
            this.baseLabel45 = new BaseLabel();
            this.codeListButton8 = new CodeListButton();
            this.codeListButton1 = new CodeListButton();
            this.area_cd = new BaseTextBox();
            this.area_nm = new BaseTextBox();
            this.baseLabel6 = new BaseLabel();
            this.pnlfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.Controls.Add(this.btnSF08);
            this.pnlfooter.Controls.Add(this.btnSF02);
            this.pnlfooter.Controls.SetChildIndex(this.btnF01, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF12, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF05, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF06, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF09, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF10, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnSF02, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnSF08, 0);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton1);
            this.splitContainer1.Panel1.Controls.Add(this.area_nm);
            this.splitContainer1.Panel1.Controls.Add(this.area_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.eig_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel45);
            this.splitContainer1.Panel1.Controls.Add(this.eig_nm);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton8);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.shime_dd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel27);
            this.splitContainer1.Panel1.Controls.Add(this.btn_cat_cd);
            this.splitContainer1.Panel1.Controls.Add(this.cat_nm);
            this.splitContainer1.Panel1.Controls.Add(this.cat_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.tan_cd);
            this.splitContainer1.Panel1.Controls.Add(this.lb_tan);
            this.splitContainer1.Panel1.Controls.Add(this.tel_no);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel5);
            this.splitContainer1.Panel1.Controls.Add(this.btn_mst_kbn);
            this.splitContainer1.Panel1.Controls.Add(this.tori_kbn_nm);
            this.splitContainer1.Panel1.Controls.Add(this.tori_kbn);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.tok_cd);
            this.splitContainer1.Panel1.Controls.Add(this.tok_nm);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.addr1);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel3);
            // 
            // splitContainer1
            // 
            this.splitContainer1.SplitterDistance = 82;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.rdo_10);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_9);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_8);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_7);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_6);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_0);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_5);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_1);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_4);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_2);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_3);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Size = new System.Drawing.Size(1185, 543);
            this.splitContainer2.SplitterDistance = 539;
            // 
            // tok_nm
            // 
            this.tok_nm.AlignManualMode = false;
            this.tok_nm.AlwaysValidateMode = false;
            this.tok_nm.AutoDefaultMode = false;
            this.tok_nm.AutoForwardMode = false;
            this.tok_nm.BackColorKeepFlg = false;
            this.tok_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_nm.ByteMode = false;
            this.tok_nm.ChildObject = null;
            this.tok_nm.ChildValue = "";
            this.tok_nm.CodeFieldsMap = null;
            this.tok_nm.CodeHintMode = false;
            this.tok_nm.CodeKbn = "";
            this.tok_nm.CustomInputCheck = false;
            this.tok_nm.DefaultValue = "";
            this.tok_nm.EnterKeyFlg = false;
            this.tok_nm.EnterValidateMode = false;
            this.tok_nm.ExceptChanged = false;
            this.tok_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_nm.GroupId = "";
            this.tok_nm.ImeManualMode = false;
            this.tok_nm.IsDynamic = false;
            this.tok_nm.KeepBackColor = 0;
            this.tok_nm.Location = new System.Drawing.Point(225, 5);
            this.tok_nm.LockReadOnlyMode = false;
            this.tok_nm.MaxValue = int.MaxValue;
            this.tok_nm.MinValue = int.MinValue;
            this.tok_nm.Name = "tok_nm";
            this.tok_nm.NameObject = null;
            this.tok_nm.ParentCode = null;
            this.tok_nm.ParentConnectMode = false;
            this.tok_nm.Prefix = "";
            this.tok_nm.SearchId = "";
            this.tok_nm.SearchMode = true;
            this.tok_nm.Size = new System.Drawing.Size(300, 22);
            this.tok_nm.StaticMode = false;
            this.tok_nm.TabIndex = 20;
            this.tok_nm.Text = "12345678901234567%";
            this.tok_nm.TextKind = ControlUtil.TextKinds.Search;
            this.tok_nm.ToUpper = false;
            this.tok_nm.Value = "12345678901234567%";
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel1.GroupId = "";
            this.baseLabel1.IsDynamic = false;
            this.baseLabel1.Location = new System.Drawing.Point(150, 8);
            this.baseLabel1.MaxLength = int.MaxValue;
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Prefix = "";
            this.baseLabel1.Size = new System.Drawing.Size(71, 15);
            this.baseLabel1.TabIndex = 2965;
            this.baseLabel1.Text = "得意先名";
            this.baseLabel1.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel1.Value = "得意先名";
            // 
            // addr1
            // 
            this.addr1.AlignManualMode = false;
            this.addr1.AlwaysValidateMode = false;
            this.addr1.AutoDefaultMode = false;
            this.addr1.AutoForwardMode = false;
            this.addr1.BackColorKeepFlg = false;
            this.addr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addr1.ByteMode = false;
            this.addr1.ChildObject = null;
            this.addr1.ChildValue = "";
            this.addr1.CodeFieldsMap = null;
            this.addr1.CodeHintMode = false;
            this.addr1.CodeKbn = "";
            this.addr1.CustomInputCheck = false;
            this.addr1.DefaultValue = "";
            this.addr1.EnterKeyFlg = false;
            this.addr1.EnterValidateMode = false;
            this.addr1.ExceptChanged = false;
            this.addr1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addr1.GroupId = "";
            this.addr1.ImeManualMode = false;
            this.addr1.IsDynamic = false;
            this.addr1.KeepBackColor = 0;
            this.addr1.Location = new System.Drawing.Point(85, 30);
            this.addr1.LockReadOnlyMode = false;
            this.addr1.MaxValue = int.MaxValue;
            this.addr1.MinValue = int.MinValue;
            this.addr1.Name = "addr1";
            this.addr1.NameObject = null;
            this.addr1.ParentCode = null;
            this.addr1.ParentConnectMode = false;
            this.addr1.Prefix = "";
            this.addr1.SearchId = "";
            this.addr1.SearchMode = true;
            this.addr1.Size = new System.Drawing.Size(440, 22);
            this.addr1.StaticMode = false;
            this.addr1.TabIndex = 30;
            this.addr1.Text = "12345678901234567%";
            this.addr1.TextKind = ControlUtil.TextKinds.Search;
            this.addr1.ToUpper = false;
            this.addr1.Value = "12345678901234567%";
            // 
            // baseLabel3
            // 
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel3.GroupId = "";
            this.baseLabel3.IsDynamic = false;
            this.baseLabel3.Location = new System.Drawing.Point(45, 35);
            this.baseLabel3.MaxLength = int.MaxValue;
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Prefix = "";
            this.baseLabel3.Size = new System.Drawing.Size(39, 15);
            this.baseLabel3.TabIndex = 2969;
            this.baseLabel3.Text = "住所";
            this.baseLabel3.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel3.Value = "住所";
            // 
            // baseLabel4
            // 
            this.baseLabel4.AutoSize = true;
            this.baseLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel4.GroupId = "";
            this.baseLabel4.IsDynamic = false;
            this.baseLabel4.Location = new System.Drawing.Point(10, 8);
            this.baseLabel4.MaxLength = int.MaxValue;
            this.baseLabel4.Name = "baseLabel4";
            this.baseLabel4.Prefix = "";
            this.baseLabel4.Size = new System.Drawing.Size(71, 15);
            this.baseLabel4.TabIndex = 10253;
            this.baseLabel4.Text = "得意先CD";
            this.baseLabel4.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel4.Value = "得意先CD";
            // 
            // tok_cd
            // 
            this.tok_cd.AlignManualMode = false;
            this.tok_cd.AlwaysValidateMode = false;
            this.tok_cd.AutoDefaultMode = false;
            this.tok_cd.AutoForwardMode = false;
            this.tok_cd.BackColorKeepFlg = false;
            this.tok_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tok_cd.ByteMode = false;
            this.tok_cd.ChildObject = null;
            this.tok_cd.ChildValue = "";
            this.tok_cd.CodeFieldsMap = null;
            this.tok_cd.CodeHintMode = false;
            this.tok_cd.CodeKbn = "";
            this.tok_cd.CustomInputCheck = false;
            this.tok_cd.DefaultValue = "";
            this.tok_cd.EnterKeyFlg = false;
            this.tok_cd.EnterValidateMode = false;
            this.tok_cd.ExceptChanged = false;
            this.tok_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tok_cd.GroupId = "";
            this.tok_cd.ImeManualMode = false;
            this.tok_cd.IsDynamic = false;
            this.tok_cd.KeepBackColor = 0;
            this.tok_cd.Location = new System.Drawing.Point(85, 5);
            this.tok_cd.LockReadOnlyMode = true;
            this.tok_cd.MaxLength = 10;
            this.tok_cd.MaxValue = int.MaxValue;
            this.tok_cd.MinValue = int.MinValue;
            this.tok_cd.Name = "tok_cd";
            this.tok_cd.NameObject = null;
            this.tok_cd.ParentCode = null;
            this.tok_cd.ParentConnectMode = false;
            this.tok_cd.Prefix = "";
            this.tok_cd.SearchId = "";
            this.tok_cd.SearchMode = true;
            this.tok_cd.Size = new System.Drawing.Size(60, 22);
            this.tok_cd.StaticMode = false;
            this.tok_cd.TabIndex = 10;
            this.tok_cd.Text = "123456";
            this.tok_cd.TextKind = ControlUtil.TextKinds.Code;
            this.tok_cd.ToUpper = false;
            this.tok_cd.Value = "123456";
            // 
            // btn_mst_kbn
            // 
            this.btn_mst_kbn.CodeKbn = "";
            this.btn_mst_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_mst_kbn.GroupId = "";
            this.btn_mst_kbn.LinkObject = this.tori_kbn;
            this.btn_mst_kbn.Location = new System.Drawing.Point(110, 55);
            this.btn_mst_kbn.Name = "btn_mst_kbn";
            this.btn_mst_kbn.ParentCode = null;
            this.btn_mst_kbn.Size = new System.Drawing.Size(30, 22);
            this.btn_mst_kbn.TabIndex = 10323;
            this.btn_mst_kbn.TabStop = false;
            this.btn_mst_kbn.Text = "▼";
            this.btn_mst_kbn.UseVisualStyleBackColor = true;
            // 
            // tori_kbn
            // 
            this.tori_kbn.AlignManualMode = false;
            this.tori_kbn.AlwaysValidateMode = false;
            this.tori_kbn.AutoDefaultMode = false;
            this.tori_kbn.AutoForwardMode = false;
            this.tori_kbn.BackColorKeepFlg = false;
            this.tori_kbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tori_kbn.ByteMode = false;
            this.tori_kbn.ChildObject = null;
            this.tori_kbn.ChildValue = "";
            this.tori_kbn.CodeFieldsMap = null;
            this.tori_kbn.CodeHintMode = false;
            this.tori_kbn.CodeKbn = "08";
            this.tori_kbn.CustomInputCheck = false;
            this.tori_kbn.DefaultValue = "";
            this.tori_kbn.EnterKeyFlg = false;
            this.tori_kbn.EnterValidateMode = false;
            this.tori_kbn.ExceptChanged = false;
            this.tori_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tori_kbn.GroupId = "";
            this.tori_kbn.ImeManualMode = false;
            this.tori_kbn.IsDynamic = false;
            this.tori_kbn.KeepBackColor = 0;
            this.tori_kbn.Location = new System.Drawing.Point(85, 55);
            this.tori_kbn.LockReadOnlyMode = true;
            this.tori_kbn.MaxValue = int.MaxValue;
            this.tori_kbn.MinValue = int.MinValue;
            this.tori_kbn.Name = "tori_kbn";
            this.tori_kbn.NameObject = this.tori_kbn_nm;
            this.tori_kbn.ParentCode = null;
            this.tori_kbn.ParentConnectMode = false;
            this.tori_kbn.Prefix = "";
            this.tori_kbn.SearchId = "";
            this.tori_kbn.SearchMode = true;
            this.tori_kbn.Size = new System.Drawing.Size(25, 22);
            this.tori_kbn.StaticMode = false;
            this.tori_kbn.TabIndex = 40;
            this.tori_kbn.Text = "99";
            this.tori_kbn.TextKind = ControlUtil.TextKinds.Code;
            this.tori_kbn.ToUpper = false;
            this.tori_kbn.Value = "99";
            // 
            // tori_kbn_nm
            // 
            this.tori_kbn_nm.AlignManualMode = false;
            this.tori_kbn_nm.AlwaysValidateMode = false;
            this.tori_kbn_nm.AutoDefaultMode = false;
            this.tori_kbn_nm.AutoForwardMode = false;
            this.tori_kbn_nm.BackColorKeepFlg = false;
            this.tori_kbn_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tori_kbn_nm.ByteMode = false;
            this.tori_kbn_nm.ChildObject = null;
            this.tori_kbn_nm.ChildValue = "";
            this.tori_kbn_nm.CodeFieldsMap = null;
            this.tori_kbn_nm.CodeHintMode = false;
            this.tori_kbn_nm.CodeKbn = "";
            this.tori_kbn_nm.CustomInputCheck = false;
            this.tori_kbn_nm.DefaultValue = "";
            this.tori_kbn_nm.EnterKeyFlg = false;
            this.tori_kbn_nm.EnterValidateMode = false;
            this.tori_kbn_nm.ExceptChanged = false;
            this.tori_kbn_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tori_kbn_nm.GroupId = "";
            this.tori_kbn_nm.ImeManualMode = false;
            this.tori_kbn_nm.IsDynamic = false;
            this.tori_kbn_nm.KeepBackColor = 0;
            this.tori_kbn_nm.Location = new System.Drawing.Point(140, 55);
            this.tori_kbn_nm.LockReadOnlyMode = false;
            this.tori_kbn_nm.MaxLength = int.MaxValue;
            this.tori_kbn_nm.MaxValue = int.MaxValue;
            this.tori_kbn_nm.MinValue = int.MinValue;
            this.tori_kbn_nm.Name = "tori_kbn_nm";
            this.tori_kbn_nm.NameObject = null;
            this.tori_kbn_nm.ParentCode = null;
            this.tori_kbn_nm.ParentConnectMode = false;
            this.tori_kbn_nm.Prefix = "";
            this.tori_kbn_nm.ReadOnly = true;
            this.tori_kbn_nm.SearchId = "";
            this.tori_kbn_nm.SearchMode = true;
            this.tori_kbn_nm.Size = new System.Drawing.Size(145, 22);
            this.tori_kbn_nm.StaticMode = false;
            this.tori_kbn_nm.TabIndex = 10322;
            this.tori_kbn_nm.TabStop = false;
            this.tori_kbn_nm.TextKind = ControlUtil.TextKinds.None;
            this.tori_kbn_nm.ToUpper = false;
            this.tori_kbn_nm.Value = "";
            // 
            // baseLabel15
            // 
            this.baseLabel15.AutoSize = true;
            this.baseLabel15.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel15.GroupId = "";
            this.baseLabel15.IsDynamic = false;
            this.baseLabel15.Location = new System.Drawing.Point(10, 60);
            this.baseLabel15.MaxLength = int.MaxValue;
            this.baseLabel15.Name = "baseLabel15";
            this.baseLabel15.Prefix = "";
            this.baseLabel15.Size = new System.Drawing.Size(71, 15);
            this.baseLabel15.TabIndex = 10321;
            this.baseLabel15.Text = "取引区分";
            this.baseLabel15.TextKind = ControlUtil.TextKinds.Number;
            this.baseLabel15.Value = "取引区分";
            // 
            // tel_no
            // 
            this.tel_no.AlignManualMode = false;
            this.tel_no.AlwaysValidateMode = false;
            this.tel_no.AutoDefaultMode = false;
            this.tel_no.AutoForwardMode = false;
            this.tel_no.BackColorKeepFlg = false;
            this.tel_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tel_no.ByteMode = false;
            this.tel_no.ChildObject = null;
            this.tel_no.ChildValue = "";
            this.tel_no.CodeFieldsMap = null;
            this.tel_no.CodeHintMode = false;
            this.tel_no.CodeKbn = "";
            this.tel_no.CustomInputCheck = false;
            this.tel_no.DefaultValue = "";
            this.tel_no.EnterKeyFlg = false;
            this.tel_no.EnterValidateMode = false;
            this.tel_no.ExceptChanged = false;
            this.tel_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tel_no.GroupId = "";
            this.tel_no.ImeManualMode = false;
            this.tel_no.IsDynamic = false;
            this.tel_no.KeepBackColor = 0;
            this.tel_no.Location = new System.Drawing.Point(325, 55);
            this.tel_no.LockReadOnlyMode = true;
            this.tel_no.MaxLength = 10;
            this.tel_no.MaxValue = int.MaxValue;
            this.tel_no.MinValue = int.MinValue;
            this.tel_no.Name = "tel_no";
            this.tel_no.NameObject = null;
            this.tel_no.ParentCode = null;
            this.tel_no.ParentConnectMode = false;
            this.tel_no.Prefix = "";
            this.tel_no.SearchId = "";
            this.tel_no.SearchMode = true;
            this.tel_no.Size = new System.Drawing.Size(200, 22);
            this.tel_no.StaticMode = false;
            this.tel_no.TabIndex = 50;
            this.tel_no.Text = "06-1234-5678";
            this.tel_no.TextKind = ControlUtil.TextKinds.None;
            this.tel_no.ToUpper = false;
            this.tel_no.Value = "06-1234-5678";
            // 
            // baseLabel5
            // 
            this.baseLabel5.AutoSize = true;
            this.baseLabel5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel5.GroupId = "";
            this.baseLabel5.IsDynamic = false;
            this.baseLabel5.Location = new System.Drawing.Point(290, 60);
            this.baseLabel5.MaxLength = int.MaxValue;
            this.baseLabel5.Name = "baseLabel5";
            this.baseLabel5.Prefix = "";
            this.baseLabel5.Size = new System.Drawing.Size(31, 15);
            this.baseLabel5.TabIndex = 10325;
            this.baseLabel5.Text = "TEL";
            this.baseLabel5.TextKind = ControlUtil.TextKinds.Number;
            this.baseLabel5.Value = "TEL";
            // 
            // tan_cd
            // 
            this.tan_cd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tan_cd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tan_cd.BackColorKeepFlg = false;
            this.tan_cd.ChangeEventMode = false;
            this.tan_cd.CodeHintMode = false;
            this.tan_cd.CodeKbn = "m_tanto";
            this.tan_cd.ExceptChanged = false;
            this.tan_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tan_cd.FormattingEnabled = true;
            this.tan_cd.GroupId = "";
            this.tan_cd.IsDynamic = false;
            this.tan_cd.KeepBackColor = 0;
            this.tan_cd.Location = new System.Drawing.Point(570, 5);
            this.tan_cd.Name = "tan_cd";
            this.tan_cd.NameObject = null;
            this.tan_cd.ParentCode = null;
            this.tan_cd.SearchId = "";
            this.tan_cd.SearchMode = true;
            this.tan_cd.Size = new System.Drawing.Size(125, 23);
            this.tan_cd.StaticMode = false;
            this.tan_cd.StrictMode = false;
            this.tan_cd.TabIndex = 55;
            this.tan_cd.Value = "";
            // 
            // lb_tan
            // 
            this.lb_tan.AutoSize = true;
            this.lb_tan.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_tan.GroupId = "";
            this.lb_tan.IsDynamic = false;
            this.lb_tan.Location = new System.Drawing.Point(530, 8);
            this.lb_tan.MaxLength = int.MaxValue;
            this.lb_tan.Name = "lb_tan";
            this.lb_tan.Prefix = "";
            this.lb_tan.Size = new System.Drawing.Size(39, 15);
            this.lb_tan.TabIndex = 10327;
            this.lb_tan.Text = "担当";
            this.lb_tan.TextKind = ControlUtil.TextKinds.None;
            this.lb_tan.Value = "担当";
            // 
            // btnSF08
            // 
            this.btnSF08.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF08.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF08.ForeColor = System.Drawing.Color.Purple;
            this.btnSF08.GroupId = "1";
            this.btnSF08.Location = new System.Drawing.Point(666, 0);
            this.btnSF08.Name = "btnSF08";
            this.btnSF08.NoCheckFlg = false;
            this.btnSF08.Size = new System.Drawing.Size(103, 30);
            this.btnSF08.TabIndex = 952;
            this.btnSF08.TabStop = false;
            this.btnSF08.Text = "SF8:ﾌｧｲﾙ取込";
            this.btnSF08.UseVisualStyleBackColor = false;
            this.btnSF08.Visible = false;
            this.btnSF08.Click += new System.EventHandler(this.btnSF08_Click);
            // 
            // btnSF02
            // 
            this.btnSF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF02.ForeColor = System.Drawing.Color.Purple;
            this.btnSF02.GroupId = "1";
            this.btnSF02.Location = new System.Drawing.Point(109, 0);
            this.btnSF02.Name = "btnSF02";
            this.btnSF02.NoCheckFlg = false;
            this.btnSF02.Size = new System.Drawing.Size(114, 30);
            this.btnSF02.TabIndex = 951;
            this.btnSF02.TabStop = false;
            this.btnSF02.Text = "SF2:ﾌｧｲﾙ出力";
            this.btnSF02.UseVisualStyleBackColor = false;
            this.btnSF02.Visible = false;
            this.btnSF02.Click += new System.EventHandler(this.btnSF02_Click);
            // 
            // btn_cat_cd
            // 
            this.btn_cat_cd.CodeKbn = "";
            this.btn_cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cat_cd.GroupId = "cat_cd";
            this.btn_cat_cd.LinkObject = this.cat_cd;
            this.btn_cat_cd.Location = new System.Drawing.Point(595, 30);
            this.btn_cat_cd.Name = "btn_cat_cd";
            this.btn_cat_cd.ParentCode = null;
            this.btn_cat_cd.Size = new System.Drawing.Size(30, 22);
            this.btn_cat_cd.TabIndex = 10331;
            this.btn_cat_cd.TabStop = false;
            this.btn_cat_cd.Text = "▼";
            this.btn_cat_cd.UseVisualStyleBackColor = true;
            // 
            // cat_cd
            // 
            this.cat_cd.AlignManualMode = false;
            this.cat_cd.AlwaysValidateMode = false;
            this.cat_cd.AutoDefaultMode = false;
            this.cat_cd.AutoForwardMode = false;
            this.cat_cd.BackColorKeepFlg = false;
            this.cat_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_cd.ByteMode = false;
            this.cat_cd.ChildObject = null;
            this.cat_cd.ChildValue = "";
            this.cat_cd.CodeFieldsMap = null;
            this.cat_cd.CodeHintMode = false;
            this.cat_cd.CodeKbn = "35";
            this.cat_cd.CustomInputCheck = false;
            this.cat_cd.DefaultValue = "";
            this.cat_cd.EnterKeyFlg = false;
            this.cat_cd.EnterValidateMode = false;
            this.cat_cd.ExceptChanged = false;
            this.cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_cd.GroupId = "cat_cd";
            this.cat_cd.ImeManualMode = false;
            this.cat_cd.IsDynamic = false;
            this.cat_cd.KeepBackColor = 0;
            this.cat_cd.Location = new System.Drawing.Point(570, 30);
            this.cat_cd.LockReadOnlyMode = true;
            this.cat_cd.MaxValue = int.MaxValue;
            this.cat_cd.MinValue = int.MinValue;
            this.cat_cd.Name = "cat_cd";
            this.cat_cd.NameObject = this.cat_nm;
            this.cat_cd.ParentCode = null;
            this.cat_cd.ParentConnectMode = false;
            this.cat_cd.Prefix = "";
            this.cat_cd.SearchId = "";
            this.cat_cd.SearchMode = true;
            this.cat_cd.Size = new System.Drawing.Size(25, 22);
            this.cat_cd.StaticMode = false;
            this.cat_cd.TabIndex = 70;
            this.cat_cd.Text = "99";
            this.cat_cd.TextKind = ControlUtil.TextKinds.Code;
            this.cat_cd.ToUpper = false;
            this.cat_cd.Value = "99";
            // 
            // cat_nm
            // 
            this.cat_nm.AlignManualMode = false;
            this.cat_nm.AlwaysValidateMode = false;
            this.cat_nm.AutoDefaultMode = false;
            this.cat_nm.AutoForwardMode = false;
            this.cat_nm.BackColorKeepFlg = false;
            this.cat_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_nm.ByteMode = false;
            this.cat_nm.ChildObject = null;
            this.cat_nm.ChildValue = "";
            this.cat_nm.CodeFieldsMap = null;
            this.cat_nm.CodeHintMode = false;
            this.cat_nm.CodeKbn = "";
            this.cat_nm.CustomInputCheck = false;
            this.cat_nm.DefaultValue = "";
            this.cat_nm.EnterKeyFlg = false;
            this.cat_nm.EnterValidateMode = false;
            this.cat_nm.ExceptChanged = false;
            this.cat_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_nm.GroupId = "cat_cd";
            this.cat_nm.ImeManualMode = false;
            this.cat_nm.IsDynamic = false;
            this.cat_nm.KeepBackColor = 0;
            this.cat_nm.Location = new System.Drawing.Point(625, 30);
            this.cat_nm.LockReadOnlyMode = false;
            this.cat_nm.MaxLength = int.MaxValue;
            this.cat_nm.MaxValue = int.MaxValue;
            this.cat_nm.MinValue = int.MinValue;
            this.cat_nm.Name = "cat_nm";
            this.cat_nm.NameObject = null;
            this.cat_nm.ParentCode = null;
            this.cat_nm.ParentConnectMode = false;
            this.cat_nm.Prefix = "";
            this.cat_nm.ReadOnly = true;
            this.cat_nm.SearchId = "";
            this.cat_nm.SearchMode = true;
            this.cat_nm.Size = new System.Drawing.Size(145, 22);
            this.cat_nm.StaticMode = false;
            this.cat_nm.TabIndex = 10330;
            this.cat_nm.TabStop = false;
            this.cat_nm.TextKind = ControlUtil.TextKinds.None;
            this.cat_nm.ToUpper = false;
            this.cat_nm.Value = "";
            // 
            // baseLabel2
            // 
            this.baseLabel2.AutoSize = true;
            this.baseLabel2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel2.GroupId = "cat_cd";
            this.baseLabel2.IsDynamic = false;
            this.baseLabel2.Location = new System.Drawing.Point(530, 35);
            this.baseLabel2.MaxLength = int.MaxValue;
            this.baseLabel2.Name = "baseLabel2";
            this.baseLabel2.Prefix = "";
            this.baseLabel2.Size = new System.Drawing.Size(39, 15);
            this.baseLabel2.TabIndex = 10329;
            this.baseLabel2.Text = "分類";
            this.baseLabel2.TextKind = ControlUtil.TextKinds.Number;
            this.baseLabel2.Value = "分類";
            // 
            // baseLabel7
            // 
            this.baseLabel7.AutoSize = true;
            this.baseLabel7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel7.GroupId = "shime_dd";
            this.baseLabel7.IsDynamic = false;
            this.baseLabel7.Location = new System.Drawing.Point(770, 8);
            this.baseLabel7.MaxLength = int.MaxValue;
            this.baseLabel7.Name = "baseLabel7";
            this.baseLabel7.Prefix = "";
            this.baseLabel7.Size = new System.Drawing.Size(63, 15);
            this.baseLabel7.TabIndex = 10338;
            this.baseLabel7.Text = "(99 末)";
            this.baseLabel7.TextKind = ControlUtil.TextKinds.Number;
            this.baseLabel7.Value = "(99 末)";
            // 
            // shime_dd
            // 
            this.shime_dd.AlignManualMode = false;
            this.shime_dd.AlwaysValidateMode = false;
            this.shime_dd.AutoDefaultMode = false;
            this.shime_dd.AutoForwardMode = false;
            this.shime_dd.BackColorKeepFlg = false;
            this.shime_dd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shime_dd.ByteMode = false;
            this.shime_dd.ChildObject = null;
            this.shime_dd.ChildValue = "";
            this.shime_dd.CodeFieldsMap = null;
            this.shime_dd.CodeHintMode = false;
            this.shime_dd.CodeKbn = "";
            this.shime_dd.CustomInputCheck = false;
            this.shime_dd.DefaultValue = "";
            this.shime_dd.EnterKeyFlg = false;
            this.shime_dd.EnterValidateMode = false;
            this.shime_dd.ExceptChanged = false;
            this.shime_dd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_dd.GroupId = "shime_dd";
            this.shime_dd.ImeManualMode = false;
            this.shime_dd.IsDynamic = false;
            this.shime_dd.KeepBackColor = 0;
            this.shime_dd.Location = new System.Drawing.Point(740, 5);
            this.shime_dd.LockReadOnlyMode = true;
            this.shime_dd.MaxLength = 10;
            this.shime_dd.MaxValue = int.MaxValue;
            this.shime_dd.MinValue = int.MinValue;
            this.shime_dd.Name = "shime_dd";
            this.shime_dd.NameObject = null;
            this.shime_dd.ParentCode = null;
            this.shime_dd.ParentConnectMode = false;
            this.shime_dd.Prefix = "";
            this.shime_dd.SearchId = "";
            this.shime_dd.SearchMode = true;
            this.shime_dd.Size = new System.Drawing.Size(24, 22);
            this.shime_dd.StaticMode = false;
            this.shime_dd.TabIndex = 60;
            this.shime_dd.Text = "99";
            this.shime_dd.TextKind = ControlUtil.TextKinds.Number;
            this.shime_dd.ToUpper = false;
            this.shime_dd.Value = "99";
            // 
            // baseLabel27
            // 
            this.baseLabel27.AutoSize = true;
            this.baseLabel27.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel27.GroupId = "shime_dd";
            this.baseLabel27.IsDynamic = false;
            this.baseLabel27.Location = new System.Drawing.Point(700, 8);
            this.baseLabel27.MaxLength = int.MaxValue;
            this.baseLabel27.Name = "baseLabel27";
            this.baseLabel27.Prefix = "";
            this.baseLabel27.Size = new System.Drawing.Size(39, 15);
            this.baseLabel27.TabIndex = 10337;
            this.baseLabel27.Text = "締日";
            this.baseLabel27.TextKind = ControlUtil.TextKinds.Number;
            this.baseLabel27.Value = "締日";
            // 
            // rdo_10
            // 
            this.rdo_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_10.AutoSize = true;
            this.rdo_10.Checked = true;
            this.rdo_10.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_10.Location = new System.Drawing.Point(360, 0);
            this.rdo_10.Name = "rdo_10";
            this.rdo_10.Size = new System.Drawing.Size(33, 25);
            this.rdo_10.TabIndex = 210;
            this.rdo_10.TabStop = true;
            this.rdo_10.Text = "全";
            this.rdo_10.UseVisualStyleBackColor = true;
            this.rdo_10.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_9
            // 
            this.rdo_9.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_9.AutoSize = true;
            this.rdo_9.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_9.Location = new System.Drawing.Point(325, 0);
            this.rdo_9.Name = "rdo_9";
            this.rdo_9.Size = new System.Drawing.Size(33, 25);
            this.rdo_9.TabIndex = 209;
            this.rdo_9.Text = "わ";
            this.rdo_9.UseVisualStyleBackColor = true;
            this.rdo_9.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_8
            // 
            this.rdo_8.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_8.AutoSize = true;
            this.rdo_8.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_8.Location = new System.Drawing.Point(290, 0);
            this.rdo_8.Name = "rdo_8";
            this.rdo_8.Size = new System.Drawing.Size(33, 25);
            this.rdo_8.TabIndex = 208;
            this.rdo_8.Text = "ら";
            this.rdo_8.UseVisualStyleBackColor = true;
            this.rdo_8.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_7
            // 
            this.rdo_7.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_7.AutoSize = true;
            this.rdo_7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_7.Location = new System.Drawing.Point(255, 0);
            this.rdo_7.Name = "rdo_7";
            this.rdo_7.Size = new System.Drawing.Size(33, 25);
            this.rdo_7.TabIndex = 207;
            this.rdo_7.Text = "や";
            this.rdo_7.UseVisualStyleBackColor = true;
            this.rdo_7.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_6
            // 
            this.rdo_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_6.AutoSize = true;
            this.rdo_6.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_6.Location = new System.Drawing.Point(220, 0);
            this.rdo_6.Name = "rdo_6";
            this.rdo_6.Size = new System.Drawing.Size(33, 25);
            this.rdo_6.TabIndex = 206;
            this.rdo_6.Text = "ま";
            this.rdo_6.UseVisualStyleBackColor = true;
            this.rdo_6.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_5
            // 
            this.rdo_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_5.AutoSize = true;
            this.rdo_5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_5.Location = new System.Drawing.Point(185, 0);
            this.rdo_5.Name = "rdo_5";
            this.rdo_5.Size = new System.Drawing.Size(33, 25);
            this.rdo_5.TabIndex = 205;
            this.rdo_5.Text = "は";
            this.rdo_5.UseVisualStyleBackColor = true;
            this.rdo_5.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_4
            // 
            this.rdo_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_4.AutoSize = true;
            this.rdo_4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_4.Location = new System.Drawing.Point(150, 0);
            this.rdo_4.Name = "rdo_4";
            this.rdo_4.Size = new System.Drawing.Size(33, 25);
            this.rdo_4.TabIndex = 204;
            this.rdo_4.Text = "な";
            this.rdo_4.UseVisualStyleBackColor = true;
            this.rdo_4.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_3
            // 
            this.rdo_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_3.AutoSize = true;
            this.rdo_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_3.Location = new System.Drawing.Point(115, 0);
            this.rdo_3.Name = "rdo_3";
            this.rdo_3.Size = new System.Drawing.Size(33, 25);
            this.rdo_3.TabIndex = 203;
            this.rdo_3.Text = "た";
            this.rdo_3.UseVisualStyleBackColor = true;
            this.rdo_3.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_2
            // 
            this.rdo_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_2.AutoSize = true;
            this.rdo_2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_2.Location = new System.Drawing.Point(80, 0);
            this.rdo_2.Name = "rdo_2";
            this.rdo_2.Size = new System.Drawing.Size(33, 25);
            this.rdo_2.TabIndex = 202;
            this.rdo_2.Text = "さ";
            this.rdo_2.UseVisualStyleBackColor = true;
            this.rdo_2.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_1
            // 
            this.rdo_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_1.AutoSize = true;
            this.rdo_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_1.Location = new System.Drawing.Point(45, 1);
            this.rdo_1.Name = "rdo_1";
            this.rdo_1.Size = new System.Drawing.Size(33, 25);
            this.rdo_1.TabIndex = 201;
            this.rdo_1.Text = "か";
            this.rdo_1.UseVisualStyleBackColor = true;
            this.rdo_1.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // rdo_0
            // 
            this.rdo_0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_0.AutoSize = true;
            this.rdo_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_0.Location = new System.Drawing.Point(10, 1);
            this.rdo_0.Name = "rdo_0";
            this.rdo_0.Size = new System.Drawing.Size(33, 25);
            this.rdo_0.TabIndex = 200;
            this.rdo_0.Text = "あ";
            this.rdo_0.UseVisualStyleBackColor = true;
            this.rdo_0.CheckedChanged += new System.EventHandler(this.rdo_CheckedChanged);
            // 
            // eig_cd
            // 
            this.eig_cd.AlignManualMode = false;
            this.eig_cd.AlwaysValidateMode = false;
            this.eig_cd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eig_cd.AutoDefaultMode = false;
            this.eig_cd.AutoForwardMode = false;
            this.eig_cd.BackColorKeepFlg = false;
            this.eig_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_cd.ByteMode = false;
            this.eig_cd.ChildObject = null;
            this.eig_cd.ChildValue = "";
            this.eig_cd.CodeFieldsMap = null;
            this.eig_cd.CodeHintMode = false;
            this.eig_cd.CodeKbn = "79";
            this.eig_cd.CustomInputCheck = false;
            this.eig_cd.DefaultValue = "";
            this.eig_cd.EnterKeyFlg = false;
            this.eig_cd.EnterValidateMode = false;
            this.eig_cd.ExceptChanged = false;
            this.eig_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_cd.GroupId = "eig";
            this.eig_cd.ImeManualMode = false;
            this.eig_cd.IsDynamic = false;
            this.eig_cd.KeepBackColor = 0;
            this.eig_cd.Location = new System.Drawing.Point(1030, 5);
            this.eig_cd.LockReadOnlyMode = true;
            this.eig_cd.MaxValue = int.MaxValue;
            this.eig_cd.MinValue = int.MinValue;
            this.eig_cd.Name = "eig_cd";
            this.eig_cd.NameObject = this.eig_nm;
            this.eig_cd.ParentCode = null;
            this.eig_cd.ParentConnectMode = false;
            this.eig_cd.Prefix = "";
            this.eig_cd.SearchId = "";
            this.eig_cd.SearchMode = true;
            this.eig_cd.Size = new System.Drawing.Size(15, 22);
            this.eig_cd.StaticMode = false;
            this.eig_cd.TabIndex = 190;
            this.eig_cd.Text = "999";
            this.eig_cd.TextKind = ControlUtil.TextKinds.Code;
            this.eig_cd.ToUpper = false;
            this.eig_cd.Value = "999";
            this.eig_cd.Visible = false;
            // 
            // eig_nm
            // 
            this.eig_nm.AlignManualMode = false;
            this.eig_nm.AlwaysValidateMode = false;
            this.eig_nm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eig_nm.AutoDefaultMode = false;
            this.eig_nm.AutoForwardMode = false;
            this.eig_nm.BackColorKeepFlg = false;
            this.eig_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_nm.ByteMode = false;
            this.eig_nm.ChildObject = null;
            this.eig_nm.ChildValue = "";
            this.eig_nm.CodeFieldsMap = null;
            this.eig_nm.CodeHintMode = false;
            this.eig_nm.CodeKbn = "";
            this.eig_nm.CustomInputCheck = false;
            this.eig_nm.DefaultValue = "";
            this.eig_nm.EnterKeyFlg = false;
            this.eig_nm.EnterValidateMode = false;
            this.eig_nm.ExceptChanged = false;
            this.eig_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_nm.GroupId = "eig";
            this.eig_nm.ImeManualMode = false;
            this.eig_nm.IsDynamic = false;
            this.eig_nm.KeepBackColor = 0;
            this.eig_nm.Location = new System.Drawing.Point(1075, 5);
            this.eig_nm.LockReadOnlyMode = false;
            this.eig_nm.MaxLength = int.MaxValue;
            this.eig_nm.MaxValue = int.MaxValue;
            this.eig_nm.MinValue = int.MinValue;
            this.eig_nm.Name = "eig_nm";
            this.eig_nm.NameObject = null;
            this.eig_nm.ParentCode = null;
            this.eig_nm.ParentConnectMode = false;
            this.eig_nm.Prefix = "";
            this.eig_nm.ReadOnly = true;
            this.eig_nm.SearchId = "";
            this.eig_nm.SearchMode = true;
            this.eig_nm.Size = new System.Drawing.Size(102, 22);
            this.eig_nm.StaticMode = false;
            this.eig_nm.TabIndex = 10419;
            this.eig_nm.TabStop = false;
            this.eig_nm.Text = "あああああ";
            this.eig_nm.TextKind = ControlUtil.TextKinds.None;
            this.eig_nm.ToUpper = false;
            this.eig_nm.Value = "あああああ";
            this.eig_nm.Visible = false;
            // 
            // baseLabel45
            // 
            this.baseLabel45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseLabel45.AutoSize = true;
            this.baseLabel45.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel45.GroupId = "eig";
            this.baseLabel45.IsDynamic = false;
            this.baseLabel45.Location = new System.Drawing.Point(975, 8);
            this.baseLabel45.MaxLength = int.MaxValue;
            this.baseLabel45.Name = "baseLabel45";
            this.baseLabel45.Prefix = "";
            this.baseLabel45.Size = new System.Drawing.Size(55, 15);
            this.baseLabel45.TabIndex = 10418;
            this.baseLabel45.Text = "営業所";
            this.baseLabel45.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel45.Value = "営業所";
            this.baseLabel45.Visible = false;
            // 
            // codeListButton8
            // 
            this.codeListButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.codeListButton8.CodeKbn = "";
            this.codeListButton8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton8.GroupId = "eig";
            this.codeListButton8.LinkObject = this.eig_cd;
            this.codeListButton8.Location = new System.Drawing.Point(1045, 5);
            this.codeListButton8.Name = "codeListButton8";
            this.codeListButton8.ParentCode = null;
            this.codeListButton8.Size = new System.Drawing.Size(30, 22);
            this.codeListButton8.TabIndex = 10420;
            this.codeListButton8.TabStop = false;
            this.codeListButton8.Text = "▼";
            this.codeListButton8.UseVisualStyleBackColor = true;
            this.codeListButton8.Visible = false;
            // 
            // codeListButton1
            // 
            this.codeListButton1.CodeKbn = "";
            this.codeListButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton1.GroupId = "area";
            this.codeListButton1.LinkObject = this.area_cd;
            this.codeListButton1.Location = new System.Drawing.Point(595, 55);
            this.codeListButton1.Name = "codeListButton1";
            this.codeListButton1.ParentCode = null;
            this.codeListButton1.Size = new System.Drawing.Size(30, 22);
            this.codeListButton1.TabIndex = 10424;
            this.codeListButton1.TabStop = false;
            this.codeListButton1.Text = "▼";
            this.codeListButton1.UseVisualStyleBackColor = true;
            this.codeListButton1.Visible = false;
            // 
            // area_cd
            // 
            this.area_cd.AlignManualMode = false;
            this.area_cd.AlwaysValidateMode = false;
            this.area_cd.AutoDefaultMode = false;
            this.area_cd.AutoForwardMode = false;
            this.area_cd.BackColorKeepFlg = false;
            this.area_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.area_cd.ByteMode = false;
            this.area_cd.ChildObject = null;
            this.area_cd.ChildValue = "";
            this.area_cd.CodeFieldsMap = null;
            this.area_cd.CodeHintMode = false;
            this.area_cd.CodeKbn = "AU";
            this.area_cd.CustomInputCheck = false;
            this.area_cd.DefaultValue = "";
            this.area_cd.EnterKeyFlg = false;
            this.area_cd.EnterValidateMode = false;
            this.area_cd.ExceptChanged = false;
            this.area_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.area_cd.GroupId = "area";
            this.area_cd.ImeManualMode = false;
            this.area_cd.IsDynamic = false;
            this.area_cd.KeepBackColor = 0;
            this.area_cd.Location = new System.Drawing.Point(570, 55);
            this.area_cd.LockReadOnlyMode = true;
            this.area_cd.MaxValue = int.MaxValue;
            this.area_cd.MinValue = int.MinValue;
            this.area_cd.Name = "area_cd";
            this.area_cd.NameObject = this.area_nm;
            this.area_cd.ParentCode = null;
            this.area_cd.ParentConnectMode = false;
            this.area_cd.Prefix = "";
            this.area_cd.SearchId = "";
            this.area_cd.SearchMode = true;
            this.area_cd.Size = new System.Drawing.Size(25, 22);
            this.area_cd.StaticMode = false;
            this.area_cd.TabIndex = 80;
            this.area_cd.Text = "99";
            this.area_cd.TextKind = ControlUtil.TextKinds.Code;
            this.area_cd.ToUpper = false;
            this.area_cd.Value = "99";
            this.area_cd.Visible = false;
            // 
            // area_nm
            // 
            this.area_nm.AlignManualMode = false;
            this.area_nm.AlwaysValidateMode = false;
            this.area_nm.AutoDefaultMode = false;
            this.area_nm.AutoForwardMode = false;
            this.area_nm.BackColorKeepFlg = false;
            this.area_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.area_nm.ByteMode = false;
            this.area_nm.ChildObject = null;
            this.area_nm.ChildValue = "";
            this.area_nm.CodeFieldsMap = null;
            this.area_nm.CodeHintMode = false;
            this.area_nm.CodeKbn = "";
            this.area_nm.CustomInputCheck = false;
            this.area_nm.DefaultValue = "";
            this.area_nm.EnterKeyFlg = false;
            this.area_nm.EnterValidateMode = false;
            this.area_nm.ExceptChanged = false;
            this.area_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.area_nm.GroupId = "area";
            this.area_nm.ImeManualMode = false;
            this.area_nm.IsDynamic = false;
            this.area_nm.KeepBackColor = 0;
            this.area_nm.Location = new System.Drawing.Point(625, 55);
            this.area_nm.LockReadOnlyMode = false;
            this.area_nm.MaxLength = int.MaxValue;
            this.area_nm.MaxValue = int.MaxValue;
            this.area_nm.MinValue = int.MinValue;
            this.area_nm.Name = "area_nm";
            this.area_nm.NameObject = null;
            this.area_nm.ParentCode = null;
            this.area_nm.ParentConnectMode = false;
            this.area_nm.Prefix = "";
            this.area_nm.ReadOnly = true;
            this.area_nm.SearchId = "";
            this.area_nm.SearchMode = true;
            this.area_nm.Size = new System.Drawing.Size(145, 22);
            this.area_nm.StaticMode = false;
            this.area_nm.TabIndex = 10423;
            this.area_nm.TabStop = false;
            this.area_nm.TextKind = ControlUtil.TextKinds.None;
            this.area_nm.ToUpper = false;
            this.area_nm.Value = "";
            this.area_nm.Visible = false;
            // 
            // baseLabel6
            // 
            this.baseLabel6.AutoSize = true;
            this.baseLabel6.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel6.GroupId = "area";
            this.baseLabel6.IsDynamic = false;
            this.baseLabel6.Location = new System.Drawing.Point(530, 60);
            this.baseLabel6.MaxLength = int.MaxValue;
            this.baseLabel6.Name = "baseLabel6";
            this.baseLabel6.Prefix = "";
            this.baseLabel6.Size = new System.Drawing.Size(39, 15);
            this.baseLabel6.TabIndex = 10422;
            this.baseLabel6.Text = "地区";
            this.baseLabel6.TextKind = ControlUtil.TextKinds.None;
            this.baseLabel6.Value = "地区";
            this.baseLabel6.Visible = false;
            // 
            // BASV8020
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 662);
            this.Name = "BASV8020";
            this.Text = "得意先一覧";
            this.pnlfooter.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseTextBox tok_nm;
        private BaseLabel baseLabel1;
        private BaseTextBox addr1;
        private BaseLabel baseLabel3;
        private BaseLabel baseLabel4;
        private BaseTextBox tok_cd;
        private CodeListButton btn_mst_kbn;
        private BaseTextBox tori_kbn;
        private BaseTextBox tori_kbn_nm;
        private BaseLabel baseLabel15;
        private BaseTextBox tel_no;
        private BaseLabel baseLabel5;
        private BaseComboBox tan_cd;
        private BaseLabel lb_tan;
        private BaseButton btnSF08;
        private BaseButton btnSF02;
        private CodeListButton btn_cat_cd;
        private BaseTextBox cat_cd;
        private BaseTextBox cat_nm;
        private BaseLabel baseLabel2;
        private BaseLabel baseLabel7;
        private BaseTextBox shime_dd;
        private BaseLabel baseLabel27;
        private System.Windows.Forms.RadioButton rdo_10;
        private System.Windows.Forms.RadioButton rdo_9;
        private System.Windows.Forms.RadioButton rdo_8;
        private System.Windows.Forms.RadioButton rdo_7;
        private System.Windows.Forms.RadioButton rdo_6;
        private System.Windows.Forms.RadioButton rdo_5;
        private System.Windows.Forms.RadioButton rdo_4;
        private System.Windows.Forms.RadioButton rdo_3;
        private System.Windows.Forms.RadioButton rdo_2;
        private System.Windows.Forms.RadioButton rdo_1;
        private System.Windows.Forms.RadioButton rdo_0;
        private BaseTextBox eig_cd;
        private BaseTextBox eig_nm;
        private BaseLabel baseLabel45;
        private CodeListButton codeListButton8;
        private CodeListButton codeListButton1;
        private BaseTextBox area_cd;
        private BaseTextBox area_nm;
        private BaseLabel baseLabel6;
    }
}
