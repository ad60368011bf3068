/*
 * Builds a row filter for a DataTable from rows of user-chosen conditions and applies it as the
 * table's DefaultView.RowFilter. InitForm receives a column-description table (FieldName,
 * FieldCaption and a DataType code, where 1 is text, 2 number, 3 date and 4 logical) plus the data
 * table, and fills the designer-built first condition row. Ticking AND or OR under the last row
 * calls CreateGroupCondition, which appends another row and stores its twelve controls as one
 * block in Arr; RemoveControls deletes a block and shifts the rest up. ExportToSQL turns one row
 * into an expression and a description, GetSQLSatement joins all rows with their connectors and
 * optional priority parentheses, and btnLoc applies the result. IndexTag, the flag guard, DataType
 * and the shared pFormulasFilter and pDesFilter strings tie these steps together.
 */
#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
#endregion

namespace TelsaRel.Tools
{
    /// <summary>
    /// Hosts the whole filter editor; control Tag values number the condition rows, with 0 for the
    /// designer-built row and 1 upward for rows added at run time.
    /// </summary>
    public class FENNERELFilter : Office2007Form
    {
        /// <summary>
        /// Caption passed to every message box this form raises.
        /// </summary>
        private const string pAppTitle = "QLSX.";
        
        /// <summary>
        /// Hiển thị danh sách tên cột của lưới (tất cả tên cột đều hiển thị trên phần đầu của Form tool)
        /// </summary>
        private DataTable m_TableColumnFilter = null;
        /// <summary>
        /// Danh sách tên cột kiểu dữ liệu của một dòng lọc (Biến nhận cuối cùng của hàm LoadDataCboFiledNames)
        /// </summary>
        private object DataType = null;
        /// <summary>
        /// Dùng cho sự kiện SelectedIndexChange của ComboBox Tên public void InitForm(DataTable i_TableColumnFilter, DataTable i_DataFilter)
        /// </summary>
        private bool flag = false;
        /// <summary>
        /// Dùng cho việc xem câu lệnh sql (Button Xem Click)
        /// </summary>
        private bool btnXemClick = false;

        #region bien_thuc_hien_loc
        /// <summary>
        /// Dữ liệu nguồn trên lưới
        /// </summary>
        private DataTable m_DataFilter = null;
        /// <summary>
        /// Readable counterpart of the expression: ExportToSQL writes one row's description here
        /// and GetSQLSatement assembles the joined description here, while only the expression
        /// itself is written to RtxtSQL.
        /// </summary>
        private string pDesFilter = "";
        /// <summary>
        /// Where trong truy vấn sql
        /// </summary>
        private string pWhereExp = "";
        //===========================rMSG===================================
        private string rMsg_STRING_EQUAL = "Bằng";
        private string rMsg_STRING_DIFFERENT = "Khác";
        private string rMsg_STRING_BEGIN_EQUAL = "Bắt đầu bằng";
        private string rMsg_STRING_NOTBEGIN_EQUAL = "Không bắt đầu bằng";
        private string rMsg_STRING_END_EQUAL = "Kết thúc bằng";
        private string rMsg_STRING_NOTEND_EQUAL = "Không kết thúc bằng";
        private string rMsg_STRING_CONTAIN = "Chứa";
        private string rMsg_STRING_NOTCONTAIN = "Không chứa";
        private string rMsg_STRING_NULL = "Trống";
        private string rMsg_STRING_NOTNULL = "Không Trống";
        private string rMsg_STRING_NUMCHAR = "Số kí tự";

        /// <summary>
        /// Date conditions are added as day, month, year and full date, followed by the shared
        /// empty and not-empty texts, giving positions 0 to 5 that the date cases switch on.
        /// </summary>
        private string rMsg_DATE_DAY = "Ngày";
        private string rMsg_DATE_MONTH = "Tháng";
        private string rMsg_DATE_YEAR = "Năm";
        private string rMsg_DATE_DAY_MONTH_YEAR = "Ngày/tháng/năm";
        /// <summary>
        /// LoadDataCboConditionFilter adds FALSE before TRUE, so position 0 means false;
        /// ExportToSQL writes "=0" for it and "=1" for any other choice.
        /// </summary>
        private string rMsg_BOOLEAN_TRUE = "True";
        private string rMsg_BOOLEAN_FALSE = "False";

        /// <summary>
        /// Captions given to the row label, the two range labels, the connector label, the AND and
        /// OR radios, the priority checkbox and the delete checkbox of each row that
        /// CreateGroupCondition adds.
        /// </summary>
        private string rMsg_LABEL_FIELD_SELECTED = "Chọn cột cần lọc";
        private string rMsg_LABEL_FROM = "Từ";
        private string rMsg_LABEL_TO = "Đến";
        private string rMsg_LABEL_CONNECT_CONDITION = "+Nối với điều kiện khác";
        private string rMsg_RADIO_CONDITION_AND = "&Và (AND)";
        private string rMsg_RADIO_CONDITION_OR = "&Hoặc (OR)";
        private string rMsg_CHECK_CONDITION_PRIORITY = "Điều &kiện ưu tiên";
        private string rMsg_CHECK_CONDITION_DELETE = "H&uỷ bỏ";

        //===========================
        /// <summary>
        /// Dùng cho nút bấm xem SQL và nút btnBieu Thuc Loc
        /// </summary>
        private string rMsg_BTNXEM_CAPTION = "&Biểu thức SQL";
        /// <summary>
        /// Joiners placed between row descriptions in pDesFilter, matching the AND and OR placed
        /// between expressions.
        /// </summary>
        private string rMsg_BOOLEAN_AND = " Và ";
        private string rMsg_BOOLEAN_OR = " Hoặc ";

        #region Cac bien dung cho chuc nang Nếu của Lọc
        /// <summary>
        /// Dùng để tạo cú phát sql
        /// </summary>
        private string pFormulasFilter = "";
        /// <summary>
        /// Chỉ đục lỗ cho sự kiện thêm Dòng lọc Or.
        /// </summary>
        private int IndexTag = 0;
        /// <summary>
        /// Sử lý tất cả các sự kiện cho các thành phần trên từng dòng điều kiện Lọc.
        /// Dùng trong việc tạo câu SQL động và thực thi (BtnLoc_Click).
        /// Dùng để xoá một dòng sự kiện
        /// </summary>
        private ArrayList Arr = new ArrayList();
        /// <summary>
        /// Mảng tạm dùng cho sq
        /// </summary>
        private ArrayList ArrayFilter = new ArrayList();
        /// <summary>
        /// Descriptions collected by ExportToSQL, one per row and in the same order as ArrayFilter,
        /// so both lists share a row index.
        /// </summary>
        private ArrayList LstFilter = new ArrayList();
        /// <summary>
        /// Holds ")" while a priority OR group opened with "(" is still unclosed, and "" otherwise;
        /// GetSQLSatement appends it after the next expression to close the group.
        /// </summary>
        private string Priority = "";
        #endregion

        #endregion
        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These fields point at the controls of the row most recently made by CreateGroupCondition
        /// and are overwritten by each call; earlier rows stay reachable only through their blocks
        /// in Arr.
        /// </summary>
        private ComboBox cboFN;
        private ComboBox cboCF;
        private ComboBox cboDC;
        private TextBox txtnd;
        private Label lblFrom;
        private Label lblTo;
        private NumericUpDown NudFrom;
        private NumericUpDown NudTo;
        private DateTimePicker dtPicker;
        private RadioButton rad1;
        private RadioButton rad2;
        private CheckBox chk1;
        private CheckBox chk2;
        /// <summary>
        /// Designer-built controls of the first condition row (Group0) and its connector panel
        /// (Pan0); all of them carry the string Tag "0".
        /// </summary>
        internal GroupBox Group0;
        internal NumericUpDown NudTu;
        internal Label Label3;
        internal Label lblden;
        internal Label lbltu;
        internal TextBox txtContent;
        internal ComboBox cboCoditionFilter;
        internal ComboBox cboFieldNames;
        internal NumericUpDown NudDen;
        internal ComboBox cboDateCondition;
        internal DateTimePicker dtpNgay;
        internal RichTextBox RtxtSQL;
        internal Button btnxem;
        internal Panel Pan0;
        internal RadioButton radAnd;
        internal Label Label4;
        internal RadioButton radOr;
        internal CheckBox chkpriority;
        /// <summary>
        /// btnLoc applies the filter, btn_XemTatCa lifts it and btnDung closes the form with
        /// Cancel.
        /// </summary>
        private FENNERELButtonX btn_XemTatCa;
        private FENNERELButtonX btnLoc;
        private FENNERELButtonX btnDung;
        #region Khởi động các thủ tục ban đầu
        /// <summary>
        /// This fuction read DataTable i_TableColumnFilter> create a comboBox is on of ColumnName
        /// </summary>
        /// <param name="i_TableColumnFilter"></param>
        /// <param name="i_DataFilter"></param>
        public bool InitForm(DataTable i_TableColumnFilter, DataTable i_DataFilter)
        {
            // Both tables are kept for the life of the form: m_TableColumnFilter supplies
            // captions, type codes and real column names by row position, and m_DataFilter
            // receives the row filter.
            m_TableColumnFilter = i_TableColumnFilter;
            m_DataFilter = i_DataFilter;
            // InitForm stops with false if this check fails; as shown, RemoveColumnVisible returns
            // true, so setup continues.
            if (!RemoveColumnVisible())
            {
                return false;
            }
            // Order matters: the field combo must be bound before its SelectedValue can give the
            // type code, and the condition combo is filled from that selection; selecting
            // condition 0 there also runs cboCoditionFilter_SelectedIndexChanged, which lays out
            // the first row's value controls.
            LoadDataCboFieldNames(cboFieldNames);
            DataType = cboFieldNames.SelectedValue;
            LoadDataCboConditionFilter(cboFieldNames, cboCoditionFilter);
            // Fills the operator combo that date and character-count conditions read as their
            // comparison.
            LoadDataDateCondition(cboDateCondition);
            return true;
        }
        #endregion

        #region Cục hàm Thủ tục xử lý sự kiện
        private C1.C1Excel.C1XLBook c1XLBook1;
        

        /// <summary>
        /// InitializeComponent must run before SetEvent, because SetEvent attaches handlers to
        /// designer controls that are null until then.
        /// </summary>
        public FENNERELFilter()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            SetEvent();
        }
        /// <summary>
        /// Load sự kiện cho các thành phần cố định trên form 
        /// </summary>
        private void SetEvent()
        {
            // Only the fixed controls are wired here; rows added later get their handlers inside
            // CreateGroupCondition.
            this.FormClosing += new FormClosingEventHandler(FENNERELFilter_FormClosing);
            radAnd.CheckedChanged += new EventHandler(radAnd_CheckedChanged);
            radOr.CheckedChanged += new EventHandler(radOr_CheckedChanged);
            btnDung.Click += new EventHandler(btnDung_Click);
            btnLoc.Click += new EventHandler(btnLoc_Click);
            btnxem.Click += new EventHandler(btnxem_Click);
            btn_XemTatCa.Click += new EventHandler(btn_XemTatCa_Click);
            cboFieldNames.SelectedIndexChanged += new EventHandler(cboFieldNames_SelectedIndexChanged);
            cboCoditionFilter.SelectedIndexChanged += new EventHandler(cboCoditionFilter_SelectedIndexChanged);
        }
        #region cac thu tuc
        private void FENNERELFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Load giá trị lên Combo Điều kiện và Load combo ô đẻ nhập dữu liệu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCoditionFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            string StrName = ((Control)sender).Name;
            int index = Convert.ToInt32(((Control)sender).Tag);
            // The first row's type code decides which value controls are shown; the switch index
            // below is the position in the condition combo.
            DataType = cboFieldNames.SelectedValue;
            if (Convert.ToString(DataType).Equals(Convert.ToString(1)))   // neu data type la kieu Chuoi
            {
                // Positions follow the Add order for text fields in LoadDataCboConditionFilter, so
                // reordering those Add calls changes what each case means; a selection of -1
                // matches no case and leaves the layout as it was.
                switch (cboCoditionFilter.SelectedIndex)
                {
                    case 0: //Bằng
                    case 1: //Khác
                    case 2: //Bắt đầu bằng
                    case 3: //Không bắt đầu bằng
                    case 4: //Kết thúc bằng
                    case 5: //Không kết thúc bằng
                        lbltu.Visible = false;
                        lblden.Visible = false;
                        NudTu.Visible = false;
                        NudDen.Visible = false;
                        dtpNgay.Visible = false;
                        cboDateCondition.Visible = false;
                        txtContent.Visible = true;
                        // A plain text comparison needs only the text box, widened to 280 to fill
                        // the space the range controls would otherwise use.
                        txtContent.Left = 272;
                        txtContent.Width = 280;
                        break;

                    case 6: //Substring(expr,start,length) 
                    case 7: //Not SubString(Expr,Start,length) 
                        // Contains and not-contains need the text plus a start (NudTu) and a
                        // length (NudDen) that ExportToSQL passes to Substring, so the text box
                        // shrinks to 144 to leave room for the range controls.
                        lbltu.Visible = true;
                        lblden.Visible = true;
                        NudTu.Visible = true;
                        NudDen.Visible = true;
                        dtpNgay.Visible = false;
                        cboDateCondition.Visible = false;
                        txtContent.Visible = true; 
                        txtContent.Left = 272;txtContent.Width = 144;
                        NudTu.Left = 440;NudTu.Width = 45;
                        NudTu.Maximum = 9999; NudTu.ThousandsSeparator = false;NudTu.DecimalPlaces = 0;
                        break;

                    case 8: //Like '' 
                    case 9: //Not Like '' 
                        // Empty and not-empty need no value, so every value control is hidden.
                        lbltu.Visible = false;
                        lblden.Visible = false;
                        NudTu.Visible = false;
                        NudDen.Visible = false;
                        dtpNgay.Visible = false;
                        cboDateCondition.Visible = false;
                        txtContent.Visible = false;
                        break;

                    case 10: //Len(expr) 
                        // Character count compares the length of the column, so the operator combo
                        // and NudTu, moved to 312 just right of it, are the controls shown.
                        lbltu.Visible = false;
                        lblden.Visible = false;
                        NudTu.Visible = true;
                        NudDen.Visible = false;
                        dtpNgay.Visible = false;
                        txtContent.Visible = false;
                        cboDateCondition.Visible = true;
                        NudTu.Left = 312;
                        NudTu.Maximum = 9999; NudTu.ThousandsSeparator = false;NudTu.DecimalPlaces = 0;
                        NudDen.Width = 45;
                        break;
                }
            }
            else
            {
                if (Convert.ToString(DataType).Equals(Convert.ToString(2)))   // kieu du lieu cua la so
                {
                    // A number is compared through NudTu alone, widened to 200 with two decimals
                    // and a range of plus or minus 100000000000; the operator comes from the
                    // condition combo itself.
                    lbltu.Visible = false;
                    lblden.Visible = false;
                    NudTu.Visible = true;
                    NudDen.Visible = false;
                    dtpNgay.Visible = false;
                    txtContent.Visible = false;
                    cboDateCondition.Visible = false;
                    NudTu.Left = 272;
                    NudTu.Width = 200;
                    NudTu.Maximum = 100000000000;NudTu.Minimum = -100000000000;NudTu.ThousandsSeparator = true;NudTu.DecimalPlaces = 2;
                }
                else
                {
                    if (Convert.ToString(DataType).Equals(Convert.ToString(3)))  // kieu ngay thang
                    {
                        // Day, month and year compare a number typed into NudTu, the full date
                        // compares the picker's value, and all four take their operator from
                        // cboDateCondition.
                        switch (cboCoditionFilter.SelectedIndex)
                        {
                            case 0: //ngay
                            case 1: //thang
                            case 2: //nam 
                                lbltu.Visible = false;
                                lblden.Visible = false;
                                NudTu.Visible = true;
                                NudDen.Visible = false;
                                dtpNgay.Visible = false;
                                txtContent.Visible = false;
                                cboDateCondition.Visible = true;
                                NudTu.Left = 312; NudTu.Width = 45;
                                NudTu.Maximum = 9999; NudTu.ThousandsSeparator = false; NudTu.DecimalPlaces = 0;
                                break;

                            case 3: //ngay-thang-nam 
                                lbltu.Visible = false;
                                lblden.Visible = false;
                                NudTu.Visible = false;
                                NudDen.Visible = false;
                                dtpNgay.Visible = true;
                                txtContent.Visible = false;
                                cboDateCondition.Visible = true;
                                break;

                            case 4: //"Trống" 
                            case 5: //"Không trống" 
                                // Empty and not-empty dates need no value, so every value control
                                // is hidden.
                                lbltu.Visible = false;
                                lblden.Visible = false;
                                NudTu.Visible = false;
                                NudDen.Visible = false;
                                dtpNgay.Visible = false;
                                cboDateCondition.Visible = false;
                                txtContent.Visible = false;
                                break;
                        }
                    }
                    else
                    {
                        if (Convert.ToString(DataType).Equals(Convert.ToString(4)))   // kieu du lieu cua la Logic
                        {
                            // A logical field's condition text (False or True) is itself the
                            // value, so no value control is shown.
                            lbltu.Visible = false;
                            lblden.Visible = false;
                            NudTu.Visible = false;
                            NudDen.Visible = false;
                            dtpNgay.Visible = false;
                            txtContent.Visible = false;
                            cboDateCondition.Visible = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Nếu chưa Load form lên xong(flag=false) thì không cho chạy hàm LoadDataCboConditionFilter(cboFieldNames, cboCoditionFilter)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboFieldNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // flag is false while LoadDataCboFieldNames binds a combo; outside that, a new field
            // choice reloads the condition list for its type code, which in turn resets the value
            // layout through the condition handler.
            if (flag)
            {
                this.DataType = this.cboFieldNames.SelectedValue;
                this.LoadDataCboConditionFilter(this.cboFieldNames, this.cboCoditionFilter);
            }
        }

        private void radAnd_CheckedChanged(object sender, EventArgs e)
        {
            // Pan0's radios carry the string "0", which equals the text of IndexTag only while no
            // row has been added, so the first connector choice appends row 1 and later toggles of
            // Pan0 add nothing.
            if (radAnd.Tag.Equals(Convert.ToString(IndexTag)))
            {
                CreateGroupCondition();
            }
        }
        private void radOr_CheckedChanged(object sender, EventArgs e)
        {
            // The priority box is shown only while OR is ticked, since the parentheses it adds
            // group OR conditions.
            chkpriority.Visible = radOr.Checked;
            if (radOr.Tag.Equals(Convert.ToString(IndexTag)))
            {
                CreateGroupCondition();
            }
        }
        private void btnDung_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnLoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The expression is rebuilt into RtxtSQL and then read back from it, so the text
                // box holds exactly what is applied; an error from parsing or evaluating the
                // RowFilter expression lands in the catch below.
                GetSQLSatement();
                pWhereExp = RtxtSQL.Text;
                m_DataFilter.DefaultView.RowFilter = pWhereExp;                
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, pAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Khu vực Chứa biểu thức SQL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnxem_Click(object sender, EventArgs e)
        {
            // Toggles the expression box by growing or shrinking the form by 100 pixels; opening
            // it also rebuilds the expression so the shown text is current.
            if (btnXemClick)
            {
                this.Height = this.Height - 100;
                RtxtSQL.Visible = false;
                btnxem.Text = rMsg_BTNXEM_CAPTION + "  >>";
                btnXemClick = false;
            }
            else
            {
                this.Height = this.Height + 100;
                RtxtSQL.Visible = true;
                btnxem.Text = "<< " + rMsg_BTNXEM_CAPTION;
                btnXemClick = true;
                GetSQLSatement();
            }
        }
        /// <summary>
        /// Xem tất cả mọi bản ghi của lưới
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_XemTatCa_Click(object sender, EventArgs e)
        {
            try
            {
                // "1 = 1" is true for every row, so the view shows all rows; any error is
                // swallowed.
                m_DataFilter.DefaultView.RowFilter = "1 = 1";
            }
            catch
            {
            }
        }
        #endregion
        #endregion

        #region cáC hàm đã sử dụng
        /// <summary>
        /// Hàm Lọc các trường Ẩn trong đối tượng DataTable cần cung cấp DataFields cho Form để lọc
        /// </summary>
        private bool RemoveColumnVisible()
        {
            // As shown this returns true in every case, so InitForm goes on to load the combos.
            return true;
        }
       
        /// <summary>
        /// Loading DataColumn's Name and DataType vào combo boxs Lọc
        /// </summary>
        /// <param name="ComboFieldName"></param>
        private void LoadDataCboFieldNames(ComboBox ComboFieldName)
        {
            try
            {
                // The copy's columns are given no type, so they hold strings; the DataType codes
                // therefore come back from SelectedValue as text and are compared with "1" to "4".
                DataTable TableColumnFilter = new DataTable();
                TableColumnFilter.Columns.Add("FieldName");
                TableColumnFilter.Columns.Add("DataType");
                DataRow row;
                DataRow rowNew;
                // Rows are copied in order, so combo index i is row i of m_TableColumnFilter;
                // ExportToSQL relies on that to fetch the real FieldName by SelectedIndex.
                foreach (DataRow rowold in m_TableColumnFilter.Rows)
                {
                    row = rowold;
                    rowNew = TableColumnFilter.NewRow();
                    rowNew["FieldName"] = row["FieldCaption"];
                    rowNew["DataType"] = row["DataType"];
                    TableColumnFilter.Rows.Add(rowNew);
                }
                // The caption is what the user sees, and the type code becomes SelectedValue.
                ComboFieldName.DataSource = TableColumnFilter;
                ComboFieldName.DisplayMember = "FieldName";
                ComboFieldName.ValueMember = "DataType";
                if (ComboFieldName.Items.Count > 0)
                {
                    // Selecting index 0 raises SelectedIndexChanged before flag is set. The
                    // field-name handlers check flag, so they skip reloading conditions during
                    // this load.
                    ComboFieldName.SelectedIndex = 0;
                }
                // flag is set only after binding and the first selection; if anything above
                // throws, flag keeps its previous value.
                flag = true;
            }
            catch (Exception ex)
            {
                // Errors here, such as a column-description table without FieldCaption or DataType
                // columns, are shown rather than raised.
                MessageBoxEx.Show(ex.Message, pAppTitle);
            }
        }
        /// <summary>
        /// Load dữ liệu lên Combo Điều kiện, xử lý từng nhóm dữ liệu vào từng loạ Điều kiện
        /// </summary>
        /// <param name="ComboFieldName"></param>
        /// <param name="ComboConditionFilter"></param>
        private void LoadDataCboConditionFilter(ComboBox ComboFieldName, ComboBox ComboConditionFilter)
        {
            // Clearing first lets the same combo be refilled whenever its field changes.
            ComboConditionFilter.Items.Clear();
            Object tempDataType = ComboFieldName.SelectedValue; // Giá trị 1 = chuỗi, 2=số, 3=ngày, 4=luận lý
            if (Convert.ToString(tempDataType).ToUpper().Equals(Convert.ToString(1)))
            {
                ComboConditionFilter.Items.Add(rMsg_STRING_EQUAL);
                ComboConditionFilter.Items.Add(rMsg_STRING_DIFFERENT);
                ComboConditionFilter.Items.Add(rMsg_STRING_BEGIN_EQUAL);
                ComboConditionFilter.Items.Add(rMsg_STRING_NOTBEGIN_EQUAL);
                ComboConditionFilter.Items.Add(rMsg_STRING_END_EQUAL);
                ComboConditionFilter.Items.Add(rMsg_STRING_NOTEND_EQUAL);
                ComboConditionFilter.Items.Add(rMsg_STRING_CONTAIN);
                ComboConditionFilter.Items.Add(rMsg_STRING_NOTCONTAIN);
                ComboConditionFilter.Items.Add(rMsg_STRING_NULL);
                ComboConditionFilter.Items.Add(rMsg_STRING_NOTNULL);
                ComboConditionFilter.Items.Add(rMsg_STRING_NUMCHAR);
            }
            else
            {
                if (Convert.ToString(tempDataType).ToUpper().Equals(Convert.ToString(2)))
                {
                    // These operator texts are inserted verbatim into the number expression, so
                    // they must stay valid RowFilter operators.
                    ComboConditionFilter.Items.Add("=");
                    ComboConditionFilter.Items.Add("<>");
                    ComboConditionFilter.Items.Add(">");
                    ComboConditionFilter.Items.Add(">=");
                    ComboConditionFilter.Items.Add("<");
                    ComboConditionFilter.Items.Add("<=");
                }
                else
                {
                    if (Convert.ToString(tempDataType).ToUpper().Equals(Convert.ToString(3)))
                    {
                        ComboConditionFilter.Items.Add(rMsg_DATE_DAY);
                        ComboConditionFilter.Items.Add(rMsg_DATE_MONTH);
                        ComboConditionFilter.Items.Add(rMsg_DATE_YEAR);
                        ComboConditionFilter.Items.Add(rMsg_DATE_DAY_MONTH_YEAR);
                        ComboConditionFilter.Items.Add(rMsg_STRING_NULL);
                        ComboConditionFilter.Items.Add(rMsg_STRING_NOTNULL);
                    }
                    else
                    {
                        if (Convert.ToString(tempDataType).ToUpper().Equals(Convert.ToString(4)))
                        {
                            ComboConditionFilter.Items.Add(rMsg_BOOLEAN_FALSE);
                            ComboConditionFilter.Items.Add(rMsg_BOOLEAN_TRUE);
                        }
                    }
                }
            }
            // An unknown type code leaves the combo empty with no selection; otherwise choosing
            // index 0 raises the condition handler, which lays out the value controls.
            if (ComboConditionFilter.Items.Count > 0)
            {
                ComboConditionFilter.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Ẩn/hiện các điều khiển từ vị trí thứ 3 trở đi của GroupBox có Tag bằng index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="Bol"></param>
        private void HideControls(int index, bool Bol)
        {
            // Looks up an added row's group box by Tag and changes only the first match.
            foreach (Control ctrl in this.Controls)
            {
                string TypeName = ctrl.GetType().Name;
                if ((TypeName.ToUpper()).Equals("GROUPBOX") &&
                    Convert.ToString(ctrl.Tag).Equals(Convert.ToString(index)))
                {
                    // Starting at child 3 skips the caption label and the two combos that
                    // CreateGroupCondition adds first, so only the value controls (operator,
                    // picker, text, range labels and numbers) change.
                    for (int i = 3; i < ctrl.Controls.Count; i++)
                    {
                        ctrl.Controls[i].Visible = Bol;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Loading dữ liệu cho DataCondition
        /// </summary>
        /// <param name="Combo"></param>
        private void LoadDataDateCondition(ComboBox Combo)
        {
            // The same six operators as for numbers; date and character-count conditions insert
            // the chosen text between the left side and the value.
            Combo.Items.Add("=");
            Combo.Items.Add("<>");
            Combo.Items.Add(">");
            Combo.Items.Add(">=");
            Combo.Items.Add("<");
            Combo.Items.Add("<=");
            if (Combo.Items.Count > 0)
            {
                Combo.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Tạo câu lệnh và cấu SQL
        /// </summary>
        private void GetSQLSatement()
        {
            // ArrayFilter receives one expression per row and ExportToSQL adds the matching
            // description to LstFilter, so both are cleared first; entry 0 is the first row.
            string SQLFiled;
            int Dem = 0;
            ArrayFilter.Clear();
            LstFilter.Clear();

            SQLFiled = ExportToSQL(cboFieldNames, cboCoditionFilter,
                cboDateCondition, dtpNgay, txtContent, NudTu, NudDen);
            ArrayFilter.Add(SQLFiled);

            // Added rows are read in the order their group boxes appear in Controls, which is
            // creation order; Dem picks the matching 12-entry block in Arr, where offsets 0 to 4
            // are the combos, picker and text box and 7 and 8 are the two numbers.
            foreach (Control ctrl in this.Controls)
            {
                string TypeName = ctrl.GetType().Name;
                if ((TypeName.ToUpper()).Equals("GROUPBOX") && !(ctrl.Name.ToUpper()).Equals("GROUP0"))
                {
                    SQLFiled = ExportToSQL(((ComboBox)Arr[Dem * 12]),
                        ((ComboBox)Arr[Dem * 12 + 1]),
                        ((ComboBox)Arr[Dem * 12 + 2]),
                        ((DateTimePicker)Arr[Dem * 12 + 3]),
                        ((TextBox)Arr[Dem * 12 + 4]),
                        ((NumericUpDown)Arr[Dem * 12 + 7]),
                        ((NumericUpDown)Arr[Dem * 12 + 8]));
                    ArrayFilter.Add(SQLFiled);
                    Dem++;
                }
            }
            // The first connector comes from Pan0: AND and plain OR append the joiner directly,
            // and OR with priority opens "(" and sets Priority to ")" so a later row can close it.
            // When neither radio is ticked there are no added rows, and pFormulasFilter still
            // holds the first row's expression left by ExportToSQL.
            Priority = "";
            Dem = 0;
            if (radAnd.Checked)
            {
                pFormulasFilter = ArrayFilter[Dem] + Priority + " AND ";
                pDesFilter = LstFilter[Dem] + Priority + rMsg_BOOLEAN_AND;
                Priority = "";
            }
            else
            {
                if (radOr.Checked)
                {
                    if (chkpriority.Checked)
                    {
                        Priority = ")";
                        pFormulasFilter =  "(" +ArrayFilter[Dem] + " OR ";
                        pDesFilter = "(" + LstFilter[Dem] + rMsg_BOOLEAN_OR;
                    }
                    else
                    {
                        pFormulasFilter = ArrayFilter[Dem] + Priority + " OR ";
                        pDesFilter = LstFilter[Dem] + Priority + rMsg_BOOLEAN_OR;
                        Priority = "";
                    }
                }
            }
            // Each added panel holds the connector after its row: panel Dem belongs to row Dem +
            // 1, whose expression is ArrayFilter[Dem + 1] and whose radios and priority box sit at
            // offsets 9, 10 and 11 of block Dem.
            foreach (Control ctrl in this.Controls)
            {
                string TypeName = ctrl.GetType().Name;
                if ((TypeName.ToUpper()).Equals("PANEL") && !((ctrl.Name).ToUpper()).Equals("PAN0"))
                {
                    // AND appends the row and closes any open priority group before the joiner.
                    if (((RadioButton)Arr[Dem * 12 + 9]).Checked)
                    {
                        pFormulasFilter = pFormulasFilter + ArrayFilter[Dem + 1] + Priority + " AND ";
                        pDesFilter = pDesFilter + LstFilter[Dem + 1] + Priority + rMsg_BOOLEAN_AND;
                        Priority = "";
                    }
                    else
                    {
                        if (((RadioButton)Arr[Dem * 12 + 10]).Checked)
                        {
                            // Priority OR continues an already open group, or opens a new one with
                            // "(", and leaves Priority at ")".
                            if (((CheckBox)Arr[Dem * 12 + 11]).Checked)
                            {
                                if (Priority == ")")
                                {
                                    pFormulasFilter = pFormulasFilter + ArrayFilter[Dem + 1] + " OR ";
                                    pDesFilter = pDesFilter + LstFilter[Dem + 1] + rMsg_BOOLEAN_OR;
                                }
                                else
                                {
                                    pFormulasFilter = pFormulasFilter + "(" + ArrayFilter[Dem + 1] + " OR ";
                                    pDesFilter = pDesFilter + "(" + LstFilter[Dem + 1] + rMsg_BOOLEAN_OR;
                                }
                                Priority = ")";
                            }
                            else
                            {
                                // Plain OR closes any open group before adding its joiner.
                                pFormulasFilter = pFormulasFilter + ArrayFilter[Dem + 1] + Priority + " OR ";
                                pDesFilter = pDesFilter + LstFilter[Dem + 1] + Priority + rMsg_BOOLEAN_OR;
                                Priority = "";
                            }
                        }
                        else
                        {
                            // The last row's connector stays unticked, because ticking it adds a
                            // row, so this appends the last expression and closes any open group.
                            // Example: A with priority OR, B with AND, C with nothing gives "(A OR
                            // ", then "(A OR B) AND ", then "(A OR B) AND C".
                            pFormulasFilter = pFormulasFilter + ArrayFilter[Dem + 1] + Priority;
                            pDesFilter = pDesFilter + LstFilter[Dem + 1] + Priority;
                        }
                    }
                    Dem++;
                }
            }
            // Only the expression is shown; btnLoc reads it back from here.
            RtxtSQL.Text = pFormulasFilter;
        }

        /// <summary>
        /// Hàm chứa câu lệnh sql động
        /// </summary>
        /// <param name="ComboFieldName"></param>
        /// <param name="ComboConditionFilter"></param>
        /// <param name="cbodatecon"></param>
        /// <param name="datetimepicker"></param>
        /// <param name="txt"></param>
        /// <param name="Nudptu"></param>
        /// <param name="Nudpden"></param>
        private string ExportToSQL(ComboBox ComboFieldName, ComboBox ComboConditionFilter, 
            ComboBox cbodatecon, DateTimePicker datetimepicker, TextBox txt, NumericUpDown Nudptu, NumericUpDown Nudpden)
        {
            // The type code comes from the row's field combo, while the column name is taken from
            // m_TableColumnFilter at the same index, because the combo displays captions.
            DataType = ComboFieldName.SelectedValue;    //Lay kiểu dữ liệu
            string nameFiled = Convert.ToString(m_TableColumnFilter.Rows[ComboFieldName.SelectedIndex]["FieldName"]);
            object number;
            if (Convert.ToString(DataType).Equals(Convert.ToString(1)))  //Kiểu dữ liệu của là Chuỗi
            {
                // Single quotes are doubled so the text stays inside one string literal: it's
                // becomes 'it''s'.
                string content = txt.Text.Replace("'", "''");
                switch (ComboConditionFilter.SelectedIndex)
                {
                    case 0: //"Bằng"
                        // For column Name and text abc this gives Name = 'abc'.
                        pFormulasFilter = (nameFiled) + " = '" + content + "'";
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'";
                        break;

                    case 1: //"Khác"
                        pFormulasFilter = ((nameFiled) + " <> '" + content + "'"); ;
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'";
                        break;

                    case 2: //"Bắt đầu bằng"
                        // Begins-with and ends-with put the % wildcard after or before the text:
                        // abc gives LIKE 'abc%' or LIKE '%abc'.
                        pFormulasFilter = ((nameFiled) + " LIKE '" + content + "%'");
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'";
                        break;

                    case 3: //"Không bắt đầu bằng"
                        pFormulasFilter = ((nameFiled) + " NOT LIKE '" + content + "%'");
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'";
                        break;

                    case 4: //"Kết thúc bằng"
                        pFormulasFilter = ((nameFiled) + " LIKE '%" + content + "'");
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'";
                        break;

                    case 5: //"Không kết thúc bằng"
                        pFormulasFilter = ((nameFiled) + " NOT LIKE '%" + content + "'");
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'";
                        break;

                    case 6: //"Chứa"
                        // Contains searches only the slice that starts at the "from" number and
                        // runs for the "to" number of characters: with the default 1 and 9999 the
                        // text is Substring(Name,1,9999) LIKE '%abc%'.
                        pFormulasFilter = "Substring(" + (nameFiled) + "," +
                            Nudptu.Value + "," + Convert.ToString(Nudpden.Value) + ") LIKE '%" + content + "%'";
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'" +
                            lbltu.Text + " " + Convert.ToString(NudTu.Value) + " " +
                            lblden.Text + " " + Convert.ToString(NudDen.Value);
                        break;

                    case 7: //"Không chứa" 
                        pFormulasFilter = "Substring(" + (nameFiled) + "," + Convert.ToString(Nudptu.Value) + "," +
                            Convert.ToString(Nudpden.Text) + ") NOT LIKE '%" + content + "%'";
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " '" + txt.Text + "'" +
                            lbltu.Text + " " + Convert.ToString(NudTu.Value) + " " +
                            lblden.Text + " " + Convert.ToString(NudDen.Value);
                        break;

                    case 8: //"Trống"
                        // ISNULL turns a null into '', so null and empty text both count as empty.
                        pFormulasFilter = "ISNULL(" + nameFiled + ", '') = ''";
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text;
                        break;

                    case 9: //"Không Trống"
                        pFormulasFilter = "ISNULL(" + nameFiled + ", '') <> ''";
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text;
                        break;

                    case 10: //"Số kí tự"
                        // The operator comes from the operator combo: with "<" and 5 the text is
                        // len(Name)<5.
                        pFormulasFilter = "len(" + nameFiled + ")" + cbodatecon.Text + Convert.ToString(Nudptu.Value); //'Chuoi
                        pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " " + cbodatecon.Text + " " +
                            Convert.ToString(Nudptu.Value);
                        break;
                }
            }
            else
            {
                if (Convert.ToString(DataType).Equals(Convert.ToString(2)))
                {
                    number = Nudptu.Value;
                    // The operator is the condition combo's text. Convert.ToString formats the
                    // decimal in the current culture, so a comma decimal separator is turned into
                    // the '.' the expression needs: 12,5 becomes 12.5 and the text is Qty>=12.5.
                    pFormulasFilter = (nameFiled) + ComboConditionFilter.Text + Convert.ToString(number).Replace(',', '.');
                    pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " " + Convert.ToString(number).Replace(',', '.');
                }
                else
                {
                    if (Convert.ToString(DataType).Equals(Convert.ToString(3)))
                    {
                        switch (ComboConditionFilter.SelectedIndex)
                        {
                            case 0: //"Ngày"
                                // The date is converted to a string and sliced by position:
                                // characters 1 to 2 are taken as the day, 4 to 5 as the month and 7
                                // to 10 as the year. This only lines up when the culture's date
                                // string has the form dd/MM/yyyy.
                                pFormulasFilter = (" SUBSTRING(CONVERT([" +
                                    nameFiled + "],System.String),1,2)" + cbodatecon.Text + Convert.ToString(Nudptu.Value));
                                pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " " + cbodatecon.Text + " " + Convert.ToString(Nudptu.Value);
                                break;

                            case 1: //"Tháng"
                                pFormulasFilter = (" SUBSTRING(CONVERT([" +
                                    nameFiled + "],System.String),4,2)" + cbodatecon.Text + Convert.ToString(Nudptu.Value));
                                pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " " +
                                    cbodatecon.Text + " " + Convert.ToString(Nudptu.Value);
                                break;

                            case 2: //"Năm"
                                pFormulasFilter = (" SUBSTRING(CONVERT([" +
                                    nameFiled + "],System.String),7,4)" + cbodatecon.Text + Convert.ToString(Nudptu.Value));
                                pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text + " " + cbodatecon.Text + " " + Convert.ToString(Nudptu.Value);
                                break;

                            case 3: //"Ngày/tháng/năm"
                                // Compared as dates: a cell on the picked day counts as that day
                                // whatever its time of day.
                                string dateCol = "[" + nameFiled + "]", op = cbodatecon.Text;
                                // The picker's time part is dropped, and the day and the next day
                                // are written in invariant MM/dd/yyyy between # signs, the
                                // date-literal form of the expression syntax.
                                string day = "#" + datetimepicker.Value.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                                string nextDay = "#" + datetimepicker.Value.Date.AddDays(1).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                                // Each operator is rewritten so a whole day acts as one value: "="
                                // becomes within the day, "<>" outside it, ">" from the next
                                // midnight on, "<=" before the next midnight, and ">=" and "<"
                                // compare with the day's midnight directly.
                                pFormulasFilter = op == "=" ? "(" + dateCol + " >= " + day + " AND " + dateCol + " < " + nextDay + ")"
                                    : op == "<>" ? "(" + dateCol + " < " + day + " OR " + dateCol + " >= " + nextDay + ")"
                                    : op == ">" ? dateCol + " >= " + nextDay : op == "<=" ? dateCol + " < " + nextDay : dateCol + " " + op + " " + day;
                                pDesFilter = ComboFieldName.Text + " " + cbodatecon.Text + "'" + datetimepicker.Value + "'";
                                break;

                            case 4: //"Trống"
                                // Dates are tested for emptiness with IS NULL and IS NOT NULL on
                                // the bracketed column.
                                pFormulasFilter = "[" + nameFiled + "] IS NULL";
                                pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text;
                                break;

                            case 5: //"Không trống"
                                pFormulasFilter = "[" + nameFiled + "] IS NOT NULL";
                                pDesFilter = ComboFieldName.Text + " " + ComboConditionFilter.Text;
                                break;
                        }
                    }
                    else
                    {
                        if (Convert.ToString(DataType).Equals(Convert.ToString(4)))
                        {
                            // Position 0 is False, so it compares with 0; True compares with 1.
                            if (ComboConditionFilter.SelectedIndex == 0)
                            {
                                pFormulasFilter = (nameFiled) + "=" + "0";
                            }
                            else
                            {
                                pFormulasFilter = (nameFiled) + "=" + "1";
                            }
                            pDesFilter = ComboFieldName.Text + " = " + ComboConditionFilter.Text;
                        }
                    }
                }
            }
            // Added after whichever case ran; if no case matched, both shared strings keep what
            // the previous call left, and that text is what gets recorded and returned.
            LstFilter.Add(pDesFilter);
            return pFormulasFilter;
        }
        /// <summary>
        /// Hàm thực hiên loại bỏ khi click nút HuyBo -chỉ xóa dòng sql có id bằng id trên Pan bấm nút
        /// </summary>
        /// <param name="index"></param>
        private void RemoveControls(int index)
        {
            //'----Loai bo control' 
            bool removedGroup = true;
            // Disposing a control removes it from Controls, so the loop restarts after each
            // removal instead of continuing the changed enumeration. The group box precedes its
            // panel in Controls because CreateGroupCondition adds it first, so the first pass
            // removes the box and the second removes the panel and ends the loop.
            while (removedGroup)
            {
                removedGroup = false;
                foreach (Control ctrl in this.Controls)
                {
                    String TypeName = ctrl.GetType().Name;
                    if ((TypeName.ToUpper()).Equals("GROUPBOX") &&
                        Convert.ToString(ctrl.Tag).Equals(Convert.ToString(index)))
                    {
                        ctrl.Dispose();
                        removedGroup = true;
                        break;
                    }
                    else
                    {
                        if ((TypeName.ToUpper()).Equals("PANEL") &&
                            Convert.ToString(ctrl.Tag).Equals(Convert.ToString(index)))
                        {
                            ctrl.Dispose();
                            break;
                        }
                    }
                }
            }
            //'----Remove tham chieu trong ArrayList
            Arr.RemoveRange(((index - 1) * 12), 12);
            //'----Giảm Tag và vị trí control những controls bên dưới
            foreach (Control ctrl in this.Controls)
            {
                // After the row's 12 entries are removed from Arr, every control tagged above
                // index moves up 65 pixels and it and its children get their tag minus one, so
                // each remaining row's tag again matches its block position in Arr. Untagged and
                // "0"-tagged top-level controls convert to 0 and are left alone.
                int tag = Convert.ToInt32(ctrl.Tag);
                if (tag > index)
                {
                    ctrl.Top = ctrl.Top - 65;
                    int value = Convert.ToInt32(ctrl.Tag);
                    ctrl.Tag = value - 1;
                    foreach (Control cti in ctrl.Controls)
                    {
                        int tg = Convert.ToInt32(cti.Tag);
                        cti.Tag = tg - 1;
                    }
                }
            }
            //'****Thiết lập lại giá trị
            if (Arr.Count > 0)
            {
                ((RadioButton)Arr[Arr.Count - 2]).Checked = false;
                ((RadioButton)Arr[Arr.Count - 3]).Checked = false;
                ((CheckBox)Arr[Arr.Count - 1]).Visible = false;
            }
            else //chỉ còn Pan0
            {
                // With no added rows left, Pan0's connector is cleared so that ticking it again
                // adds row 1.
                radAnd.Checked = false;
                radOr.Checked = false;
                chkpriority.Checked = false;
            }
            // IndexTag is lowered only after the radios are unchecked: unchecking raises
            // CheckedChanged, and while IndexTag still holds the old count no remaining radio's
            // tag matches it, so no row is added. The new last row is left with an empty connector
            // and a hidden priority box.
            IndexTag--;
            // Undoes the 65 pixels that CreateGroupCondition added for the row.
            RtxtSQL.Top = RtxtSQL.Top - 65;
            this.Height = this.Height - 65;
        }
        /// <summary>
        /// Hàm tạo động chức năng Nếu của sự kiện Lọc
        /// </summary>
        private void CreateGroupCondition()
        {
            System.Windows.Forms.GroupBox groupBox = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Panel panel2 = null;
            // Finds the connector panel of the current last row, whose tag text equals IndexTag
            // (Pan0 has "0"); the new row is placed under it, so that panel must exist.
            foreach (Control ctrl in this.Controls)
            {
                string TypeName = ctrl.GetType().Name;
                if (TypeName.ToUpper().Equals("PANEL"))
                {
                    string tagName = Convert.ToString(ctrl.Tag);
                    if (tagName.Equals(Convert.ToString(IndexTag)))
                    {
                        panel2 = ((Panel)ctrl);
                    }
                }
            }
            // The new row takes the next number; afterwards IndexTag equals its tag and the count
            // of added rows.
            IndexTag++;
            // The box overlaps the panel above it by 5 pixels.
            groupBox.Location = new System.Drawing.Point(5, panel2.Top + panel2.Height - 5);
            groupBox.Size = new System.Drawing.Size(565, 54);
            groupBox.Name = "Group" + Convert.ToString(IndexTag);
            groupBox.Tag = IndexTag;
            // Tab order interleaves rows and panels: box n gets 2n and its panel 2n + 1.
            groupBox.TabIndex = IndexTag * 2;
            label = new System.Windows.Forms.Label();
            label.Location = new System.Drawing.Point(8, 8);
            label.Size = new System.Drawing.Size(88, 16);
            label.Name = "lbl" + Convert.ToString(IndexTag);
            label.Text = rMsg_LABEL_FIELD_SELECTED;
            this.cboFN = new System.Windows.Forms.ComboBox();
            this.cboFN.Location = new System.Drawing.Point(8, 24);
            this.cboFN.Size = new System.Drawing.Size(144, 21);
            this.cboFN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFN.Tag = IndexTag;
            this.cboFN.Name = "CboFN" + Convert.ToString(IndexTag);
            this.cboCF = new System.Windows.Forms.ComboBox();
            this.cboCF.Location = new System.Drawing.Point(152, 24);
            this.cboCF.Size = new System.Drawing.Size(120, 21);
            this.cboCF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCF.Tag = IndexTag;
            this.cboCF.Name = "CboCF" + Convert.ToString(IndexTag);
            this.cboDC = new System.Windows.Forms.ComboBox();
            this.cboDC.Location = new System.Drawing.Point(272, 24);
            this.cboDC.Size = new System.Drawing.Size(40, 21);
            this.cboDC.Visible = false;
            this.cboDC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDC.Tag = IndexTag;
            this.cboDC.Name = "CboDC" + Convert.ToString(IndexTag);
            this.dtPicker = new System.Windows.Forms.DateTimePicker();
            this.dtPicker.Location = new System.Drawing.Point(312, 24);
            this.dtPicker.Size = new System.Drawing.Size(88, 21);
            this.dtPicker.Name = "dtPicker" + Convert.ToString(IndexTag);
            this.dtPicker.Tag = IndexTag;
            this.dtPicker.Format = DateTimePickerFormat.Custom;
            this.dtPicker.CustomFormat = "dd/MM/yyyy";
            this.txtnd = new System.Windows.Forms.TextBox();
            this.txtnd.Location = new System.Drawing.Point(272, 24);
            this.txtnd.Size = new System.Drawing.Size(144, 21);
            this.txtnd.Tag = IndexTag;
            this.txtnd.Name = "txt" + Convert.ToString(IndexTag);
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblFrom.Location = new System.Drawing.Point(416, 24);
            this.lblFrom.Size = new System.Drawing.Size(24, 24);
            this.lblFrom.Text = rMsg_LABEL_FROM;
            this.lblFrom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFrom.Tag = IndexTag;
            this.lblFrom.Name = "lblFrom" + Convert.ToString(IndexTag);
            // The range numbers start at 1 and 9999, the same defaults as the first row's NudTu
            // and NudDen.
            this.NudFrom = new System.Windows.Forms.NumericUpDown();
            this.NudFrom.Location = new System.Drawing.Point(440, 24);
            this.NudFrom.Size = new System.Drawing.Size(45, 20);
            this.NudFrom.Maximum = 9999;
            this.NudFrom.Minimum = 1;
            this.NudFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NudFrom.Tag = IndexTag;
            this.NudFrom.Name = "NudFrom" + Convert.ToString(IndexTag);
            this.NudTo = new System.Windows.Forms.NumericUpDown();
            this.NudTo.Location = new System.Drawing.Point(513, 24);
            this.NudTo.Size = new System.Drawing.Size(45, 20);
            this.NudTo.Maximum = 9999;
            this.NudTo.Minimum = 1;
            this.NudTo.Value = 9999;
            this.NudTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NudTo.Tag = IndexTag;
            this.NudTo.Name = "NudTo" + Convert.ToString(IndexTag);
            this.lblTo = new System.Windows.Forms.Label();
            this.lblTo.Location = new System.Drawing.Point(485, 24);
            this.lblTo.Size = new System.Drawing.Size(28, 24);
            this.lblTo.Text = rMsg_LABEL_TO;
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTo.Tag = IndexTag;
            this.lblTo.Name = "lblTo" + Convert.ToString(IndexTag);
            // Child order matters: HideControls treats index 3 onward as value controls, so the
            // label and the two combos must stay the first three children.
            groupBox.Controls.Add(label);
            groupBox.Controls.Add(cboFN);
            groupBox.Controls.Add(cboCF);
            groupBox.Controls.Add(cboDC);
            groupBox.Controls.Add(dtPicker);
            groupBox.Controls.Add(txtnd);
            groupBox.Controls.Add(lblFrom);
            groupBox.Controls.Add(NudFrom);
            groupBox.Controls.Add(lblTo);
            groupBox.Controls.Add(NudTo);
            this.Controls.Add(groupBox);
            // The connector panel sits directly under the box.
            panel.Location = new System.Drawing.Point(5, groupBox.Top + groupBox.Height);
            panel.Size = new System.Drawing.Size(408, 16);
            panel.Name = "Pan" + Convert.ToString(IndexTag);
            panel.Tag = IndexTag;
            panel.TabIndex = IndexTag * 2 + 1;
            label2 = new System.Windows.Forms.Label();
            label2.Location = new System.Drawing.Point(0, 0);
            label2.Size = new System.Drawing.Size(128, 16);
            label2.Text = rMsg_LABEL_CONNECT_CONDITION;
            label2.ForeColor = System.Drawing.Color.Blue;
            this.rad1 = new System.Windows.Forms.RadioButton();
            this.rad1.Location = new System.Drawing.Point(128, 0);
            this.rad1.Size = new System.Drawing.Size(72, 17);
            this.rad1.Text = rMsg_RADIO_CONDITION_AND;
            this.rad1.Name = "radAnd" + Convert.ToString(IndexTag);
            this.rad1.Tag = IndexTag;
            this.rad2 = new System.Windows.Forms.RadioButton();
            this.rad2.Location = new System.Drawing.Point(200, 0);
            this.rad2.Size = new System.Drawing.Size(80, 17);
            this.rad2.Text = rMsg_RADIO_CONDITION_OR;
            this.rad2.Name = "radOr" + Convert.ToString(IndexTag);
            this.rad2.Tag = IndexTag;
            this.chk1 = new System.Windows.Forms.CheckBox();
            this.chk1.Location = new System.Drawing.Point(288, 0);
            this.chk1.Size = new System.Drawing.Size(112, 17);
            this.chk1.Text = rMsg_CHECK_CONDITION_PRIORITY;
            this.chk1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.chk1.Name = "chkUT" + Convert.ToString(IndexTag);
            this.chk1.Tag = IndexTag;
            // Hidden until this row's OR is ticked; RadOrCheck_Changed shows it.
            this.chk1.Visible = false;
            this.chk2 = new System.Windows.Forms.CheckBox();
            // The delete checkbox goes on the form, not in the box, aligned with btnLoc and
            // halfway down the row; RemoveControls moves it with the other tagged controls when an
            // earlier row goes.
            this.chk2.Location = new System.Drawing.Point(btnLoc.Left,
                groupBox.Top + groupBox.Height / 2);
            this.chk2.Size = new System.Drawing.Size(112, 17);
            this.chk2.Text = rMsg_CHECK_CONDITION_DELETE;
            this.chk2.ForeColor = System.Drawing.Color.Maroon;
            this.chk2.Name = "chkHB" + Convert.ToString(IndexTag);
            this.chk2.Tag = IndexTag;
            this.chk2.TabIndex = IndexTag * 2;
            panel.Controls.Add(label2);
            panel.Controls.Add(this.rad1);
            panel.Controls.Add(this.rad2);
            panel.Controls.Add(chk1);
            this.Controls.Add(chk2);
            this.Controls.Add(panel);

            // Each row adds 65 pixels: the box height of 54, less the 5-pixel overlap, plus the
            // 16-pixel panel; the expression box then sits 5 pixels below the new panel.
            this.Height = this.Height + 65;
            RtxtSQL.Top = panel.Top + panel.Height + 5;
            // Block layout used by every Arr lookup: 0 cboFN, 1 cboCF, 2 cboDC, 3 dtPicker, 4
            // txtnd, 5 lblFrom, 6 lblTo, 7 NudFrom, 8 NudTo, 9 rad1, 10 rad2, 11 chk1; row n
            // starts at (n - 1) * 12. The block is stored before the combos are loaded, because
            // loading raises cboCF_SelectedIndexChanged, which reads it.
            Arr.Add(cboFN);
            Arr.Add(cboCF);
            Arr.Add(cboDC);
            Arr.Add(dtPicker);
            Arr.Add(txtnd);
            Arr.Add(lblFrom);
            Arr.Add(lblTo);
            Arr.Add(NudFrom);
            Arr.Add(NudTo);
            Arr.Add(rad1);
            Arr.Add(rad2);
            Arr.Add(chk1);
            // The SQL button, expression box and action buttons follow the last row in tab order.
            btnxem.TabIndex = IndexTag * 2 + 2;
            RtxtSQL.TabIndex = IndexTag * 2 + 3;
            btnLoc.TabIndex = IndexTag * 2 + 4;
            btnDung.TabIndex = IndexTag * 2 + 5;

            // flag stays false while cboFN is bound, so its handler skips the selection made
            // during binding; LoadDataCboFieldNames sets it back to true.
            flag = false;
            rad1.CheckedChanged += new EventHandler(RadAndCheck_Changed);
            rad2.CheckedChanged += new EventHandler(RadOrCheck_Changed);
            chk2.CheckedChanged += new EventHandler(CheckBoxed_CheckedChanged);
            chk2.KeyDown += new System.Windows.Forms.KeyEventHandler(Controls_KeyDown);
            cboFN.SelectedIndexChanged += new System.EventHandler(cboFN_SelectedIndexChanged);
            cboFN.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboBoxs_KeyDown);
            cboCF.SelectedIndexChanged += new System.EventHandler(cboCF_SelectedIndexChanged);
            cboCF.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboBoxs_KeyDown);
            cboDC.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboBoxs_KeyDown);
            dtPicker.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboBoxs_KeyDown);
            txtnd.KeyDown += new System.Windows.Forms.KeyEventHandler(Controls_KeyDown);
            txtnd.Enter += new EventHandler(txtContent_Enter);
            txtnd.Leave += new EventHandler(txtContent_Leave);
            NudTo.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboBoxs_KeyDown);
            NudTo.Enter += new EventHandler(txtContent_Enter);
            NudTo.Leave += new EventHandler(txtContent_Leave);
            NudFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(ComboBoxs_KeyDown);
            NudFrom.Enter += new EventHandler(txtContent_Enter);
            NudFrom.Leave += new EventHandler(txtContent_Leave);
            // LoadDataCboConditionFilter is called explicitly because the index-0 selection made
            // during binding was skipped by the flag check.
            LoadDataCboFieldNames(this.cboFN);
            LoadDataCboConditionFilter(this.cboFN, this.cboCF);
            LoadDataDateCondition(this.cboDC);
        }
        /// <summary>
        /// Ticking a row's delete box removes that row; the box itself is disposed after
        /// RemoveControls has renumbered the rows below.
        /// </summary>
        private void CheckBoxed_CheckedChanged(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(((CheckBox)sender).Tag);
            RemoveControls(index);
            ((CheckBox)sender).Dispose();
        }
        /// <summary>
        /// Ticking AND on the last row's connector (tag equal to IndexTag) appends a new row; on
        /// earlier rows it only changes the joiner that GetSQLSatement reads.
        /// </summary>
        private void RadAndCheck_Changed(object sender, EventArgs e)
        {
            string tageIndex = Convert.ToString(((RadioButton)sender).Tag);
            if (tageIndex.Equals(Convert.ToString(IndexTag)))
            {
                CreateGroupCondition();
            }
        }

        private void RadOrCheck_Changed(object sender, EventArgs e)
        {

            // This row's priority box sits at offset 11 of its block and is shown only while OR is
            // ticked.
            int index = Convert.ToInt32(((RadioButton)sender).Tag);
            object t = Arr[(index - 1) * 12 + 11];
            ((CheckBox)t).Visible = ((RadioButton)sender).Checked;
            string tageIndex = Convert.ToString(((RadioButton)sender).Tag);
            if (tageIndex.Equals(Convert.ToString(IndexTag)))
            {
                CreateGroupCondition();
            }
        }

        private void cboFN_SelectedIndexChanged(object sender, EventArgs e)
        {
            Control ctrl;
            string tagName;
            int dem;
            if (flag)
            {
                try
                {
                    ctrl = ((Control)sender);
                    // Searches Arr for the first control with the sender's tag; since the field
                    // combo is the first entry of its block, the hit is the block start and dem +
                    // 1 is the row's condition combo.
                    tagName = Convert.ToString(Convert.ToInt32(((ComboBox)sender).Tag));
                    dem = 0;
                    for (dem = 0; dem < Arr.Count; dem++)
                    {
                        if (Convert.ToString(((Control)Arr[dem]).Tag).Equals(tagName))
                        {
                            DataType = ((ComboBox)sender).SelectedValue;
                            LoadDataCboConditionFilter(((ComboBox)sender), ((ComboBox)Arr[dem + 1]));
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show(ex.Message, pAppTitle);
                }
            }
        }

        private void cboCF_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The type code is read from the row's field combo at offset 0 of its block; the
                // layout then mirrors cboCoditionFilter_SelectedIndexChanged, but first hides the
                // value controls through HideControls and then re-shows the needed ones by their
                // Arr offsets.
                int index = Convert.ToInt32(((Control)sender).Tag);
                DataType = ((ComboBox)Arr[(index - 1) * 12]).SelectedValue;
                if (Convert.ToString(DataType).Equals(Convert.ToString(1)))  //kiểu dữ liệu của là Chuỗi
                {
                    switch (((ComboBox)sender).SelectedIndex)
                    {
                        case 0: //Bằng
                        case 1: //Khác
                        case 2: //Bắt đầu bằng
                        case 3: //Không bắt đầu bằng
                        case 4: //Kết thúc bằng
                        case 5: //Không kết thúc bằng
                            // Plain text comparisons show only the text box, widened to 280.
                            HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                            ((TextBox)Arr[(index - 1) * 12 + 4]).Visible = true;
                            ((TextBox)Arr[(index - 1) * 12 + 4]).Left = 272;
                            ((TextBox)Arr[(index - 1) * 12 + 4]).Width = 280;
                            break;

                        case 6: //'SubString(expr,start,length) 
                        case 7: //'Not SubString(Expr,Start,length) 
                            // Range conditions show every value control, then hide the operator
                            // combo and the picker again.
                            HideControls(Convert.ToInt32(((Control)sender).Tag), true);
                            ((TextBox)Arr[(index - 1) * 12 + 4]).Visible = true;
                            ((TextBox)Arr[(index - 1) * 12 + 4]).Left = 272;
                            ((TextBox)Arr[(index - 1) * 12 + 4]).Width = 144;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Left = 440;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Width = 45;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Maximum = 9999;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).ThousandsSeparator = false;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).DecimalPlaces = 0;
                            ((Control)Arr[(index - 1) * 12 + 2]).Visible = false;
                            ((Control)Arr[(index - 1) * 12 + 3]).Visible = false;
                            break;

                        case 8: //'"Like '" 
                        case 9: // '"Not Like '" 
                            HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                            break;

                        case 10: //'"Độ dài" 
                            // Character count shows the operator combo and NudFrom just right of
                            // it at 312.
                            HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                            ((Control)Arr[(index - 1) * 12 + 2]).Visible = true;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Visible = true;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Left = 312;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Width = 45;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Maximum = 9999;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).ThousandsSeparator = false;
                            ((NumericUpDown)Arr[(index - 1) * 12 + 7]).DecimalPlaces = 0;
                            break;
                    }

                }
                else
                {
                    if (Convert.ToString(DataType).Equals(Convert.ToString(2)))  // kieu du lieu cua la so
                    {
                        // A number shows only NudFrom, widened to 200 with two decimals and
                        // thousands separators.
                        HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                        ((Control)Arr[(index - 1) * 12 + 7]).Visible = true;
                        ((Control)Arr[(index - 1) * 12 + 7]).Left = 272;
                        ((Control)Arr[(index - 1) * 12 + 7]).Width = 200;
                        ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Maximum = 100000000000;
                        ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Minimum = -100000000000;
                        ((NumericUpDown)Arr[(index - 1) * 12 + 7]).ThousandsSeparator = true;
                        ((NumericUpDown)Arr[(index - 1) * 12 + 7]).DecimalPlaces = 2;
                    }
                    else
                    {
                        if (Convert.ToString(DataType).Equals(Convert.ToString(3)))// kieu ngay thang
                        {
                            switch (((ComboBox)sender).SelectedIndex)
                            {
                                case 0: //ngay 
                                case 1: //thang 
                                case 2: //nam
                                    HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                                    ((Control)Arr[(index - 1) * 12 + 2]).Visible = true;
                                    ((Control)Arr[(index - 1) * 12 + 7]).Visible = true;
                                    ((Control)Arr[(index - 1) * 12 + 7]).Left = 312;
                                    ((Control)Arr[(index - 1) * 12 + 7]).Width = 45;
                                    ((NumericUpDown)Arr[(index - 1) * 12 + 7]).Maximum = 9999;
                                    ((NumericUpDown)Arr[(index - 1) * 12 + 7]).ThousandsSeparator = false;
                                    ((NumericUpDown)Arr[(index - 1) * 12 + 7]).DecimalPlaces = 0;
                                    break;

                                case 3: //'ngay - thang - nam 
                                    // The full date shows the operator combo and the picker.
                                    HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                                    ((Control)Arr[(index - 1) * 12 + 2]).Visible = true;
                                    ((Control)Arr[(index - 1) * 12 + 3]).Visible = true;
                                    break;

                                case 4: //'"Trong" 
                                case 5: //'"Khac trong" 
                                    HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                                    break;
                            }
                        }
                        else
                        {
                            if (Convert.ToString(DataType).Equals(Convert.ToString(4)))   // kieu du lieu cua la Logic
                            {
                                HideControls(Convert.ToInt32(((Control)sender).Tag), false);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, pAppTitle);
            }
        }
        /// <summary>
        /// Enter moves focus to the next control in tab order, including nested controls and
        /// wrapping at the end.
        /// </summary>
        private void ComboBoxs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(((Control)sender), true, true, true, true);
            }
        }
        /// <summary>
        /// Up moves focus back and Down or Enter moves it forward, for the text box and the delete
        /// box of added rows.
        /// </summary>
        private void Controls_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.SelectNextControl(((Control)sender), false, true, true, true);
            }
            else
            {
                if (e.KeyCode == Keys.Down ||
                    e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(((Control)sender), true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Marks the focused value control with a light yellow background and selects a text box's
        /// contents so typing replaces them; a NumericUpDown only gets the colour.
        /// </summary>
        private void txtContent_Enter(object sender, EventArgs e)
        {
            Control ctr = ((Control)(sender));
            ctr.BackColor = Color.LightYellow;
            if ((ctr.GetType().Name.ToUpper()).Equals("TEXTBOX"))
            {
                ((TextBox)(sender)).SelectAll();
            }
            else
            {
                if ((ctr.GetType().Name.ToUpper()).Equals("RICHTEXTBOX"))
                {
                    ((RichTextBox)(sender)).SelectAll();
                }
                else
                {
                    // NumericUpDown
                }
            }

        }

        /// <summary>
        /// Returns the background to the system Window colour.
        /// </summary>
        private void txtContent_Leave(object sender, EventArgs e)
        {
            ((Control)(sender)).BackColor = Color.FromName("Window");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the first condition row inside Group0, its connector Pan0, the hidden
        /// expression box and the buttons; Group0, Pan0 and their children are tagged "0", the text
        /// radAnd and radOr compare with IndexTag, and the client area starts at 644 by 97 before
        /// any row is added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FENNERELFilter));
            this.Group0 = new System.Windows.Forms.GroupBox();
            this.NudTu = new System.Windows.Forms.NumericUpDown();
            this.Label3 = new System.Windows.Forms.Label();
            this.lblden = new System.Windows.Forms.Label();
            this.lbltu = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.cboCoditionFilter = new System.Windows.Forms.ComboBox();
            this.cboFieldNames = new System.Windows.Forms.ComboBox();
            this.NudDen = new System.Windows.Forms.NumericUpDown();
            this.cboDateCondition = new System.Windows.Forms.ComboBox();
            this.dtpNgay = new System.Windows.Forms.DateTimePicker();
            this.RtxtSQL = new System.Windows.Forms.RichTextBox();
            this.btnxem = new System.Windows.Forms.Button();
            this.Pan0 = new System.Windows.Forms.Panel();
            this.radAnd = new System.Windows.Forms.RadioButton();
            this.Label4 = new System.Windows.Forms.Label();
            this.radOr = new System.Windows.Forms.RadioButton();
            this.chkpriority = new System.Windows.Forms.CheckBox();
            this.btnLoc = new TelsaRel.FENNERELButtonX();
            this.btn_XemTatCa = new TelsaRel.FENNERELButtonX();
            this.btnDung = new TelsaRel.FENNERELButtonX();
            this.c1XLBook1 = new C1.C1Excel.C1XLBook();
            this.Group0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudDen)).BeginInit();
            this.Pan0.SuspendLayout();
            this.SuspendLayout();
            // 
            // Group0
            // 
            this.Group0.Controls.Add(this.NudTu);
            this.Group0.Controls.Add(this.Label3);
            this.Group0.Controls.Add(this.lblden);
            this.Group0.Controls.Add(this.lbltu);
            this.Group0.Controls.Add(this.txtContent);
            this.Group0.Controls.Add(this.cboCoditionFilter);
            this.Group0.Controls.Add(this.cboFieldNames);
            this.Group0.Controls.Add(this.NudDen);
            this.Group0.Controls.Add(this.cboDateCondition);
            this.Group0.Controls.Add(this.dtpNgay);
            this.Group0.Location = new System.Drawing.Point(5, 0);
            this.Group0.Name = "Group0";
            this.Group0.Size = new System.Drawing.Size(565, 53);
            this.Group0.TabIndex = 1;
            this.Group0.TabStop = false;
            this.Group0.Tag = "0";
            // 
            // NudTu
            // 
            this.NudTu.Location = new System.Drawing.Point(440, 24);
            this.NudTu.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.NudTu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudTu.Name = "NudTu";
            this.NudTu.Size = new System.Drawing.Size(45, 20);
            this.NudTu.TabIndex = 5;
            this.NudTu.Tag = "0";
            this.NudTu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NudTu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(8, 8);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 16);
            this.Label3.TabIndex = 7;
            this.Label3.Tag = "0";
            this.Label3.Text = "Chọn cột cần lọc";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            //  lblden
            //
            this.lblden.Location = new System.Drawing.Point(485, 24);
            this.lblden.Name = "lblden";
            this.lblden.Size = new System.Drawing.Size(28, 24);
            this.lblden.TabIndex = 9;
            this.lblden.Tag = "0";
            this.lblden.Text = "Đến";
            this.lblden.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbltu
            // 
            this.lbltu.Location = new System.Drawing.Point(416, 24);
            this.lbltu.Name = "lbltu";
            this.lbltu.Size = new System.Drawing.Size(24, 24);
            this.lbltu.TabIndex = 8;
            this.lbltu.Tag = "0";
            this.lbltu.Text = "Từ";
            this.lbltu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(272, 24);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(144, 20);
            this.txtContent.TabIndex = 2;
            this.txtContent.Tag = "0";
            // 
            // cboCoditionFilter
            // 
            this.cboCoditionFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCoditionFilter.Location = new System.Drawing.Point(152, 24);
            this.cboCoditionFilter.Name = "cboCoditionFilter";
            this.cboCoditionFilter.Size = new System.Drawing.Size(120, 21);
            this.cboCoditionFilter.TabIndex = 1;
            this.cboCoditionFilter.Tag = "0";
            // 
            // cboFieldNames
            // 
            this.cboFieldNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldNames.Location = new System.Drawing.Point(8, 24);
            this.cboFieldNames.Name = "cboFieldNames";
            this.cboFieldNames.Size = new System.Drawing.Size(144, 21);
            this.cboFieldNames.TabIndex = 0;
            this.cboFieldNames.Tag = "0";
            // 
            // NudDen
            // 
            this.NudDen.Location = new System.Drawing.Point(513, 24);
            this.NudDen.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.NudDen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudDen.Name = "NudDen";
            this.NudDen.Size = new System.Drawing.Size(45, 20);
            this.NudDen.TabIndex = 6;
            this.NudDen.Tag = "0";
            this.NudDen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NudDen.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // cboDateCondition
            // 
            this.cboDateCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateCondition.Location = new System.Drawing.Point(272, 24);
            this.cboDateCondition.Name = "cboDateCondition";
            this.cboDateCondition.Size = new System.Drawing.Size(40, 21);
            this.cboDateCondition.TabIndex = 3;
            this.cboDateCondition.Tag = "0";
            this.cboDateCondition.Visible = false;
            // 
            // dtpNgay
            // 
            this.dtpNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNgay.Location = new System.Drawing.Point(312, 24);
            this.dtpNgay.Name = "dtpNgay";
            this.dtpNgay.Size = new System.Drawing.Size(88, 20);
            this.dtpNgay.TabIndex = 4;
            this.dtpNgay.Tag = "0";
            this.dtpNgay.Value = new System.DateTime(2006, 5, 30, 0, 0, 0, 0);
            // 
            // RtxtSQL
            // 
            this.RtxtSQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RtxtSQL.Location = new System.Drawing.Point(6, 81);
            this.RtxtSQL.Name = "RtxtSQL";
            this.RtxtSQL.Size = new System.Drawing.Size(631, 88);
            this.RtxtSQL.TabIndex = 9;
            this.RtxtSQL.Text = "";
            this.RtxtSQL.Visible = false;
            // 
            // btnxem
            // 
            this.btnxem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnxem.BackColor = System.Drawing.Color.SeaShell;
            this.btnxem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnxem.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnxem.ForeColor = System.Drawing.Color.Black;
            this.btnxem.Location = new System.Drawing.Point(4, 77);
            this.btnxem.Name = "btnxem";
            this.btnxem.Size = new System.Drawing.Size(96, 20);
            this.btnxem.TabIndex = 10;
            this.btnxem.Text = "&Biểu thức SQL  >>";
            this.btnxem.UseVisualStyleBackColor = false;
            // 
            // Pan0
            // 
            this.Pan0.Controls.Add(this.radAnd);
            this.Pan0.Controls.Add(this.Label4);
            this.Pan0.Controls.Add(this.radOr);
            this.Pan0.Controls.Add(this.chkpriority);
            this.Pan0.Location = new System.Drawing.Point(4, 56);
            this.Pan0.Name = "Pan0";
            this.Pan0.Size = new System.Drawing.Size(408, 21);
            this.Pan0.TabIndex = 11;
            this.Pan0.Tag = "0";
            // 
            // radAnd
            // 
            this.radAnd.Location = new System.Drawing.Point(128, 0);
            this.radAnd.Name = "radAnd";
            this.radAnd.Size = new System.Drawing.Size(72, 17);
            this.radAnd.TabIndex = 0;
            this.radAnd.Tag = "0";
            this.radAnd.Text = "&Và (AND)";
            // 
            // Label4
            // 
            this.Label4.ForeColor = System.Drawing.Color.Blue;
            this.Label4.Location = new System.Drawing.Point(0, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(128, 16);
            this.Label4.TabIndex = 3;
            this.Label4.Tag = "0";
            this.Label4.Text = "+Nối với điều kiện khác";
            // 
            // radOr
            // 
            this.radOr.Location = new System.Drawing.Point(200, 0);
            this.radOr.Name = "radOr";
            this.radOr.Size = new System.Drawing.Size(80, 17);
            this.radOr.TabIndex = 1;
            this.radOr.Tag = "0";
            this.radOr.Text = "&Hoặc (OR)";
            // 
            // chkpriority
            // 
            this.chkpriority.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.chkpriority.Location = new System.Drawing.Point(288, 0);
            this.chkpriority.Name = "chkpriority";
            this.chkpriority.Size = new System.Drawing.Size(112, 17);
            this.chkpriority.TabIndex = 2;
            this.chkpriority.Tag = "0";
            this.chkpriority.Text = "Điều &kiện ưu tiên";
            this.chkpriority.Visible = false;
            // 
            // btnLoc
            // 
            this.btnLoc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoc.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnLoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoc.Image = ((System.Drawing.Image)(resources.GetObject("btnLoc.Image")));
            this.btnLoc.Location = new System.Drawing.Point(575, 29);
            this.btnLoc.Name = "btnLoc";
            this.btnLoc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.btnLoc.Size = new System.Drawing.Size(62, 47);
            this.btnLoc.TabIndex = 14;
            this.btnLoc.Text = "&Lọc";
            // 
            // btn_XemTatCa
            // 
            this.btn_XemTatCa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_XemTatCa.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_XemTatCa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_XemTatCa.Image = ((System.Drawing.Image)(resources.GetObject("btn_XemTatCa.Image")));
            this.btn_XemTatCa.Location = new System.Drawing.Point(484, 52);
            this.btn_XemTatCa.Name = "btn_XemTatCa";
            this.btn_XemTatCa.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.btn_XemTatCa.Size = new System.Drawing.Size(85, 24);
            this.btn_XemTatCa.TabIndex = 13;
            this.btn_XemTatCa.Text = "&Xem tất cả";
            // 
            // btnDung
            // 
            this.btnDung.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDung.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDung.Image = ((System.Drawing.Image)(resources.GetObject("btnDung.Image")));
            this.btnDung.Location = new System.Drawing.Point(575, 5);
            this.btnDung.Name = "btnDung";
            this.btnDung.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.btnDung.Size = new System.Drawing.Size(62, 23);
            this.btnDung.TabIndex = 15;
            this.btnDung.Text = "&Thoát";
            // 
            // FENNERELFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 97);
            this.Controls.Add(this.btnDung);
            this.Controls.Add(this.btnLoc);
            this.Controls.Add(this.btn_XemTatCa);
            this.Controls.Add(this.Pan0);
            this.Controls.Add(this.btnxem);
            this.Controls.Add(this.RtxtSQL);
            this.Controls.Add(this.Group0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FENNERELFilter";
            this.ShowIcon = false;
            this.Text = "Lọc dữ liệu theo ý muốn người dùng";
            this.Group0.ResumeLayout(false);
            this.Group0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudTu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudDen)).EndInit();
            this.Pan0.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
    #endregion
}
