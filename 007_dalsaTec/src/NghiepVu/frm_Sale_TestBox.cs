/*
 * Lets a logged-in user test locker compartments. On load it fills the header with user and site
 * details and lists compartment sizes. Picking a size reloads the compartment grid for that size
 * and the login site's PK_ID. The two buttons parse the selected compartment's MaNgan into a door
 * and a board, send an open or read-status command through Cmd._epanel, and show the returned
 * result with the first reply byte. InitializeComponent must run before Set_event, because the
 * handlers attach to controls it creates.
 */
using System;
using System.Windows.Forms;
using dalsaTec.AppCode;

namespace dalsaTec.NghiepVu
{
    public partial class frm_Sale_TestBox : Base.frm_Talmevia
    {
        public frm_Sale_TestBox()
        {
            InitializeComponent();
            Set_event();

        }

        private void Set_event()
        {
            Load += new EventHandler(Frm_Sale_TestBox_Load);
            btn_OpenLock.Click += new EventHandler(Btn_OpenLock_Click);
            btn_status.Click += new EventHandler(Btn_status_Click);
            btn_Back.Click += new EventHandler(Btn_Back_Click);
            _flex_KichThuc.RowColChange += new EventHandler(_flex_KichThuc_RowColChange);
        }

        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // Returns early when the size grid is empty. Any error below is swallowed, so the
                // compartment grid keeps its old data.
                if (_flex_KichThuc.Rows.Count == 0) return;
                var Txt_Kt = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString();
                _flex_Ngan.DataSource = Load_DataTable_Ngan_Tu(Txt_Kt,
                    IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString());
            }
            catch
            {
            }
        }

        private void Frm_Sale_TestBox_Load(object sender, EventArgs e)
        {
            Set_Titel();
            _flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
        }

        private void Btn_Back_Click(object sender, EventArgs e)
        {
            // Disposing closes the form rather than hiding it.
            Dispose();
        }

        private void Btn_status_Click(object sender, EventArgs e)
        {
            try
            {
                var bRead = new byte[3];
                var Num = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                // MaNgan holds the door, then the board, separated by a dash; "3-1" gives door 3,
                // board 1. A missing part or a value outside 0–255 throws, and the message box
                // shows the error.
                var board = Convert.ToByte(Num.Split('-')[1]);
                var door = Convert.ToByte(Num.Split('-')[0]);

                MessageBox.Show(Cmd._epanel.PanelReadClockStatus(door, board, ref bRead) + " Cod: " + bRead[0]);
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message);
            }
        }

        private void Btn_OpenLock_Click(object sender, EventArgs e)
        {
            // Rows.Fixed is 0, so an empty grid has no row to read.
            if (_flex_Ngan.Rows.Count == 0) return;
            var Num = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
            try
            {
                // bRead receives the controller's reply; only its first byte is displayed.
                var bRead = new byte[3];
                var board = Convert.ToByte(Num.Split('-')[1]);
                var door = Convert.ToByte(Num.Split('-')[0]);

                MessageBox.Show(Cmd._epanel.PanelOpenClock(door, board, ref bRead, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock) + "    -    " + bRead[0]);
            }
            catch (Exception Err)
            {
                // Num is read before the try so it can be shown with the error.
                MessageBox.Show(Err.Message + Environment.NewLine + Num);
            }
        }

        private void Set_Titel()
        {
            // Without a logged-in user the form disposes itself before any label is filled.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                Dispose();
                return;
            }

            lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            // N0 formats the balance with the current culture's group separators and no decimals.
            lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
