/*
 * Shows a borderless message dialog with the title and text given to the constructor. With
 * i_Question it shows YES and NO buttons; otherwise it shows only OK. Clicking any button disposes
 * the form and stores the answer in _dlgResult. YES gives Yes, and both NO and OK give No. A 100
 * ms timer disposes plain messages after about six seconds, and question dialogs after about
 * sixteen seconds when _Caption is set. Both are set before Load runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dalsaTec.UI
{
    public class frm_MessageBox : DevComponents.DotNetBar.Office2007Form
    {
        private TelsaRel.FENNERELLableX lbl_mess;
        private TelsaRel.FENNERELButtonX btn_yes;
        private TelsaRel.FENNERELButtonX btn_OK;
        private TelsaRel.FENNERELButtonX btn_NO;
        private System.ComponentModel.IContainer components = null;
        private bool _isQuestion=false;
        private Timer _timer = new Timer();
        /// <summary>
        /// Start of the auto-close countdown, reset when Load starts the timer.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        string PK_ID = string.Empty;
        string FK_ID = string.Empty;
        /// <summary>
        /// Must be set before the form loads; it relabels the question buttons and gives them a
        /// longer auto-close limit.
        /// </summary>
        public bool _Caption = false;
        /// <summary>
        /// Stays at its default value, DialogResult.None, if the form closes through the timer.
        /// </summary>
        public DialogResult _dlgResult;
        public frm_MessageBox(string i_tile, string i_messa) : this(i_tile, i_messa, false)
        {
        }
        public frm_MessageBox(string i_tile,string i_messa,bool i_Question)
        {
            InitializeComponent();
            PK_ID = i_tile;
            FK_ID = i_messa;
            _isQuestion = i_Question;
            set_event();
        }
        private void set_event()
        {
            Load += new EventHandler(frm_MessageBox_Load);
            btn_NO.Click+=new EventHandler(btn_NO_Click);
            btn_OK.Click+=new EventHandler(btn_NO_Click);
            btn_yes.Click += new EventHandler(btn_yes_Click);
            _timer.Tick +=new EventHandler(_timer_Tick);
            Disposed += new EventHandler(frm_MessageBox_Disposed);
        }

        void frm_MessageBox_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        /// <summary>
        /// Closes once the seconds part of the elapsed time exceeds the limit. Example with the
        /// 5-second limit: 5.9 s elapsed keeps the form, and 6.0 s closes it.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan _long = DateTime.Now - _date_colse;
            int time_limit= (_Caption)? 15: 5;
            if (_long.Days <= 0 && _long.Hours <= 0 && _long.Minutes <= 0 && _long.Seconds <= time_limit)
            {
            }
            else
            {
                _timer.Enabled = false;
                this.Dispose();
            }
        }

        void frm_MessageBox_Load(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(194, 217, 247);
            lbl_mess.Text = FK_ID;
            Text = PK_ID;
            // A question dialog without _Caption never starts the timer and stays open until a
            // button is clicked.
            if (_isQuestion)
            {
                btn_OK.Visible = false;
                btn_yes.Focus();
                btn_yes.Select();
                if (_Caption)
                {
                    btn_yes.Text = "ĐÚNG";
                    btn_NO.Text = "KHÔNG PHẢI";
                    _timer.Enabled = true;
                    _timer.Interval = 100;//Timer Huỷ
                    _date_colse = DateTime.Now;
                }
            }
            else
            {
                _timer.Enabled = true;
                _timer.Interval = 100;//Timer Huỷ
                _date_colse = DateTime.Now;
            }
            btn_yes.Visible = btn_NO.Visible = _isQuestion;
        }

        private void btn_yes_Click(object sender, EventArgs e)
        {
            _dlgResult = System.Windows.Forms.DialogResult.Yes;
            this.Dispose();
        }

        private void btn_NO_Click(object sender, EventArgs e)
        {
            _dlgResult = System.Windows.Forms.DialogResult.No;
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the label and the three buttons, all in one row, and sizes the form to 752 by
        /// 178.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_MessageBox));
            this.lbl_mess = new TelsaRel.FENNERELLableX();
            this.btn_yes = new TelsaRel.FENNERELButtonX();
            this.btn_OK = new TelsaRel.FENNERELButtonX();
            this.btn_NO = new TelsaRel.FENNERELButtonX();
            this.SuspendLayout();
            // 
            // lbl_mess
            // 
            this.lbl_mess.BackColor = System.Drawing.Color.Transparent;
            this.lbl_mess.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_mess.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mess.ForeColor = System.Drawing.Color.Red;
            this.lbl_mess.Location = new System.Drawing.Point(4, 12);
            this.lbl_mess.Name = "lbl_mess";
            this.lbl_mess.Size = new System.Drawing.Size(749, 83);
            this.lbl_mess.TabIndex = 0;
            this.lbl_mess.Text = "fennerelLableX1";
            this.lbl_mess.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_mess.WordWrap = true;
            // 
            // btn_yes
            // 
            this.btn_yes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_yes.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btn_yes.Image = ((System.Drawing.Image)(resources.GetObject("btn_yes.Image")));
            this.btn_yes.Location = new System.Drawing.Point(120, 114);
            this.btn_yes.Name = "btn_yes";
            this.btn_yes.Size = new System.Drawing.Size(191, 43);
            this.btn_yes.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.btn_yes.TabIndex = 1;
            this.btn_yes.Text = "YES";
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OK.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.Location = new System.Drawing.Point(264, 114);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(191, 43);
            this.btn_OK.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            // 
            // btn_NO
            // 
            this.btn_NO.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NO.ColorTable = (DevComponents.DotNetBar.eButtonColor)3;
            this.btn_NO.Image = ((System.Drawing.Image)(resources.GetObject("btn_NO.Image")));
            this.btn_NO.Location = new System.Drawing.Point(423, 114);
            this.btn_NO.Name = "btn_NO";
            this.btn_NO.Size = new System.Drawing.Size(191, 43);
            this.btn_NO.Style = (DevComponents.DotNetBar.eDotNetBarStyle)8;
            this.btn_NO.TabIndex = 1;
            this.btn_NO.Text = "NO";
            // 
            // frm_MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 178);
            this.Controls.Add(this.btn_NO);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_yes);
            this.Controls.Add(this.lbl_mess);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_MessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông báo";
            this.ResumeLayout(false);
        }
    }
}
