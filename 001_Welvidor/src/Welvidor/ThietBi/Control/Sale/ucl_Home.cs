/*
 * Shows the logged-in site's laundry records with state 20 in a grid and handles the screen's
 * buttons and grid clicks. Clicking a grid row unlocks that row's compartment, checks its lock
 * status and saves the record before opening a detail control. A 100 ms timer keeps the title
 * count and the deposit button current, and returns to the home control after about four idle
 * minutes. Each navigation turns the timer off first so it stops acting on this control.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Welvidor.ThietBi.Control.Sale
{
    public partial class ucl_Home : ulc_Base
    {
        /// <summary>
        /// A Forms timer ticks on the UI thread, so its handler can update labels and buttons
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Time of the last activity, measured by the idle timeout; the load handler and grid
        /// clicks reset it.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        public ucl_Home()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the controls they hook must
            // already exist.
            set_event();
        }
        private void set_event()
        {
            this.Load += new EventHandler(ucl_Home_Load);
            this.btn_GuiDo.Click += new EventHandler(btn_GuiDo_Click);
            this.btn_Colse.Click += new EventHandler(btn_Colse_Click);
            _timer.Tick += new EventHandler(_timer_Tick);
            this.Disposed += new EventHandler(ucl_Home_Disposed);
            this._flex.Click += new EventHandler(_flex_Click);
            this.btn_KiemTraTu.Click += new EventHandler(Btn_KiemTraTu_Click);
        }

        private void Btn_KiemTraTu_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frm_Main).AddControlToPalen(new ucl_TESTBOX(), false);

        }

        private void _flex_Click(object sender, EventArgs e)
        {
            // One row means only the header row is present, so there is nothing to open.
            if (_flex.Rows.Count == 1) return;

            _date_colse = DateTime.Now;
            try
            {
                byte[] kq = new byte[3];
                // MaNgan holds board and compartment joined by a dash: "2-15" gives board 2 and
                // compartment 15. Any conversion or device error is swallowed by the empty catch
                // and the screen stays unchanged.
                byte stt = Convert.ToByte(_flex.Rows[_flex.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte _bang = Convert.ToByte(_flex.Rows[_flex.RowSel]["MaNgan"].ToString().Split('-')[0]);
                
                int rs = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(_bang, stt, ref kq, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (rs == 0)
                {
                    rs = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(_bang, stt, ref kq);
                    // The record is saved only when the status read succeeds and its first byte is
                    // 1.
                    if ((rs == 0) && (kq[0].ToString() == "1"))
                    {
                        TALVONIA.KEEP.ETL.DMS.ETL_Giat _Item = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
                        _Item.Data = IDE_Web.AppCode.CmdKEEPS.Giatcmd.GetByID(_flex.Rows[_flex.RowSel]["PK_ID"].ToString(), null);
                        _Item.FK_SaleID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID;
                        _Item.TinhTrang = 21;
                        // The detail control opens only when the save call returns 100.
                        if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Item.Data, "sv_Edit_Giat") == 100)
                        {
                            ucl_ThongBaoLayDo _Control = new ucl_ThongBaoLayDo();
                            _Control.PK_ID = _flex.Rows[_flex.RowSel]["PK_ID"].ToString();
                            _Control.FK_ID = _flex.Rows[_flex.RowSel]["MaNgan"].ToString();
                            _Control._TenKhach = _flex.Rows[_flex.RowSel]["TenGoi"].ToString() + " - ĐT: " + _flex.Rows[_flex.RowSel]["DienThoai"].ToString();
                            _Control._TenNgan = _flex.Rows[_flex.RowSel]["NoiDung"].ToString();
                            (this.ParentForm as frm_Main).AddControlToPalen(_Control, false);
                            _timer.Enabled = false;
                        }
                    }
                }
            }
            catch {
            }
        }

        private void _flex_RowColChange(object sender, EventArgs e)
        {
        }


        private void ucl_Home_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan Diff = DateTime.Now - _date_colse;
            // Days and hours are checked because Minutes wraps at 60. With 3:59 elapsed Minutes is
            // 3 and the timer keeps running, while at 4:00 it navigates home.
            if (((Diff.Days > 0) || (Diff.Hours > 0)) || (Diff.Minutes > 3))
            {
                _timer.Enabled = false;
                (this.ParentForm as frm_Main).AddControlToPalen(new home(), true);
            }
            // Skips the refresh when the timeout above has just turned the timer off.
            if (_timer.Enabled)
            {

                // The header row is excluded, so three grid rows read as 2 compartments.
                lbl_Title.Text = "Bạn có "+ (_flex.Rows.Count - 1).ToString()+ " ngăn tủ chờ lấy đồ";
                lbl_Title.Update();
                this.btn_GuiDo.Enabled = true;
                // Deposit is allowed only when no compartment is waiting.
                if (_flex.Rows.Count > 1) this.btn_GuiDo.Enabled = false;
            }
        }

        private void ucl_Home_Load(object sender, EventArgs e)
        {
            load_data_2_Filx();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        private void btn_Colse_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            (this.ParentForm as frm_Main).AddControlToPalen(new home(), true);
        }

        private void btn_GuiDo_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            (this.ParentForm as frm_Main).AddControlToPalen(new ucl_ChoDo(), false);
        }
        private void load_data_2_Filx()
        {
            // Single quotes in the site ID are doubled before being inserted into the SQL filter.
            string OD_sql = " and T_Giat.FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''")+@"' and T_Giat.TinhTrang=20 ";
            var _ds = LOAD_DATA(OD_sql, 16);
            // With no result, the grid keeps whatever it showed before.
            if ((_ds == null) || (_ds.Tables.Count == 0)) return;
            _flex.DataSource = _ds.Tables[0];
        }
    }
}
