/*
 * A touch-screen form for testing locker compartments. On load it fills the user and contact
 * labels from the static login objects in IDE_Web.AppCode.CmdKEEPS and binds the size grid. Each
 * selection change in that grid reloads the compartment grid for the chosen row's PK_ID and the
 * login point. The two buttons take the selected compartment's MaNgan code, split it into row and
 * column bytes, and send a status read or an open command through KEEPING.AppCode.Cmd._epanel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control.New
{
    public class frm_Sale_TestBox : dalsaTec.Base.frm_Talmevia
    {
        #region "Khai báo control"

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private System.Windows.Forms.Button lbl_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TelsaRel.FENNERELPanel pln_User;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX lbl_SoDu;
        private TelsaRel.FENNERELLableX lbl_User;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELLableX lbl_Zalo;
        private TelsaRel.FENNERELLableX lbl_Web;
        private TelsaRel.FENNERELLableX lbl_DienThoai;
        private TelsaRel.FENNERELLableX lbl_DiaChi;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELButtonX btn_OpenLock;
        private TelsaRel.FENNERELButtonX btn_Back;
        private TelsaRel.FENNERELButtonX btn_status;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        /// <summary>
        /// Compartment grid; the button handlers read the MaNgan column of its selected row.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELPanel fennerelPanel4;
        /// <summary>
        /// Size grid; its rows must carry a PK_ID column, which the selection handler passes on to
        /// the compartment query.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frm_Sale_TestBox()
        {
            InitializeComponent();
            Set_event();
        }

        /// <summary>
        /// Must run after InitializeComponent, because the controls it subscribes to are created
        /// there.
        /// </summary>
        private void Set_event()
        {
            this.Load += Frm_Sale_TestBox_Load;
            this.btn_OpenLock.Click += Btn_OpenLock_Click;
            this.btn_status.Click += Btn_status_Click;
            this.btn_Back.Click += Btn_Back_Click;

            this._flex_KichThuc.RowColChange += _flex_KichThuc_RowColChange;
        }


        /// <summary>
        /// Any exception is swallowed, so a failed load leaves the compartment grid showing its
        /// previous data.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            try
            {
                if (this._flex_KichThuc.Rows.Count == 0)
                    return;
                var pkid = this._flex_KichThuc.Rows[this._flex_KichThuc.RowSel]["PK_ID"].ToString();
                this._flex_Ngan.DataSource = Load_DataTable_Ngan_Tu(pkid, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString());
            }
            catch { }
        }

        private void Frm_Sale_TestBox_Load(object sender, EventArgs e)
        {
            // The labels are filled before the size grid is bound.
            Set_Titel();
            this._flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
        }

        private void Btn_Back_Click(object sender, EventArgs e)
        {
            // Disposing the form is what closes this screen.
            this.Dispose();
        }


        private void Btn_status_Click(object sender, EventArgs e)
        {
            // Three-byte reply buffer filled by the panel call; only its first byte is displayed.
            byte[] com = new byte[3];
            try
            {
                string readcock = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString();

                // MaNgan is read as "row-column", e.g. "2-5" gives SoHang 2 and SoCot 5. A missing
                // '-' or a part above 255 throws, and the catch shows that message.
                byte SoCot = Convert.ToByte(readcock.Split(new char[] { '-' })[1]);
                byte SoHang = Convert.ToByte(readcock.Split(new char[] { '-' })[0]);
                MessageBox.Show(KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(SoHang, SoCot, ref com).ToString() + " Cod: " + com[0].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Btn_OpenLock_Click(object sender, EventArgs e)
        {
            // Rows.Fixed is 0, so an empty grid has no row to read.
            if (this._flex_Ngan.Rows.Count == 0) return;
            // Read before the try so that the catch can show the code alongside the error.
            string readcock = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString();
            try
            {
                byte[] com = new byte[3];

                byte SoCot = Convert.ToByte(readcock.Split(new char[] { '-' })[1]);
                byte SoHang = Convert.ToByte(readcock.Split(new char[] { '-' })[0]);
                // Same parsing as the status read, but the command goes out on the ComLock port of
                // et_PortThietBi.
                MessageBox.Show(KEEPING.AppCode.Cmd._epanel.PanelOpenClock(SoHang, SoCot, ref com, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock).ToString() + "    -    " + com[0].ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + readcock);
            }
        }

        private void Set_Titel()
        {
            // With no logged-in user, the form disposes itself instead of showing empty labels.
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
            }
            else
            {
                this.lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
                // "N0" gives group separators and no decimals, e.g. 50000 becomes "50,000" or
                // "50.000" depending on the current culture.
                this.lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
                this.lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
                this.lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
                this.lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// With AutoGenerateColumns off, both grids show only the columns defined here, so bound
        /// tables must use those column names. In _flex_Ngan, PK_ID and MaNgan are hidden and only
        /// NoiDung is visible. The Fill panel is added first so that the docked edge panels take
        /// their space before it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Sale_TestBox));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.lbl_Title = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pln_User = new TelsaRel.FENNERELPanel();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.lbl_SoDu = new TelsaRel.FENNERELLableX();
            this.lbl_User = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.lbl_Zalo = new TelsaRel.FENNERELLableX();
            this.lbl_Web = new TelsaRel.FENNERELLableX();
            this.lbl_DienThoai = new TelsaRel.FENNERELLableX();
            this.lbl_DiaChi = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.btn_OpenLock = new TelsaRel.FENNERELButtonX();
            this.btn_Back = new TelsaRel.FENNERELButtonX();
            this.btn_status = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel4 = new TelsaRel.FENNERELPanel();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pln_User.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.fennerelPanel3.SuspendLayout();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.fennerelPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.lbl_Title);
            this.fennerelPanel1.Controls.Add(this.pictureBox1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(764, 100);
            this.fennerelPanel1.TabIndex = 2;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.Green;
            this.lbl_Title.Location = new System.Drawing.Point(111, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(653, 100);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "  HỆ THỐNG TỦ THÔNG MINH";
            this.lbl_Title.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(111, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pln_User
            // 
            this.pln_User.Controls.Add(this.fennerelLableX4);
            this.pln_User.Controls.Add(this.lbl_SoDu);
            this.pln_User.Controls.Add(this.lbl_User);
            this.pln_User.Controls.Add(this.fennerelLableX7);
            this.pln_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.pln_User.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pln_User.Location = new System.Drawing.Point(0, 100);
            this.pln_User.Margin = new System.Windows.Forms.Padding(4);
            this.pln_User.Name = "pln_User";
            this.pln_User.Size = new System.Drawing.Size(764, 27);
            this.pln_User.TabIndex = 5;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelLableX4.Location = new System.Drawing.Point(629, 0);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(80, 26);
            this.fennerelLableX4.TabIndex = 3;
            this.fennerelLableX4.Text = "SỐ DƯ:  ";
            // 
            // lbl_SoDu
            // 
            this.lbl_SoDu.AutoSize = true;
            this.lbl_SoDu.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_SoDu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SoDu.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_SoDu.ForeColor = System.Drawing.Color.Red;
            this.lbl_SoDu.Location = new System.Drawing.Point(709, 0);
            this.lbl_SoDu.Name = "lbl_SoDu";
            this.lbl_SoDu.Size = new System.Drawing.Size(55, 26);
            this.lbl_SoDu.TabIndex = 2;
            this.lbl_SoDu.Text = "50.000";
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_User.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_User.ForeColor = System.Drawing.Color.Red;
            this.lbl_User.Location = new System.Drawing.Point(258, 0);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(131, 26);
            this.lbl_User.TabIndex = 1;
            this.lbl_User.Text = "Nguyen Van An";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(258, 26);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "CHÀO MỪNG QUÝ KHÁCH:  ";
            // 
            // fennerelTableLayoutPanel1
            // 
            this.fennerelTableLayoutPanel1.ColumnCount = 2;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Zalo, 1, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Web, 0, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DienThoai, 1, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DiaChi, 0, 0);
            this.fennerelTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 661);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 2;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(764, 72);
            this.fennerelTableLayoutPanel1.TabIndex = 6;
            // 
            // lbl_Zalo
            // 
            this.lbl_Zalo.AutoSize = true;
            this.lbl_Zalo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_Zalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Zalo.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Zalo.Location = new System.Drawing.Point(385, 39);
            this.lbl_Zalo.Name = "lbl_Zalo";
            this.lbl_Zalo.Size = new System.Drawing.Size(52, 26);
            this.lbl_Zalo.TabIndex = 3;
            this.lbl_Zalo.Text = "Zalo: ";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_Web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Web.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Web.Location = new System.Drawing.Point(3, 39);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(191, 26);
            this.lbl_Web.TabIndex = 2;
            this.lbl_Web.Text = "Website:  www.smartlocker.example";
            // 
            // lbl_DienThoai
            // 
            this.lbl_DienThoai.AutoSize = true;
            this.lbl_DienThoai.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_DienThoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DienThoai.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DienThoai.Location = new System.Drawing.Point(385, 3);
            this.lbl_DienThoai.Name = "lbl_DienThoai";
            this.lbl_DienThoai.Size = new System.Drawing.Size(97, 26);
            this.lbl_DienThoai.TabIndex = 1;
            this.lbl_DienThoai.Text = "Điện thoại: ";
            // 
            // lbl_DiaChi
            // 
            this.lbl_DiaChi.AutoSize = true;
            this.lbl_DiaChi.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_DiaChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DiaChi.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 127);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(764, 38);
            this.fennerelLableX1.TabIndex = 7;
            this.fennerelLableX1.Text = "KIỂM TRA TỦ ";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.btn_OpenLock);
            this.fennerelPanel3.Controls.Add(this.btn_Back);
            this.fennerelPanel3.Controls.Add(this.btn_status);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 515);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(764, 146);
            this.fennerelPanel3.TabIndex = 14;
            // 
            // btn_OpenLock
            // 
            this.btn_OpenLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OpenLock.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_OpenLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OpenLock.Location = new System.Drawing.Point(192, 7);
            this.btn_OpenLock.Margin = new System.Windows.Forms.Padding(4);
            this.btn_OpenLock.Name = "btn_OpenLock";
            this.btn_OpenLock.Size = new System.Drawing.Size(142, 48);
            this.btn_OpenLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OpenLock.TabIndex = 7;
            this.btn_OpenLock.Text = "Open lock";
            // 
            // btn_Back
            // 
            this.btn_Back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Back.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_Back.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Back.Location = new System.Drawing.Point(192, 79);
            this.btn_Back.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(237, 48);
            this.btn_Back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Back.TabIndex = 7;
            this.btn_Back.Text = "QUAY LẠI";
            // 
            // btn_status
            // 
            this.btn_status.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_status.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_status.Location = new System.Drawing.Point(370, 7);
            this.btn_status.Margin = new System.Windows.Forms.Padding(4);
            this.btn_status.Name = "btn_status";
            this.btn_status.Size = new System.Drawing.Size(182, 48);
            this.btn_status.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_status.TabIndex = 6;
            this.btn_status.Text = "Read Status";
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this._flex_Ngan);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelPanel4);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 165);
            this.fennerelPanel2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(764, 350);
            this.fennerelPanel2.TabIndex = 15;
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,180,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Visible:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(528, 28);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.DefaultSize = 36;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(236, 322);
            this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
            this._flex_Ngan.TabIndex = 7;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.Location = new System.Drawing.Point(528, 0);
            this.fennerelLableX2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(236, 28);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "CHỌN NGĂN SỐ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel4
            // 
            this.fennerelPanel4.Controls.Add(this._flex_KichThuc);
            this.fennerelPanel4.Controls.Add(this.fennerelLableX3);
            this.fennerelPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel4.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel4.Name = "fennerelPanel4";
            this.fennerelPanel4.Size = new System.Drawing.Size(528, 350);
            this.fennerelPanel4.TabIndex = 0;
            // 
            // _flex_KichThuc
            // 
            this._flex_KichThuc.AllowEditing = false;
            this._flex_KichThuc.AutoGenerateColumns = false;
            this._flex_KichThuc.AutoResize = false;
            this._flex_KichThuc.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_KichThuc.ColumnInfo = resources.GetString("_flex_KichThuc.ColumnInfo");
            this._flex_KichThuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_KichThuc.ExtendLastCol = true;
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 28);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 41;
            this._flex_KichThuc.Rows.Fixed = 0;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(528, 322);
            this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
            this._flex_KichThuc.TabIndex = 6;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX3.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(528, 28);
            this.fennerelLableX3.TabIndex = 0;
            this.fennerelLableX3.Text = "CHỌN LẠI LOẠI NGĂN TỦ";
            this.fennerelLableX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // frm_Sale_TestBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.fennerelPanel3);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_Sale_TestBox";
            this.Text = "frm_Sale_TestBox";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.fennerelPanel3.ResumeLayout(false);
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.fennerelPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
