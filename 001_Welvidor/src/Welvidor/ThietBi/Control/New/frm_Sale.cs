/*
 * Lists the logged-in customer's lockers at the current point that are waiting for pickup, and
 * opens one when its row is tapped. Load fills the labels from the static login objects and binds
 * the records with status 20 to the grid. A 100 ms timer refreshes the caption and disposes the
 * form once the idle time since _date_colse reaches four minutes. Tapping a row unlocks that
 * compartment, reads its status, sets the record to status 21 and shows a notice form. Each child
 * dialog hides this form and pauses the timer until it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KEEPING.AppCode;
using dalsaTec.Base;

namespace Welvidor.ThietBi.Control.New
{
    public partial class frm_Sale : frm_Talmevia
    {

        /// <summary>
        /// Drives both the idle timeout and the caption refresh. It is disabled while a child
        /// dialog is open, so the timeout cannot dispose this form underneath that dialog.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Time of the last user activity; each reset starts the idle window checked in _timer_Tick
        /// again.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;

        public frm_Sale()
        {
            InitializeComponent();
            this.set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(this.Frm_Sale_Load);
            this.Disposed += new EventHandler(Frm_Sale_Disposed);
            this.btn_GuiDo.Click += new EventHandler(this.btn_GuiDo_Click);
            this.btn_Colse.Click += new EventHandler(this.btn_Colse_Click);
            _timer.Tick += new EventHandler(this._timer_Tick);
            this._flex.Click += new EventHandler(this._flex_Click);
            this.btn_KiemTraTu.Click +=new EventHandler(Btn_KiemTraTu_Click);
        }

        void Btn_KiemTraTu_Click(object sender, EventArgs e)
        {
            // The timer is paused during the modal dialog, and _date_colse is reset after it
            // returns, so time spent in the dialog does not count as idle.
            _timer.Enabled = false;
            frm_Sale_TestBox a = new frm_Sale_TestBox();
            this.Hide();
            a.ShowDialog(this);

            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            this.Show();

        }

        private void _flex_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's header row, so a count of 1 means no lockers are listed.
            if (_flex.Rows.Count == 1) return;

            _date_colse = DateTime.Now;
            try
            {
                byte[] _data = new byte[3];
                // MaNgan holds "panel-port", for example "2-5" gives panel 2, port 5. A missing
                // part or a value over 255 throws, and the catch below then shows the error.
                byte _PortOpen = Convert.ToByte(_flex.Rows[_flex.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte _PanalOpen = Convert.ToByte(_flex.Rows[_flex.RowSel]["MaNgan"].ToString().Split('-')[0]);
                // Sends the open command to the compartment. Only a return of 0 leads on to
                // reading the lock status back.
                int _Status = Cmd._epanel.PanelOpenClock(_PanalOpen, _PortOpen, ref _data, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);

                if (_Status == 0)
                {
                    _Status = Cmd._epanel.PanelReadClockStatus(_PanalOpen, _PortOpen, ref _data);
                    // The record is updated only when the first byte of the status reply is 1;
                    // otherwise the click does nothing further.
                    if (_Status == 0 && _data[0].ToString() == "1")
                    {
                        var _etl = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
                        _etl.Data = IDE_Web.AppCode.CmdKEEPS.Giatcmd.GetByID(_flex.Rows[_flex.RowSel]["PK_ID"].ToString(), null);
                        _etl.FK_SaleID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID;
                        _etl.TinhTrang = 21;
                        // The edit counts as successful only when ExecuteObj returns 100; on any
                        // other result the row stays in the grid.
                        if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_etl.Data, "sv_Edit_Giat") == 100)
                        {
                            Welvidor.ThietBi.Control.New.ColseOpen.frm_ThongBaoLayDo _Form = new ColseOpen.frm_ThongBaoLayDo();
                            _Form.PK_ID = _flex.Rows[_flex.RowSel]["PK_ID"].ToString();
                            _Form.FK_ID = _flex.Rows[_flex.RowSel]["MaNgan"].ToString();
                            _Form._TenKhach = _flex.Rows[_flex.RowSel]["TenGoi"].ToString() + " - ĐT: " + _flex.Rows[_flex.RowSel]["DienThoai"].ToString();
                            _Form._TenNgan = _flex.Rows[_flex.RowSel]["NoiDung"].ToString();
                            this.Hide();
                            _timer.Enabled = false;
                            _Form.ShowDialog(this);

                            // Removing the picked-up row lowers the caption count. The idle clock
                            // is reset only if lockers remain, so with an empty list the time
                            // spent in the notice dialog counts toward the timeout.
                            _flex.Rows.Remove(_flex.Rows[_flex.RowSel]);
                            if (_flex.Rows.Count > 1)
                                _date_colse = DateTime.Now;
                            _timer.Enabled = true;
                            this.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the form again in case the exception came after Hide, then restarts the
                // idle window.
                _timer.Enabled = false;
                this.Show();
                MessageBox.Show(this, ex.Message);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }

        void Frm_Sale_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void Frm_Sale_Load(object sender, EventArgs e)
        {
            // With no logged-in user, the form disposes itself before any label or the grid is
            // filled.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            // "N0" formats the balance with group separators and no decimals.
            lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");

            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;

            load_data_2_Filx();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;



        }

        private void btn_Colse_Click(object sender, EventArgs e)
        {
            this._timer.Enabled = false;
            this.Dispose();
        }

        private void btn_GuiDo_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            frm_ChoDo _Form = new frm_ChoDo();
            this.Hide();
            _Form.ShowDialog(this);

            this.Show();
            _timer.Enabled = true;
        }

        private void load_data_2_Filx()
        {
            // Keeps this point's records that are still at status 20, since a pickup moves a
            // record to 21. Single quotes in the ID are doubled so they cannot end the SQL
            // literal.
            var _items = " and T_Giat.FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") + "' and T_Giat.TinhTrang=20 ";

            DataSet _ds = LOAD_DATA(_items, 16);

            // A null result, or one with no tables, leaves the grid's current data source in
            // place.
            if (_ds == null || _ds.Tables.Count == 0) return;

            this._flex.DataSource = _ds.Tables[0];
        }

        private void _flex_RowColChange(object sender, EventArgs e)
        {
        }

        private void _timer_Tick(object sender, EventArgs e)
        {

            // This local shadows the field, so the field is reached as this._timer. For example, 3
            // min 30 s idle gives Minutes 3 and the form stays open, while 4 min 0 s closes it.
            var _timer = DateTime.Now - _date_colse;

            if (_timer.Days > 0 || _timer.Hours > 0 || _timer.Minutes > 3)
            {
                this._timer.Enabled = false;
                this.Dispose();
            }

            // Once the form has been disposed the timer is off, so the refresh is skipped.
            if (this._timer.Enabled)
            {
                lbl_Caption.Text = "Bạn có " + (_flex.Rows.Count - 1).ToString() + " ngăn tủ chờ lấy đồ";
                this.lbl_Title.Update();

                this.btn_GuiDo.Enabled = true;
                // The drop-off button stays enabled only while no lockers await pickup.
                if (_flex.Rows.Count > 1) this.btn_GuiDo.Enabled = false;
            }
        }
    }
}
