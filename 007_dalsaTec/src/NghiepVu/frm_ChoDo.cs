/*
 * Lets a logged-in user hand finished laundry tickets into free locker compartments. The ticket
 * grid fills on load, the size grid fills the compartment grid, and clicks on tickets and
 * compartments set PK_ID and FK_ID. Once both are set, OpenPage records the handover through the
 * "Xuong_GiaoDo_Sale" command, opens the compartment through Cmd._epanel, shows a notice dialog,
 * logs an error if the lock did not report open, and removes both grid rows. _date_colse and
 * _timer together dispose the form after a minute with no resetting action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IDE_Web.AppCode;
using TALVONIADataService.DataEngine;
using dalsaTec.AppCode;
using dalsaTec.UI;
using C1.Win.C1FlexGrid;

namespace dalsaTec.NghiepVu
{
    public partial class frm_ChoDo : dalsaTec.Base.frm_Talmevia
    {
        public frm_ChoDo()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because the grids and timer they
            // use must exist first.
            Set_event();
        }
        void Set_event()
        {
            this.Load += new EventHandler(Frm_ChoDo_Load);
            btn_Back.Click+=new EventHandler(btn_Back_Click);
            _flex_KichThuc.RowColChange += new EventHandler(_flex_KichThuc_RowColChange);
            _fex_Giat.Click += new EventHandler(_fex_Giat_Click);
            _flex_Ngan.Click+=new EventHandler(_flex_Ngan_Click);

            _timer.Tick += new EventHandler(_timer_Tick);
            this.Disposed+=new EventHandler(Frm_ChoDo_Disposed);
        }

        void Frm_ChoDo_Disposed(object sender, EventArgs e)
        {
            // Stops the timer so a pending tick cannot call Dispose again on a form that is
            // already disposed.
            _timer.Enabled = false;
        }


        /// <summary>
        /// Time of the last user action; each tick measures idle time from here, and handlers reset
        /// it to extend the session.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan _ldDiff = DateTime.Now - _date_colse;
            // Example: after 45 seconds idle, Minutes is 0 and the tick returns; at 1 minute 5
            // seconds, Minutes is 1 and the form is disposed.
            if (_ldDiff.Days <= 0 && _ldDiff.Hours <= 0 && _ldDiff.Minutes < 1) return;
            
            _timer.Enabled = false;
            this.Dispose();
        }

        void _flex_Ngan_Click(object sender, EventArgs e)
        {
            if (_flex_Ngan.Rows.Count == 0) return;
            // FK_ID is cleared first, so a failed cell read leaves it empty and OpenPage returns
            // early.
            FK_ID = string.Empty;
                try
                {
                    FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                }
                catch
                {
 
                }
                // OpenPage acts only once a ticket is also picked, so tickets and compartments may
                // be clicked in either order.
                OpenPage();
        }
        void OpenPage()
        {
            // Any attempt, even an incomplete one, counts as activity for the idle timeout.
            _date_colse = DateTime.Now;
            if (string.IsNullOrEmpty(PK_ID) || string.IsNullOrEmpty(FK_ID)) return;

            DataRow _object = ((DataTable)_fex_Giat.DataSource).Select("PK_ID='" + PK_ID + "'")[0];
            byte[] result = new byte[3]; 

            // MaNgan is expected as two numbers joined by '-'; it is split into the byte addresses
            // passed to the lock panel.
            string _sonha_tusonha = ((DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + FK_ID + "'")[0]["MaNgan"].ToString();
            string _noidung = "Đồ giặt ngày " + Convert.ToDateTime(_object["NgayLap"]).ToString("dd/MM/yyyy") + " đã giặt xong, và gửi vào ngăn tủ " + ((DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + FK_ID + "'")[0]["NoiDung"].ToString() + " tại địa chỉ " + CmdKEEPS.et_DiemLogin.DiaChi;
            DataEntity _entity = new DataEntity();
            _entity.Add(new Entity("PK_ID", DbType.String, PK_ID));
            _entity.Add(new Entity("NoiDung", DbType.String, _noidung));
            _entity.Add(new Entity("FK_SaleGiao ", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
            // The command is sent status 41, while load_data_2_DienThoai lists only tickets with
            // status 40.
            _entity.Add(new Entity("TinhTrang", DbType.Int32, 41));
            _entity.Add(new Entity("FK_NganID", DbType.Int32, Convert.ToInt32(FK_ID)));
            // Any return other than 100 counts as failure. The timer pauses while the message is
            // shown and then restarts with a fresh idle window, and the lock is not touched.
            if (CmdKEEPS.ObjCmd.ExecuteObj(_entity, "Xuong_GiaoDo_Sale") != 100)
            {
                _timer.Enabled = false;
                frm_MessageBox _msg = new frm_MessageBox("Thông báo", "Giao dịch không thành công...!", false);
                _msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }

            // For example, "2-07" gives _tusonha 2 and _sonha 7. Text without a '-' or a part over
            // 255 throws here.
            byte _sonha = Convert.ToByte(_sonha_tusonha.Split('-')[1]);
            byte _tusonha = Convert.ToByte(_sonha_tusonha.Split('-')[0]);
            // _Error becomes 100 only when opening returns 0, the status read returns 0, and
            // result[0] is 1. Any other outcome is logged below.
            int _Error = Cmd._epanel.PanelOpenClock(_tusonha, _sonha, ref result, CmdKEEPS.et_PortThietBi.ComLock);
            if (_Error == 0)
            {
                _Error = Cmd._epanel.PanelReadClockStatus(_tusonha, _sonha, ref result);
                if (_Error == 0 && result[0].ToString() == "1")
                    _Error = 100;
            }

            ColseOpen.frm_ThongBaoChoDo _frm = new ColseOpen.frm_ThongBaoChoDo();
            _frm.PK_ID = PK_ID;
            _frm._TenKhach = _fex_Giat.Rows[_fex_Giat.RowSel]["TenGoi"].ToString() + " - ĐT: " + _fex_Giat.Rows[_fex_Giat.RowSel]["DienThoai"].ToString();
            _frm.FK_ID = _sonha_tusonha;
            _frm._TenNgan = ((DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + FK_ID + "'")[0]["NoiDung"].ToString();
            _frm._FK_Ngan = FK_ID;
            _frm._pRow = _object;
            // The form is hidden and the timer stopped while the dialog is open, so the idle
            // timeout cannot dispose the form underneath it.
            this.Hide();
            _timer.Enabled = false;
            _frm.ShowDialog(this);
            this.Show();

            if (_Error != 100)
            {
                // Records the failed opening against this ticket with log type 11. Both user
                // fields hold the user's phone number encoded in Base64.
                ObjLogDiem _obj = new ObjLogDiem();
                _obj.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                _obj.ID = Guid.NewGuid().ToString();
                _obj.IDPhieu = PK_ID;
                _obj.LoaiPhieuID = 11;
                _obj.NgayTao = DateTime.Now;
                _obj.NoiDung = "Lỗi hệ thống mở tủ " + _frm._TenNgan;
                _obj.UserIDRevcie = _obj.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                Cmd.LogDem_AddRecord(_obj);
            }
            // The ticket row is removed even when the lock failed, because the database handover
            // already succeeded.
            _fex_Giat.Rows.Remove(_fex_Giat.Rows[_fex_Giat.RowSel]);
            // A count above 1 means tickets remain besides the header row. Otherwise the idle
            // window keeps counting from the start of OpenPage.
            if (_fex_Giat.Rows.Count > 1)
                _date_colse = DateTime.Now;

            _timer.Enabled = true;
            // The compartment just used is dropped from the list of free ones.
            _flex_Ngan.Rows.Remove(_flex_Ngan.Rows[_flex_Ngan.RowSel]);
            // Both picks start afresh for the next delivery.
            PK_ID = FK_ID = string.Empty;
 
        }
        void _fex_Giat_Click(object sender, EventArgs e)
        {
            // A count of 1 means only the header row is left, so there is no ticket to pick.
            if (_fex_Giat.Rows.Count == 1) return;
            PK_ID = string.Empty;
                try
                {
                    PK_ID = _fex_Giat.Rows[_fex_Giat.RowSel]["PK_ID"].ToString();
                }
                catch
                {
 
                }
                OpenPage();
        }
        void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            // A new size invalidates the chosen compartment, which must come from the reloaded
            // list.
            FK_ID = string.Empty;
            _date_colse = DateTime.Now;
            load_data_2_flex_Tu();
        }
        void Frm_ChoDo_Load(object sender, EventArgs e)
        {
            Set_Titel();
            // Set_Titel disposes the form when no user is logged in. Loading must then stop.
            if (this.IsDisposed) return;
            _timer.Enabled = true;
            load_data_2_DienThoai();
            load_data_2_KichThuoc(); 
        }

        void btn_Back_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            this.Dispose();
        }
        void load_data_2_KichThuoc()
        {
            try
            {
                ((DataTable)_flex_KichThuc.DataSource).Clear();
            }
            catch
            {
 
            }
            // Rows come back ordered by PK_ID, so the first size row is the lowest id.
            string sqlWhere =" and PK_ID in (15,16,17,18) order by PK_ID";
            string sqlSelect = "PK_ID,Ten1";
            DataSet _ds = CmdKEEPS.TSTCmd.GetListDataSet(sqlWhere, sqlSelect);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _flex_KichThuc.DataSource = _ds.Tables[0];
 
        }
        void load_data_2_flex_Tu()
        {
            try
            {
                ((DataTable)_flex_Ngan.DataSource).Clear();
            }
            catch
            {
 
            }


            // With no size rows there is no selection to filter the compartments by.
            if (_flex_KichThuc.Rows.Count == 0) return;
            try
            {
                // Selects this point's compartments with Khoa 2 and TinhTrang 10 whose LoaiNgan
                // matches the selected size's PK_ID, sorted by MaNgan. Any failure leaves the grid
                // cleared.
                string sqlWhere = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and Khoa='" + 2.ToString() + "' and TinhTrang='" + 10.ToString() + "' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString() + "' order by MaNgan";
                string sqlSelect = "PK_ID,MaNgan,NoiDung";
                DataSet _ds = CmdKEEPS.Diem_nganCmd.GetListDataSet(sqlWhere, sqlSelect);
                if (_ds == null || _ds.Tables.Count == 0) return;
                _flex_Ngan.DataSource = _ds.Tables[0];
            }
            catch
            { 
            }

        }
        void load_data_2_DienThoai()
        {

            // Selects only status-40 tickets at this point that are assigned to the logged-in
            // user.
            string sWhere = " and T_Giat.FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and T_Giat.TinhTrang=40 and FK_SaleGiao='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "'";
            DataSet _ds = LOAD_DATA(sWhere, 16);

            if (_ds == null || _ds.Tables.Count == 0)
                return;
            _fex_Giat.DataSource = _ds.Tables[0];
 

        }
        void Set_Titel()
        {
            
            // The form is disposed without filling the labels. Frm_ChoDo_Load checks IsDisposed
            // for this case.
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
                
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");

            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
