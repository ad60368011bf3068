/*
 * Shows a three-button choice dialog and reports the choice in _KET_QUA: 0 for btn_Giat, 1 for
 * btn_NapTien, and 2 for btn_GuiDo or a timeout. Each choice disposes the form directly instead of
 * setting DialogResult, so callers read _KET_QUA once it closes. A 100 ms timer started on Load
 * ends the dialog after more than 10 whole seconds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dalsaTec.Base;

namespace Welvidor.ThietBi.Control.DaiLy
{
    public class frm_ThongBao : frm_Talmevia
    {
        private TelsaRel.FENNERELLableX lbl_mess;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELButtonX btn_Giat;
        private TelsaRel.FENNERELButtonX btn_GuiDo;
        public int _KET_QUA = 0;
        Timer _timer = new Timer();
        DateTime _date_colse = DateTime.Now;
        private System.ComponentModel.IContainer components = null;
        public frm_ThongBao()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += Frm_ThongBao_Load;
            btn_Giat.Click += Btn_Giat_Click;
            btn_GuiDo.Click += Btn_GuiDo_Click;
            btn_NapTien.Click += Btn_NapTien_Click;
            _timer.Tick += _timer_Tick;
            this.Disposed += Frm_ThongBao_Disposed;
        }

        private void Frm_ThongBao_Disposed(object sender, EventArgs e)
        {
            // The timer is not held in components, so it is stopped here rather than in
            // Dispose(bool).
            _timer.Enabled = false;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan d = DateTime.Now - _date_colse;
            int count = 10;
            // TimeSpan.Seconds is only the whole-second part, so 10.9 s gives 10 and keeps the
            // form open, while 11.0 s closes it. The Days, Hours and Minutes checks catch longer
            // spans, where Seconds wraps back to 0.
            if (d.Days > 0 || d.Hours > 0 || d.Minutes > 0 || d.Seconds > count)
            {
                _timer.Enabled = false;
                _KET_QUA = 2;
                this.Dispose();
            }
        }

        private void Frm_ThongBao_Load(object sender, EventArgs e)
        {
            _timer.Enabled = true;
            _timer.Interval = 100;
            // Resetting the reference time here starts the countdown when the form loads, not when
            // it was constructed.
            _date_colse = DateTime.Now;

            btn_Giat.Focus();
            btn_Giat.Select();
        }

        private void Btn_NapTien_Click(object sender, EventArgs e)
        {
            _KET_QUA = 1;
            this.Dispose();
        }

        private void Btn_GuiDo_Click(object sender, EventArgs e)
        {
            _KET_QUA = 2;
            this.Dispose();
        }

        private void Btn_Giat_Click(object sender, EventArgs e)
        {

            this.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lbl_mess = new TelsaRel.FENNERELLableX();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.btn_Giat = new TelsaRel.FENNERELButtonX();
            this.btn_GuiDo = new TelsaRel.FENNERELButtonX();
            this.SuspendLayout();
            // lbl_mess
            this.lbl_mess.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mess.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_mess.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mess.Location = new System.Drawing.Point(0, 0);
            this.lbl_mess.Name = "lbl_mess";
            this.lbl_mess.Size = new System.Drawing.Size(776, 83);
            this.lbl_mess.TabIndex = 1;
            this.lbl_mess.Text = "BẠN CẦN LÀM GÌ ???????????????";
            this.lbl_mess.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_mess.WordWrap = true;
            // btn_NapTien
            this.btn_NapTien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTien.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_NapTien.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(95, 168);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(558, 51);
            this.btn_NapTien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NapTien.TabIndex = 3;
            this.btn_NapTien.Text = "NẠP TIỀN MẶT VÀO TÀI KHOẢN";
            // btn_Giat
            this.btn_Giat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Giat.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_Giat.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Giat.Location = new System.Drawing.Point(95, 98);
            this.btn_Giat.Name = "btn_Giat";
            this.btn_Giat.Size = new System.Drawing.Size(558, 51);
            this.btn_Giat.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Giat.TabIndex = 4;
            this.btn_Giat.Text = "ĐƯA ĐỒ CẦN GIẶT VÀO NGĂN TỦ";
            // btn_GuiDo
            this.btn_GuiDo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_GuiDo.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btn_GuiDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GuiDo.Location = new System.Drawing.Point(95, 243);
            this.btn_GuiDo.Name = "btn_GuiDo";
            this.btn_GuiDo.Size = new System.Drawing.Size(558, 51);
            this.btn_GuiDo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_GuiDo.TabIndex = 2;
            this.btn_GuiDo.Text = "KHÔNG GIAO DỊCH";
            // frm_ThongBao
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 324);
            this.Controls.Add(this.btn_GuiDo);
            this.Controls.Add(this.btn_NapTien);
            this.Controls.Add(this.btn_Giat);
            this.Controls.Add(this.lbl_mess);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ThongBao";
            this.Text = "Thông báo";
            this.ResumeLayout(false);
        }
    }
}
