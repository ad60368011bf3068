/*
 * Numeric touch keypad form that collects either a phone number or a cabinet open code, depending
 * on the LoaiPhieu value the caller sets. Each digit button appends its caption to txt_So. In
 * phone modes the text is copied into the caller's _txtBox and the form closes at 10 digits. In
 * mode 700 a 6- or 7-digit entry is looked up through Diem_nganCmd, and a match is stored in PK_ID
 * before the form disposes itself. ENTER and THOÁT only dispose the form, so the caller reads its
 * result from _txtBox or PK_ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelsaRel;
using dalsaTec.Base;

namespace dalsaTec.UI
{
    public partial class frm_Keybourd : frm_Talmevia
    {
        public frm_Keybourd()
        {
            InitializeComponent();
            Set_event();
        }

        /// <summary>
        /// All ten digit buttons share N0_Click, which appends the clicked button's Text rather
        /// than a value tied to its name, so n1 adds "7".
        /// </summary>
        private void Set_event()
        {
            this.Load += Frm_Keybourd_Load;
            this.btn_End.Click += Btn_End_Click;
            this.btn_back.Click += Btn_back_Click;
            this.btn_delete.Click += Btn_delete_Click;
            this.n0.Click += N0_Click;
            this.n1.Click += N0_Click;
            this.n2.Click += N0_Click;
            this.n3.Click += N0_Click;
            this.n4.Click += N0_Click;
            this.n5.Click += N0_Click;
            this.n6.Click += N0_Click;
            this.n7.Click += N0_Click;
            this.n8.Click += N0_Click;
            this.n9.Click += N0_Click;
            this.btn_enter.Click += Btn_enter_Click1;
            this._timer.Tick += _timer_Tick;
        }

        /// <summary>
        /// Runs only in mode 700, every 100 ms. It compares whole TimeSpan components, so Seconds
        /// must reach 11: at 10.9 s idle Seconds is 10 and the form stays open.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = System.DateTime.Now - _date_colse;
            if ((ts.Days > 0 || ts.Hours > 0 || ts.Minutes > 0 || ts.Seconds > 10))
            {
                this._timer.Enabled = false;
                this.Dispose();
            }
        }


        private const int _GuiDo_Giat = 200;
        private const int _TU_THIEN = 500;
        /// <summary>
        /// Only mode 700 starts the idle timer, and it sets _date_colse to the moment the form
        /// loads.
        /// </summary>
        private void Frm_Keybourd_Load(object sender, EventArgs e)
        {
            if (this.LoaiPhieu == _GuiDo_Giat) this.lbl_title.Text = "NHẬP SỐ ĐT NGƯỜI GỬI ĐỒ GIẶT";
            if (this.LoaiPhieu == _TU_THIEN) this.lbl_title.Text = "NHẬP SỐ ĐT NGƯỜI GỬI ĐỒ TỪ THIỆN";
            if (LoaiPhieu == 700)
            {
                this.lbl_title.Text = "NHẬP MÃ MỞ NGĂN TỦ";
                this._timer.Interval = 100;
                this._timer.Enabled = true;
                this._date_colse = DateTime.Now;
            }
            
        }


        void Btn_enter_Click1(object sender, EventArgs e)
        {
            this.Dispose();
        }

        public AZICTC1TextBox _txtBox = null;
        public bool isDoGiat = false;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private System.DateTime _date_colse = System.DateTime.Now;

        /// <summary>
        /// In non-700 modes _txtBox must be set before the first digit, since each digit is copied
        /// into it.
        /// </summary>
        private void N0_Click(object sender, EventArgs e)
        {
            this.txt_So.Value = this.txt_So.Text.Trim() + ((FENNERELButtonX)sender).Text;
            if (this.LoaiPhieu == 700)
            {
                // Each key press restarts the idle countdown that _timer_Tick checks.
                _date_colse = DateTime.Now;
                if (this.txt_So.Text.Length == 6 || this.txt_So.Text.Length == 7)
                {
                    
                    System.Data.DataSet _ds;
                    // Single quotes are doubled in both inserted values so they stay inside the
                    // SQL string literals.
                    string _where = " and CodeOpen='" + txt_So.Text.Replace("'", "''") + "' and TinhTrang=13 and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") + "'";
                    _ds = IDE_Web.AppCode.CmdKEEPS.Diem_nganCmd.GetListDataSet(_where, " top 1 PK_ID");
                    if (_ds == null || _ds.Tables.Count == 0 || _ds.Tables[0].Rows.Count == 0)
                    {
                        // Six digits may be the start of a 7-digit code, so only a 7-digit miss
                        // is a wrong code.
                        if (this.txt_So.Text.Length == 6) return;
                         this.Hide();
                        new frm_MessageBox("Thông báo", "Mã mở ngăn tủ không đúng, xin vui lòng kiểm tra lại!").ShowDialog();
                        this.Dispose();
                    }
                    else
                    {
                        // The first column of the first row is the PK_ID requested in the select
                        // list.
                        this.PK_ID = _ds.Tables[0].Rows[0][0].ToString();
                        this.Hide();
                        this.Dispose();
                    }
                    
                }
                else
                {
                if ( this.txt_So.Text.Length > 7)
                    {
                        this.Hide();
                        this.Dispose();
                    }
                }
            }
            else
            {
                _txtBox.Value = this.txt_So.Text;
                // A phone number is complete at 10 digits, and the form then closes by itself.
                if (this.txt_So.Text.Length == 10)
                {
                    this.Hide();
                    this.Dispose();
                }

            }
        }

        private void Btn_delete_Click(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            this.txt_So.Value = "";
            // In phone modes the bound textbox follows the correction, as it follows each digit.
            if (this.LoaiPhieu != 700) _txtBox.Value = this.txt_So.Text;
        }

        /// <summary>
        /// On empty text, Substring(0, -1) throws ArgumentOutOfRangeException, which the empty
        /// catch swallows, so backspace does nothing.
        /// </summary>
        private void Btn_back_Click(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            try
            {
                this.txt_So.Value = this.txt_So.Text.Substring(0, this.txt_So.Text.Length - 1);
                if (this.LoaiPhieu != 700) _txtBox.Value = this.txt_So.Text;
            }
            catch { }
        }

        private void Btn_End_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
