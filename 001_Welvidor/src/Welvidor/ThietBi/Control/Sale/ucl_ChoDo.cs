/*
 * Lets a sales user hand over finished laundry: they pick one of their slips, a compartment size
 * and a compartment, then the compartment lock is opened and the delivery is recorded. On load the
 * slip grid and the size grid are filled, and each change of size reloads the compartment grid. A
 * click on a slip sets PK_ID and a click on a compartment sets FK_ID. Each click calls OpenPage,
 * which acts only once both are set. A UI timer returns to the home control once a minute passes
 * after _date_colse, which size changes and OpenPage reset.
 */
using System;
using TALVONIA.Enumerations;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using TelsaRel;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;



namespace Welvidor.ThietBi.Control.Sale
{
    public partial class ucl_ChoDo : ulc_Base
    {
        #region Initialize components
        /// <summary>
        /// Idle watchdog, enabled on Load and disabled on Back, on timeout and on Dispose.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        public ucl_ChoDo()
        {
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(ucl_ChoDo_Load);
            btn_Back.Click += new EventHandler(btn_Back_Click);         
            _flex_KichThuc.RowColChange += new EventHandler(_flex_KichThuc_RowColChange);
            _fex_Giat.Click += new EventHandler(_fex_Giat_Click);
            _flex_Ngan.Click += new EventHandler(_flex_Ngan_Click);
            _timer.Tick += _timer_Tick;
            this.Disposed += ucl_ChoDo_Disposed;
        }

        void ucl_ChoDo_Disposed(object sender, EventArgs e)
        {
            // Stops the timer so a tick cannot navigate after the control is gone.
            _timer.Enabled = false;
        }
        /// <summary>
        /// Time of the last user action; resetting it postpones the idle timeout.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        void _timer_Tick(object sender, EventArgs e)
        {
            //method close button
            var f = DateTime.Now - _date_colse;
            // Minutes alone wraps every hour, so Days and Hours are checked too: 59 s stays, while
            // 61 s or exactly 1 h 0 min leaves.
            if(!(f.Days <= 0 && f.Hours<=0 && f.Minutes<1))
            {
                // Stopping first keeps later ticks from creating another home control.
                _timer.Enabled = false;
                ((frm_Main)this.ParentForm).AddControlToPalen(new ucl_Home(),false);
                return;
            }
        }

        void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // The designer gives _flex_Ngan no fixed rows, so zero rows means the grid is empty.
            if (_flex_Ngan.Rows.Count == 0) return;
            // Cleared first so a failed read leaves it empty and OpenPage returns early instead of
            // reusing an earlier compartment.
            FK_ID = string.Empty;
            try
            {
                FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel][_flex_Ngan.Cols["PK_ID"].Name].ToString();
            }
            catch { }
            OpenPage();
        }

        private void OpenPage()
        {
            // Any click counts as activity, even when nothing is opened yet.
            _date_colse = DateTime.Now;
            // Waits until both a slip and a compartment are chosen; the one already chosen stays
            // set for the next click.
            if (string.IsNullOrEmpty(PK_ID) || string.IsNullOrEmpty(FK_ID)) return;

            DataRow _pRow = ((DataTable)_fex_Giat.DataSource).Select("PK_ID='" + PK_ID + "'")[0];
            // Buffer filled by the lock calls; only t[0] is read below.
            byte[] t = { 0, 0, 0 };
            string _maNgan = ((DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + FK_ID + "'")[0]["MaNgan"].ToString();
            // MaNgan holds the panel and door numbers joined by '-', e.g. "3-12" gives panel 3 and
            // door 12.
            byte _maCuaNgan = Convert.ToByte(_maNgan.Split('-')[1]);
            byte _maPannel = Convert.ToByte(_maNgan.Split('-')[0]);
            // Only a return of 0 from the open command goes on to read the status.
            int i = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(_maPannel, _maCuaNgan, ref t, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
            if (i == 0)
            {
                i = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(_maPannel, _maCuaNgan, ref t);
                // The hand-over is recorded only when the status read also returns 0 and writes 1
                // into t[0].
                if (i == 0 & t[0].ToString() == "1")
                {
                    // Message text with the slip date as dd/MM/yyyy, the compartment's NoiDung and
                    // the address of the logged-in point.
                    string _noidung = "Đồ giặt ngày " + Convert.ToDateTime(_pRow["NgayLap"]).ToString("dd/MM/yyyy") + " đã giặt xong, và gửi vào ngăn tủ " + ((DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + FK_ID + "'")[0]["NoiDung"].ToString() + " tại địa chỉ " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
                    TALVONIADataService.DataEngine.DataEntity _el = new TALVONIADataService.DataEngine.DataEntity();
                    _el.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, PK_ID));
                    _el.Add(new TALVONIADataService.DataEngine.Entity("NoiDung", DbType.String, _noidung));
                    _el.Add(new TALVONIADataService.DataEngine.Entity("FK_SaleGiao ", DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID));
                    // Moves the slip from state 40, the value the slip list filters on, to 41, so
                    // it drops out of that list.
                    _el.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", DbType.Int32, 41));
                    _el.Add(new TALVONIADataService.DataEngine.Entity("FK_NganID", DbType.Int32, Convert.ToInt32(FK_ID)));
                    // Only a result of 100 opens the notice control; any other result leaves this
                    // control as it is, with both IDs still set.
                    if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_el, "Xuong_GiaoDo_Sale") == 100)
                    {
                        ucl_ThongBaoChoDo _thongbao = new ucl_ThongBaoChoDo();
                        _thongbao.PK_ID = PK_ID;
                        // Name and phone come from the row currently selected in the slip grid.
                        _thongbao._TenKhach = _fex_Giat.Rows[_fex_Giat.RowSel]["TenGoi"].ToString() + " - ĐT: " + _fex_Giat.Rows[_fex_Giat.RowSel]["DienThoai"].ToString();
                        // The notice gets the compartment code here and the compartment id in
                        // _FK_Ngan.
                        _thongbao.FK_ID = _maNgan;
                        _thongbao._TenNgan = ((DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + FK_ID + "'")[0]["NoiDung"].ToString();
                        _thongbao._FK_Ngan = FK_ID;
                        _thongbao._pRow = _pRow;
                        ((frm_Main)this.ParentForm).AddControlToPalen(_thongbao, false);
                    }
                    else return;
                }
                else return;
            }
            else return;
        }

        void _fex_Giat_Click(object sender, EventArgs e)
        {
            // This grid keeps its default header row, so a count of 1 means there are no slips.
            if (_fex_Giat.Rows.Count == 1) return;
            PK_ID = string.Empty;
            try
            {
                PK_ID = _fex_Giat.Rows[_fex_Giat.RowSel][_fex_Giat.Cols["PK_ID"].Name].ToString();
            }
            catch { }
            OpenPage();
        }

        void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            // Drops a compartment picked under the previous size.
            FK_ID = string.Empty;
            _date_colse = DateTime.Now;
            load_data_2_flex_Tu();
        }

        void ucl_ChoDo_Load(object sender, EventArgs e)
        {
            _timer.Enabled = true;
            load_data_2_DienThoai();
            load_data_2_KichThuoc();
        }    

        private void btn_Back_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            ((frm_Main)ParentForm).AddControlToPalen(new ucl_Home(),false);
        }
        #endregion
        #region Method

        private void load_data_2_KichThuoc()
        {
            // Wrapped in try because no DataTable is bound before the first load.
            try
            {
                ((DataTable)_flex_KichThuc.DataSource).Clear();
            }
            catch { }
            // Only sizes 16, 17 and 18 are offered; the text begins with " and " because it is a
            // fragment of a query condition.
            string _dk = " and PK_ID in (16,17,18) order by PK_ID";
            string _namecot = "PK_ID,Ten1";
            DataSet _ds = IDE_Web.AppCode.CmdKEEPS.TSTCmd.GetListDataSet(_dk, _namecot);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _flex_KichThuc.DataSource = _ds.Tables[0];
        }

        private void load_data_2_flex_Tu()
        {
            try
            {
                ((DataTable)_flex_Ngan.DataSource).Clear();
            }
            catch { }
            // With no sizes there is no selected size to filter compartments by.
            if (_flex_KichThuc.Rows.Count == 0) return;
            try
            {
                // Filters by the current point, the locked flag, the em_thuchien state and the
                // selected size's PK_ID, with single quotes in the size value doubled.
                string _dk = " and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and Khoa='" + ((int)TALVONIAEnumeration.CompartmentLock.locked).ToString() + "' and TinhTrang='" + ((int)TALVONIAEnumeration.CompartmentState.em_thuchien).ToString() + "' and LoaiNgan='" + _flex_KichThuc.Rows[_flex_KichThuc.RowSel][_flex_KichThuc.Cols["PK_ID"].Name].ToString().Replace("'", "''") + "' order by MaNgan";
                string _namecot = "PK_ID,MaNgan,NoiDung";
                DataSet _ds = IDE_Web.AppCode.CmdKEEPS.Diem_nganCmd.GetListDataSet(_dk, _namecot);
                if (_ds == null || _ds.Tables.Count == 0) return;
                _flex_Ngan.DataSource = _ds.Tables[0];
            }
            catch { }
        }

        private void load_data_2_DienThoai()
        {
            // Slips of this point in state 40 whose FK_SaleGiao is the logged-in user.
            string _dieukien = " and T_Giat.FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and T_Giat.TinhTrang=40 and FK_SaleGiao='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID.ToString() + "'";
            DataSet _ds = LOAD_DATA(_dieukien, 16);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _fex_Giat.DataSource = _ds.Tables[0];
        }
        #endregion
    }
}
