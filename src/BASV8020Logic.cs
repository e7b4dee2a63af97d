/*
 * Runs a list-search screen keyed by tok_cd. initCustom reads code-table switches under category
 * "99" to show or hide groups, buttons and grid columns, and shifts column widths to match.
 * setSearchCond copies the search fields and the kana key of the pressed button into session-local
 * values before the search script runs. export either passes the grid to ExportUtil or writes a
 * four-column xlsx from the load_grdList query. import reads rows of the first worksheet of an
 * xlsx and, inside one transaction, deletes and re-inserts a record per row.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;

using torrelio;
using ClosedXML.Excel;

namespace torrelio
{
    /// <summary>
    /// 得意先検索(BASV8020)ロジック
    /// </summary>
    public class BASV8020Logic : torrelio.ViewListLogic
    {
        #region 変数定義
        /// <summary>
        /// Reader used by openFile and closeFile: openFile replaces it with a new reader, and
        /// closeFile closes it and sets it back to null.
        /// </summary>
        System.IO.StreamReader clsFile;
        #endregion

        #region C#メソッド(Public、Protected定義)
        /// <summary>
        /// The same form object passed to the base constructor, typed as BASV8020 so getSelectKey
        /// can read selectBtn.
        /// </summary>
        BASV8020 listForm = null;
        /// <summary>
        /// KEY_0 to KEY_10 give the kana value for selectBtn "0" to "10". They are protected, so a
        /// derived class can assign other values.
        /// </summary>
        protected string KEY_0 = "ア";
        protected string KEY_1 = "カ";
        protected string KEY_2 = "サ";
        protected string KEY_3 = "タ";
        protected string KEY_4 = "ナ";
        protected string KEY_5 = "ハ";
        protected string KEY_6 = "マ";
        protected string KEY_7 = "ヤ";
        protected string KEY_8 = "ラ";
        protected string KEY_9 = "ワ";
        protected string KEY_10 = "";
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BASV8020Logic(torrelio.BaseSearchForm _thisForm) : base(_thisForm)
        {
            // The cast throws InvalidCastException when the form is not a BASV8020, so this logic
            // only works with that form.
            listForm = (BASV8020)_thisForm;
        }


        /// <summary>
        /// データ参照画面のインスタンスを返す
        /// </summary>
        protected override BaseForm getViewForm()
        {
            // The detail screen is created by name through AssemblyUtil and cast to BaseForm.
            return (BaseForm)AssemblyUtil.createInstance("BASV1020");
        }

        /// <summary>
        /// 一覧表示の主キーフィールドのFormControlIdを返す
        /// </summary>
        protected override string getKeyFieldId()
        {
            // The grid column whose value identifies the selected row.
            return "tok_cd";
        }

        /// <summary>
        /// 初期表示処理
        /// </summary>
        protected override bool autoInitSearch()
        {
            return true;
        }

        /// <summary>
        /// カスタム条件の設定
        /// </summary>
        protected override void searchCustom()
        {
        }

        /// <summary>
        /// 画面独自の初期化を行う
        /// </summary>
        protected override void initCustom()
        {
            // 営業担当の表示制御
            bool showEig = "1".Equals(CodeUtil.getName("99","mtok-eig"));
            // The "1".Equals form gives false rather than an exception when getName returns null,
            // so a missing setting hides the group.
            setGroupVisible("eig",showEig);
            //ちょっと無理やり。
            //getFieldString("eig_cd")で、nullかってくるので、NULLだったら紐付くように。
            if (showEig && String.IsNullOrEmpty(getFieldString("eig_cd")))
            {
            	// Only fills eig_cd when the group is shown and the field is empty, so a value
            	// that is already set is kept.
            	setFieldString("eig_cd", getSessionString("login_eig_cd"));
            } 
            //得意先検索　＞　地区表示
            bool showArea = "1".Equals(CodeUtil.getName("99","area-v8020"));
            setGroupVisible("area",showArea);
            if(showArea)
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                // When the area column is shown, addr1 gives up 50 pixels to make room for it.
                grdList.Columns["addr1"].Width -= 50;
            }
            else
            {
            	// The area_nm column is hidden instead when the switch is off.
            	setListColVisible("grdList",new string[]{"area_nm"},false,false);
            }
            //得意先検索　＞　担当者表示
            bool showTanto = "1".Equals(CodeUtil.getName("99","ttan-v8020"));
            if(showTanto)
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                // tok_nm width changes add up across switches. For example, ttan, rnm and spay all
                // on take 50 + 100 + 90 = 240 from tok_nm.
                grdList.Columns["tok_nm"].Width -= 50;
            }
            else
            {
            	setListColVisible("grdList",new string[]{"tan_nm"},false,false);
            }
            //得意先検索　>　コピー
            setFieldVisible("tan_cd", "1".Equals(CodeUtil.getName("99", "tok-tan")));
            // tan_cd and its label lb_tan follow the same tok-tan switch.
            setFieldVisible("lb_tan", "1".Equals(CodeUtil.getName("99", "tok-tan")));
            //得意先検索　>　エクスポート
            string exp = CodeUtil.getName("99", "exp-v8020");
            // The export button appears for either "1" or "2". export() reads the same setting
            // again to pick the output path.
            setFieldVisible("btnSF02", "1".Equals(exp) || "2".Equals(exp));
            // The import button has its own switch, imp-v8020.
            setFieldVisible("btnSF08", "1".Equals(CodeUtil.getName("99", "imp-v8020")));

            // 得意先カテゴリ検索　＞　せる表示
            if ("1".Equals(CodeUtil.getName("99" ,"cat-v8020")))
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                int width = 120;
                // koumoku2 sets the category column width. With "80", cat_nm shrinks by 120 - 80 =
                // 40 and addr1 by 80. When it is empty, cat_nm is left alone and addr1 loses the
                // default 120. int.Parse throws on a value that is not a number.
                string wkWidth = CodeUtil.getValue("99", "cat-v8020", "koumoku2");
                if(!String.IsNullOrEmpty(wkWidth))
                {
                    width = int.Parse(wkWidth);
                    grdList.Columns["cat_nm"].Width -= 120 - width;
                }

                grdList.Columns["addr1"].Width -= width;
            }
            else
            {
            	setListColVisible("grdList",new string[]{"cat_nm"},false,false);
            	// Hiding the column also hides the cat_cd search group.
            	setGroupVisible("cat_cd",false);
            }
            
            // 締日
            if ("1".Equals(CodeUtil.getName("99" ,"smdd-v8020")))
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                grdList.Columns["biko1"].Width -= 50;
            }
            else
            {
            	setListColVisible("grdList",new string[]{"shime_dd"},false,false);
            	// The shime_dd column and its search group are hidden together.
            	setGroupVisible("shime_dd",false);
            }

            // 携帯番号
            if ("1".Equals(CodeUtil.getName("99" ,"nmob-v8020")))
            {
            	// Unlike the other switches, "1" here hides mob_no, and tok_nm takes back 110
            	// pixels.
            	setListColVisible("grdList",new string[]{"mob_no"},false,false);
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                grdList.Columns["tok_nm"].Width +=110;
            }

            // メールアドレス
            if ("1".Equals(CodeUtil.getName("99" ,"neml-v8020")))
            {
            	// Same inverted rule: "1" hides email and widens tok_nm by 120.
            	setListColVisible("grdList",new string[]{"email"},false,false);
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                grdList.Columns["tok_nm"].Width += 120;
            }

            // 得意先略称
            if ("1".Equals(CodeUtil.getName("99" ,"rnm-v8020")))
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                // Showing tok_rnm takes 100 pixels from tok_nm.
                grdList.Columns["tok_nm"].Width -= 100;
            }
            else
            {
            	setListColVisible("grdList",new string[]{"tok_rnm"},false,false);
            }

            // 支払サイト
            if ("1".Equals(CodeUtil.getName("99" ,"spay-v8020")))
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                // Showing pay_md takes 90 pixels from tok_nm.
                grdList.Columns["tok_nm"].Width -= 90;
            }
            else
            {
            	setListColVisible("grdList",new string[]{"pay_md"},false,false);
            }

            // 郵便番号
            if ("1".Equals(CodeUtil.getName("99" ,"zip-v8020")))
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                // Showing zip_no takes 75 pixels from tok_nm.
                grdList.Columns["tok_nm"].Width -= 75;
            }
            else
            {
            	setListColVisible("grdList",new string[]{"zip_no"},false,false);
            }

            // 回収条件
            if ("1".Equals(CodeUtil.getName("99" ,"kais-v8020")))
            {
                BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
                grdList.Columns["tok_nm"].Width -= 75;
                // The collection columns need room from both tok_nm (75) and addr1 (110).
                grdList.Columns["addr1"].Width -= 110;
            }
            else
            {
            	// All five collection-related columns share the kais-v8020 switch.
            	setListColVisible("grdList",new string[]{"kaisyu_cond","kaisyu_site", "kaisyu_cond2", "kaisyu_site2", "tegata_ratio"},false,false);
            }
        }

        /// <summary>
        /// 取得条件の設定
        /// </summary>
        protected override void setSearchCond()
        {
            // 取得条件の設定
            setSessionLocalString("tok_nm", sqlString(getFieldString("tok_nm")));
            // The free-text fields pass through sqlString. The kana value from getSelectKey is
            // stored as it is.
            setSessionLocalString("biko1", sqlString(getFieldString("biko1")));
            setSessionLocalString("kana", getSelectKey());
            // tel_no is the last condition stored before the script is chosen.
            setSessionLocalString("tel_no", sqlString(getFieldString("tel_no")));
            // SQLスクリプトの指定
            selectScript("getTranslateCaseCond"); 
        }
        #endregion

        #region Private定義
        private string getExportFilename(string sTitle)
        {
            // Stays empty on cancel. export() tests for "" to stop.
            string strExportFile = "";
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog1.Filter = "エクセル形式(*.xlsx)|*.xlsx|すべてのファイル(*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.Title = sTitle;
            saveFileDialog1.RestoreDirectory = true;

            // The dialog asks before replacing an existing file and refuses a folder that does not
            // exist.
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.CheckPathExists = true;
            if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                //保存ダイアログで「キャンセル」選択なら
                return strExportFile;
            }
            strExportFile = saveFileDialog1.FileName;

            return strExportFile;
        }
        #endregion

        #region CSV定義
        /// <summary>
        /// データのエクスポート
        /// </summary>
        public void export()
        {
            // Only the value "2" takes the custom xlsx path. Any other value, including null, uses
            // the standard grid export.
            if ("2".Equals(CodeUtil.getName("99", "exp-v8020")))
            {
                // CSV単独Export
                string outExcelFile = getExportFilename("作成するファイルを指定してください");
                // キャンセルした場合
                if ("".Equals(outExcelFile))
                {
                    // Cancelling the dialog ends the export without a message.
                    return;
                }
                // The boolean result is not used. An empty result set shows its own message, and
                // errors come back as exceptions.
                doExport(outExcelFile);
            }
            else
            {
                // 親の通常エクスポート
                ExportUtil.outputExcel((BaseGrid)thisForm.getControl("grdList"));
            }
        }

        private void setCellValue(IXLWorksheet oSheet, int rowNo, int colNo, Object oValue, bool comma)
        {
            if (comma)
            {
                // The number format is set before the value is written, so the same cell gets
                // both.
                oSheet.Cell(rowNo, colNo).Style.NumberFormat.Format = "#,##0";
            }
            setCellValue(oSheet, rowNo, colNo, oValue);
        }
        private void setCellValue(IXLWorksheet oSheet, int rowNo, int colNo, Object oValue)
        {
            oSheet.Cell(rowNo, colNo).Value = oValue;
        }
        private void setCellString(IXLWorksheet oSheet, int rowNo, int colNo, Object oValue)
        {
            // The text format "@" keeps values such as codes with leading zeros from being read as
            // numbers.
            oSheet.Cell(rowNo, colNo).Style.NumberFormat.Format = "@";
            setCellValue(oSheet, rowNo, colNo, oValue);
        }
        private bool doExport(string outputFilename)
        {
            bool bResult = false;
            XLWorkbook workbook = null;
            IXLWorksheet worksheet = null;

            try
            {

                workbook = new XLWorkbook();
                // A new workbook with one sheet. Nothing is written to disk until SaveAs.
                worksheet = workbook.Worksheets.Add("Sheet1"); //シート生成


                //入力チェック
                base.setInput();         // 入力情報取得

                // Order matters here: setInput reads the screen, then prepareSearch runs, then
                // load_grdList is queried.
                prepareSearch();

                ArrayList list = selectScriptList("load_grdList");

                // No rows means a message and false. finally still disposes the workbook, and no
                // file is written.
                if (list.Count < 1)
                {
                    //データなし
                    MessageUtil.showMessage("HMSVCOMN_05");
                    return false;
                }

                //タイトル出力
                int rowNo = 1;
                // Row 1 holds today's date, row 2 the headers, and data starts at row 3. With two
                // records, the data lands in rows 3 and 4.
                setCellValue(worksheet, rowNo, 1, DateTime.Now.ToString("yyyy/MM/dd"));
                rowNo++;
                setCellValue(worksheet, rowNo, 1, "得意先コード");
                setCellValue(worksheet, rowNo, 2, "得意先名");
                setCellValue(worksheet, rowNo, 3, "住所");
                setCellValue(worksheet, rowNo, 4, "電話番号");
                rowNo++;
                
                foreach (Hashtable row in list)
                {
             
                    // All four columns are written through setCellString, so every value is stored
                    // as text.
                    setCellString(worksheet, rowNo, 1, DbUtil.getDbStringNoTrim(row["tok_cd"]));
                    setCellString(worksheet, rowNo, 2, DbUtil.getDbStringNoTrim(row["tok_nm"]));
                    setCellString(worksheet, rowNo, 3, DbUtil.getDbStringNoTrim(row["addr1"]));
                    setCellString(worksheet, rowNo, 4, DbUtil.getDbStringNoTrim(row["tel_no"]));
                    rowNo++;
                }

                // 罫線
                worksheet.Range("A2:L2").Style.Border.SetTopBorder(XLBorderStyleValues.Thin);
                // The borders frame the header row, row 2.
                worksheet.Range("A2:L2").Style.Border.SetBottomBorder(XLBorderStyleValues.Thin);
                worksheet.Range("A2:L2").Style.Border.SetLeftBorder(XLBorderStyleValues.Thin);
                worksheet.Range("A2:L2").Style.Border.SetRightBorder(XLBorderStyleValues.Thin);
                
                // Column widths are fitted after all rows are written, so they fit the longest
                // value.
                worksheet.ColumnsUsed().AdjustToContents();


                //保存
                workbook.SaveAs(outputFilename);

                bResult = true;
                // Only shown after SaveAs returns without an exception.
                MessageUtil.showMessage("HMSVCOMN_12");   // 完了メッセージ
            }
            catch (Exception err)
            {
                // Any failure passes to the caller after finally has run.
                throw err;
            }
            finally
            {
                if (worksheet != null)
                {
                    worksheet = null;
                }
                if (workbook != null)
                {
                    // The workbook is disposed on success, on the no-data return, and on
                    // exceptions.
                    workbook.Dispose();
                    workbook = null;
                }
            }

            return bResult;
        }
        
        private string getOpenFileDialog()
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            // Defaults to xlsx but lets the user pick any file.
            ofd.Filter = "エクセルファイル|*.xlsx|全てのファイル(*.*)|*.*";
            ofd.Title = "ファイルを選択してください。";
              
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return ofd.FileName;
            }

            // An empty string signals cancel, and import() checks for it.
            return "";
        }

        public void import()
        {
            string filename;

            filename = getOpenFileDialog();
            // Nothing is opened and no transaction starts when the dialog is cancelled.
            if (String.IsNullOrEmpty(filename)) return;

            try
            {
                // One transaction covers the whole import, so an exception on any row rolls back
                // every row written before it.
                base.beginTran();

                doImport(filename);

                base.commitTran();
            }
            catch (Exception err)
            {
                // After rollback the exception is rethrown, so the completion message below is
                // skipped.
                base.rollbackTran();
                throw err;
            }
            finally
            {

                // The cursor is reset whether the import succeeds or fails.
                cursorNormal(thisForm);       // マウスカーソル表示
            }

            // Also shown when doImport stops early at a blank cell, since that return still
            // commits.
            MessageUtil.showMessage("HMSVCOMN_01");   // 完了メッセージ
        }
        private string getCellString(IXLWorksheet oSheet, int rowNo, int colNo)
        {

            string returnStringValue = "";
            Object oValue = oSheet.Cell(rowNo, colNo).Value;
            if (oValue != null)
            {
                // A non-null cell value is turned into text with ToString. Otherwise the result
                // stays empty.
                returnStringValue = oValue.ToString();
            }
            return returnStringValue;
        }
        private void doImport(string sFilename)
        {
            FileStream fileStream = null;
            XLWorkbook workbook = null;
            IXLWorksheet sheet = null;

            try
            {
                // FileShare.ReadWrite lets the file be read even while another program has it open
                // for writing.
                fileStream = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // Event tracking is turned off when the workbook is loaded.
                workbook = new XLWorkbook(fileStream, XLEventTracking.Disabled);

                // Only the first worksheet is read.
                sheet = workbook.Worksheet(1);


                const int COL_NO_COL1 = 1;
                const int COL_NO_COL2 = 2;
                const int COL_NO_COL3 = 3;
                const int COL_NO_COL4 = 4;
                const int COL_NO_COL5 = 5;
                const int COL_NO_COL6 = 6;
                const int COL_NO_COL7 = 7;
                const int COL_NO_COL8 = 8;
                const int COL_NO_COL9 = 9;

                // Row 1 is skipped as a header. The loop reads at most rows 2 to 9999.
                int rowNo = 2;
                int MAX_ROW = 10000;

                for (rowNo = 2; rowNo < MAX_ROW; rowNo++)
                {
                    string key = getCellString(sheet, rowNo, COL_NO_COL1);
                    // The first empty cell among the nine columns ends the whole import, not just
                    // that row. For example, a blank col7 in row 5 keeps rows 2 to 4 and drops row
                    // 5 and every row after it.
                    if (String.IsNullOrEmpty(key)) return;

                    string col2 = getCellString(sheet, rowNo, COL_NO_COL2);
                    if (String.IsNullOrEmpty(col2)) return;

                    string col3 = getCellString(sheet, rowNo, COL_NO_COL3);
                    if (String.IsNullOrEmpty(col3)) return;

                    string col4 = getCellString(sheet, rowNo, COL_NO_COL4);
                    if (String.IsNullOrEmpty(col4)) return;

                    string col5 = getCellString(sheet, rowNo, COL_NO_COL5);
                    if (String.IsNullOrEmpty(col5)) return;

                    string col6 = getCellString(sheet, rowNo, COL_NO_COL6);
                    if (String.IsNullOrEmpty(col6)) return;

                    string col7 = getCellString(sheet, rowNo, COL_NO_COL7);
                    if (String.IsNullOrEmpty(col7)) return;

                    string col8 = getCellString(sheet, rowNo, COL_NO_COL8);
                    if (String.IsNullOrEmpty(col8)) return;

                    string col9 = getCellString(sheet, rowNo, COL_NO_COL9);
                    if (String.IsNullOrEmpty(col9)) return;


                    //格納
                    setSessionLocalString("tok_cd", key);
                    // The session-local names are the parameters read by the deleteRecord and
                    // insertRecord scripts.
                    setSessionLocalString("tok_nm", col2);
                    setSessionLocalString("zip_no", col3);
                    setSessionLocalString("addr1", col4);
                    setSessionLocalString("addr2", col5);
                    setSessionLocalString("tel_no", col6);
                    setSessionLocalString("fax_no", col7);
                    setSessionLocalString("tan_cd", col8);
                    setSessionLocalString("rank", col9);

                    // 更新
                    updateScript("deleteRecord");       // 対象データ削除
                    // Delete then insert replaces any existing record for the same key, so a key
                    // that appears twice in the sheet ends with its later row.
                    updateScript("insertRecord");     // インサート

                }
            }
            finally
            {
                //リソース解放
                if (workbook != null)
                {
                    // The workbook is released before the stream it was loaded from.
                    workbook.Dispose();
                }
                if (fileStream != null)
                {
                    // The stream is closed on both normal return and exception.
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }

        /// <summary>
        /// CSVファイルをオープンする
        /// </summary>
        /// <param name="strFileName">ファイル名</param>
        private void openFile(string strFileName, string enc)
        {

            // The encoding is looked up by name, and an unknown name throws.
            clsFile = new System.IO.StreamReader(strFileName, System.Text.Encoding.GetEncoding(enc));
        }

        /// <summary>
        /// CSVファイルをクローズする
        /// </summary>
        private void closeFile()
        {

            // Errors from Close are ignored, and clsFile is only cleared when Close succeeds.
            if (!(clsFile == null))
            {
                try
                {
                    clsFile.Close();
                    clsFile = null;
                }
                catch (Exception ex)
                {
                }
            }
        }

        // 配列の指定位置の値を返します。
        private string aryString(string[] parts, int pos)
        {
            // A position outside the array gives an empty string instead of an exception.
            if (pos >= 0 && pos < parts.Length)
            {
                return parts[pos];
            }
            else
            {
                return "";
            }
        }
        #endregion

        private string getSelectKey()
        {
            string KEY = string.Empty;
            // selectBtn is compared as a string, "0" to "10".
            switch (listForm.selectBtn) {
                case "0": KEY = KEY_0; break;
                case "1": KEY = KEY_1; break;
                case "2": KEY = KEY_2; break;
                case "3": KEY = KEY_3; break;
                case "4": KEY = KEY_4; break;
                case "5": KEY = KEY_5; break;
                case "6": KEY = KEY_6; break;
                case "7": KEY = KEY_7; break;
                case "8": KEY = KEY_8; break;
                case "9": KEY = KEY_9; break;
                case "10": KEY = KEY_10; break;
                // Any value other than "0" to "10", including null, gives an empty key.
                default: KEY = ""; break;
            }
            return KEY;
        }
        
        protected override bool isDirectSearch() {
            // Direct search is on unless the setting is exactly "0". A missing setting (null)
            // therefore turns it on.
            return ! "0".Equals(CodeUtil.getName("99", "dken-v8020"));
        }
    }
}
