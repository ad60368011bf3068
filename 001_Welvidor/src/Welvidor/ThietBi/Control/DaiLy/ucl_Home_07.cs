/*
 * Lists up to three pickup orders waiting for the logged-in user at the current point, prices each
 * one by how long it has been held, and opens the locker compartment of the order that is tapped.
 * Load_data_2_flex fills the grid and rewrites each row's PhiNhan. _flex_Click reads that fee back
 * from the bound DataTable, checks it against the balance held in memory, drives the panel lock
 * and, once the open is confirmed, records completion through LdShip_Finish. A 100 ms timer
 * returns to home about 15 seconds after load or after the last dialog closes.
 */
using System;
using dalsaTec.UI;
using System.Linq;
using System.Windows.Forms;
using Welvidor.ThietBi.Control.Box;
using KEEPING.AppCode;
using IDE_Web.AppCode;
using System.Data;
using Welvidor.ThietBi.Control.Box.GuiDo;
using TALVONIADataService.DataEngine;

namespace Welvidor.ThietBi.Control.DaiLy
{
    public partial class ucl_Home_07 : ulc_Base
    {
        /// <summary>
        /// Polls for the idle timeout. It is stopped while a modal dialog is open, so the dialog's
        /// time does not count toward the timeout.
        /// </summary>
        Timer _timer = new Timer();
        /// <summary>
        /// Start of the current idle countdown. It is reset on load and after each dialog closes.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        public ucl_Home_07()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += new EventHandler(Ucl_Home_07_Load);
            this.btn_QuayLai.Click += new EventHandler(Btn_QuayLai_Click);
            this.btn_NapTIen.Click += new EventHandler(Btn_NapTIen_Click);
            this._flex.Click+=new EventHandler(_flex_Click);
            _timer.Tick += new EventHandler(_timer_Tick);
            this.Disposed += new EventHandler(Ucl_Home_07_Disposed);
        }

        /// <summary>
        /// Stops the timer so no tick runs after the control has been disposed.
        /// </summary>
        private void Ucl_Home_07_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan t1 = DateTime.Now - _date_colse;
                // Fires once more than 15 whole seconds have passed. At 15.9 s, Seconds is 15 and
                // nothing happens; at 16.0 s it goes home.
                if (t1.Days > 0 || t1.Hours > 0 || t1.Minutes > 0 || t1.Seconds > 15)
                {
                    // The timer is disabled before switching screens, so only one home control is
                    // created.
                    _timer.Enabled = false;                   
                    ((frm_Main)ParentForm).AddControlToPalen(new home(),true);
                }
            }
            catch
            { }
        }

        private void _flex_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's header row, so a count of 1 means there are no orders to act on.
            if (_flex.Rows.Count == 1)
                return;
            frm_MessageBox f1 = null;
            ObjLogDiem obj = new ObjLogDiem();
            string ID = _flex.Rows[_flex.RowSel]["PK_SHIP"].ToString();
            // Looks up the order in the bound DataTable by its PK_SHIP key. Phi then holds the
            // time-scaled fee that Load_data_2_flex wrote there.
            DataRow [] ArrRow=((DataTable)_flex.DataSource).Select("PK_SHIP='"+ID+"'");
            DataRow Row = ArrRow[0];
            decimal Phi = Convert.ToDecimal(Row["PhiNhan"]);
            // The balance is compared in memory only. If it is too low, a message is shown and the
            // idle countdown restarts; the lock is not touched.
            if (CmdKEEPS.et_UserLogin.SoDu < Phi)
            {
                _timer.Enabled = false;


                f1 = new frm_MessageBox("Thông báo số dư", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                f1.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }
            else
            {

                // NganTu is built by the query as MaNgan$NoiDung. The part before '$' is a code of
                // the form A-B, and the part after it (Da) is used only in the failure log text.
                string NganTu = Row["NganTu"].ToString().Split('$')[0];
                string Da = Row["NganTu"].ToString().Split('$')[1];

                byte[] Status = new byte[3];

                // In the code, the number after '-' is passed as the second panel argument and the
                // number before it as the first. Each must fit in a byte, or Convert.ToByte
                // throws.
                byte TuByte = Convert.ToByte(NganTu.Split('-')[1]);
                byte LayByte = Convert.ToByte(NganTu.Split('-')[0]);

                // Sends the open command on the configured COM port. The compartment counts as
                // opened only if a status read afterwards also succeeds and Status[0] is 1.
                int Err = Cmd._epanel.PanelOpenClock(LayByte, TuByte, ref Status, CmdKEEPS.et_PortThietBi.ComLock);
                if (Err == 0)
                {
                    Err = Cmd._epanel.PanelReadClockStatus(LayByte, TuByte, ref Status);
                    if (Err == 0 & Status[0].ToString() == "1")
                    {
                        // Parameters for LdShip_Finish: the order key, four notification texts
                        // built from the receiver phone and place, and the fee.
                        DataEntity enti = new DataEntity();
                        enti.Add(new Entity("PK_ID", DbType.String, ID));

                        //Add thông báo về cho người dùng
                        string NoiDung = "Khách đã nhận đơn lấy hàng của " + Row["DTNhan"].ToString() + ", tại " + Row["NoiNhan"].ToString();
                        enti.Add(new Entity("NoiDung1", DbType.String, NoiDung));
                        NoiDung = "Phí ship đơn lấy hàng của " + Row["DTNhan"].ToString() + ", tại " + Row["NoiNhan"].ToString();
                        enti.Add(new Entity("NoiDung2", DbType.String, NoiDung));
                        NoiDung = "Hoàn tiền đặt cọc ship đơn lấy hàng của " + Row["DTNhan"].ToString() + ", tại " + Row["NoiNhan"].ToString();
                        enti.Add(new Entity("NoiDung3", DbType.String, NoiDung));
                        NoiDung = "Phí lưu đồ để qua ngày đơn lấy hàng của " + Row["DTNhan"].ToString() + ", tại " + Row["NoiNhan"].ToString();
                        enti.Add(new Entity("NoiDung4", DbType.String, NoiDung));

                        enti.Add(new Entity("PhiNhan", DbType.Decimal, Phi));

                        // Only a return value of 100 deducts the fee locally and moves on to the
                        // pickup notice screen, which gets the order row.
                        if (CmdKEEPS.ObjCmd.ExecuteObj(enti, "LdShip_Finish") == 100)
                        {
                            CmdKEEPS.et_UserLogin.SoDu -= Phi;

                            Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo f = new Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo();
                            f.p_Row = Row;
                            f.LOAIPHIEU = 57;
                            ((frm_Main)this.ParentForm).AddControlToPalen(f, false);
                            return;

                        }
                        else
                        {
                            // The compartment is open but the record was not updated, so a log
                            // entry is written, and the screen stays as it is without a dialog.
                            obj = new ObjLogDiem();

                            obj.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                            obj.ID = Guid.NewGuid().ToString();
                            obj.IDPhieu = ID;
                            obj.LoaiPhieuID = 41;
                            obj.NgayTao = DateTime.Now;
                            obj.NoiDung = "Lỗi dữ liệu không xử lý được đơn, tủ vẫn mở.";
                            obj.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                            obj.UserIDRevcie = CreateRequest.Base64Encode(Row["DTNhan"].ToString());

                            Cmd.LogDem_AddRecord(obj);

                            return;
                        }
                    }
                }

                // Reached when the open command fails or the status read does not confirm the
                // open. A log entry is written, then the user is asked to retry.
                obj = new ObjLogDiem();

                obj.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                obj.ID = Guid.NewGuid().ToString();
                obj.IDPhieu = ID;
                obj.LoaiPhieuID = 41;
                obj.NgayTao = DateTime.Now;
                obj.NoiDung = "Ngăn tủ " + Da + " ko mở được";
                obj.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                obj.UserIDRevcie = CreateRequest.Base64Encode(Row["DTNhan"].ToString());

                Cmd.LogDem_AddRecord(obj);
                _timer.Enabled = false;
               
                f1 = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại", false);
                f1.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;

  
            }
        }

        /// <summary>
        /// Opens the cash top-up screen with LOAIPHIEU 57.
        /// </summary>
        private void Btn_NapTIen_Click(object sender, EventArgs e)
        {
            uct_NapTien f = new uct_NapTien();
            f.LOAIPHIEU = 57;
            ((frm_Main)this.ParentForm).AddControlToPalen(f, false);
        }

        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            ((frm_Main)this.ParentForm).AddControlToPalen(new home(),true);
        }

        /// <summary>
        /// Fills the grid first, then starts the 100 ms idle poll counting from this moment.
        /// </summary>
        private void Ucl_Home_07_Load(object sender, EventArgs e)
        {
            Load_data_2_flex();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;

        }

        private void Load_data_2_flex()
        {
            // Filters to orders at the logged-in point, sent by the logged-in user, with TinhTrang
            // 41, oldest NgayGui first.
            string whr = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and FK_UserSendI='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang=41" + " order by NgayGui";

            // Subqueries add three columns to each order. NguoiGiao is the shipper's phone, name
            // and email joined by '$'. NganTu is the compartment code and text. PhiNhan is the
            // base fee for the compartment type.
            string parram = " top 3 PK_SHIP,DTNhan,NoiNhan,Phi,Coc,MoTa,ThuHo,(select top 1 DienThoai+'$'+TenGoi+'$'+Email from T_Users where T_Users.PK_ID=T_LayDoShip.FK_UserShip) as NguoiGiao";
            parram += " , (select top 1 MaNgan+'$'+NoiDung from T_Diem_Ngan where T_Diem_Ngan.PK_ID=T_LayDoShip.FK_NganID) as NganTu";
            parram += ",(select top 1 T_TSTC.PhiNhan from T_TSTC inner join T_Diem_Ngan on T_TSTC.PK_ID=T_Diem_Ngan.LoaiNgan where T_Diem_Ngan.PK_ID=T_LayDoShip.FK_NganID) as PhiNhan ";
            parram += ",NgayGui,NguoiNhan";

            DataSet File = CmdKEEPS.LayDoShipCmd.GetListDataSet(whr, parram);
            // If no data comes back, the grid and the title keep their designer defaults.
            if (File == null || File.Tables.Count == 0)
                return;
            _flex.DataSource = File.Tables[0];
            //tra ngày chờ, phí chờ
            for (int i = 1; i < _flex.Rows.Count; i++)
            {
                _flex.Rows[i].Height = 80;
                DateTime Ngay = Convert.ToDateTime(_flex.Rows[i]["NgayGui"]);

                DateTime CheckDate = DateTime.Now;
                // Orders sent today have no fee.
                if (CheckDate.Date == Ngay.Date)
                {
                    _flex.Rows[i]["PhiNhan"] = 0;
                    continue;
                }

                // Older orders are charged from midnight after the send date. For example, sent
                // yesterday and checked at 09:30 today, Time is 9.5 hours.
                Ngay = Ngay.Date.AddDays(1);
                TimeSpan Time = CheckDate - Ngay;
                if (CheckDate.Date == Ngay.Date)
                    Time = CheckDate.TimeOfDay - Ngay.TimeOfDay;


                decimal So;
                So = 1;

                // Splits the hour count at the decimal point and rounds up any fraction: 9.50
                // becomes 10, while 9.00 stays 9.
                string[] TArr = Convert.ToDecimal(Time.TotalHours).ToString("N02").Replace(",", ".").Split('.');
                if (Convert.ToDecimal(TArr[1]) > 0)
                    So = Convert.ToDecimal(TArr[0]) + 1;
                else
                    So = Convert.ToDecimal(TArr[0]);

                // The fee is base PhiNhan times the rounded hours, rounded to a whole amount with
                // halves going away from zero.
                _flex.Rows[i]["PhiNhan"] = Math.Round((Convert.ToDecimal(_flex.Rows[i]["PhiNhan"])) * So,0,MidpointRounding.AwayFromZero);
            }


            ((DataTable)_flex.DataSource).AcceptChanges();
            // The header row is not counted in the order total.
            lbl_title_01.Text = "BẠN ĐANG CÓ " + (_flex.Rows.Count - 1).ToString() + " ĐƠN LẤY HÀNG TẠI TỦ";
        }
    }
}
