/*
 * Edits device-port, login, billing and bank settings held in one AppConfig instance. The
 * constructor builds the controls and then subscribes the handlers. On Load, the form sets
 * ConfigType, fills the port lists from the machine's serial ports, and copies stored values into
 * the controls through load_Header. OK pushes the port values into a shared PortThietBi, writes
 * every field back through SetValue_Style and disposes the form. Cancel disposes it without
 * writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalsaTec.UI
{
    public partial class frm_Config : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Shared by load_Header and btn_Ok_Click; its ConfigType is set to 1 in the Load handler,
        /// before any read or write through it.
        /// </summary>
        AppConfig config = new AppConfig();
        public frm_Config()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the buttons it subscribes to are only
            // created there.
            set_event();
        }

        private void set_event()
        {
            this.Load += frm_Config_Load;
            btn_Cancel.Click += btn_Cancel_Click;
            btn_Ok.Click += btn_Ok_Click;
            btn_brow.Click += Btn_brow_Click;
        }

        private void Btn_brow_Click(object sender, EventArgs e)
        {
            // Tạo Hộp thoại lựa chọn hiển thị tên File
            OpenFileDialog open = new OpenFileDialog();
            // Two filter entries: the first lists only BMP, JPG and GIF, so other image types can
            // be picked only through the all-files entry.
            open.Filter = "Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
            // Cancelling or closing the dialog leaves the current path unchanged.
            if (open.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // Hiển thị tên File lên TextBox
            txt_PathQRCode.Value = open.FileName;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            IDE_Web.AppCode.PortThietBi et = new IDE_Web.AppCode.PortThietBi();
            et.ComBox = cbo_Money.Text;
            et.ComLock = cbo_Lock.Text;
            // This conversion runs before any value is written; text that is not a plain
            // integer is taken as 0.
            int soLuongTien;
            int.TryParse(txt_SLMG.Text, out soLuongTien);
            et.SoLuongTien = soLuongTien;
            et.ComBarCode = cbo_Barcode.Text;
            // The port settings reach the shared static slot at once, before the values below are
            // saved.
            IDE_Web.AppCode.CmdKEEPS.et_PortThietBi = et;

            config.SetValue_Style("ComBox", cbo_Money.Text);
            config.SetValue_Style("ComLock", cbo_Lock.Text);
            config.SetValue_Style("SLMG", txt_SLMG.Text);
            config.SetValue_Style("ComBarcode", cbo_Barcode.Text);
            // Both login fields are stored Base64-encoded; load_Header decodes them after reading.
            config.SetValue_Style("lg_URS", dalsaTec.AppCode.CreateRequest.Base64Encode(txt_Lg_UR.Text));
            config.SetValue_Style("lg_PW", dalsaTec.AppCode.CreateRequest.Base64Encode(txt_Lg_PW.Text));
            config.SetValue_Style("VersionLock", cbo_VersionLock.Text);

            config.SetValue_Style("HourDayBiiling", dc_Hour.Text);
            config.SetValue_Style("Shipping", ch_TinhPhi.Checked.ToString());

            config.SetValue_Style("CompanyName",txt_Company.Text);
            config.SetValue_Style("AccountBank", txt_Acc.Text);
            config.SetValue_Style("NameBank", txt_bank.Text);
            config.SetValue_Style("PathQRCode", txt_PathQRCode.Text);
            // Stores the list index: 0 for the first item, 1 for the second, -1 if nothing is
            // selected.
            config.SetValue_Style("LockWash", cbo_Giat.SelectedIndex.ToString());
            Dispose();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void frm_Config_Load(object sender, EventArgs e)
        {
            config.ConfigType = 1;
            // Each port name goes into all three lists; after the loop only cbo_Barcode and
            // cbo_Money get a "0" entry at index 0, ahead of the port names.
            foreach (var item in System.IO.Ports.SerialPort.GetPortNames())
            {
                cbo_Lock.Items.Add(item);
                cbo_Money.Items.Add(item);
                cbo_Barcode.Items.Add(item);
            }
            cbo_Barcode.Items.Insert(0, "0");
            cbo_Money.Items.Insert(0, "0");
            load_Header();
        }

        private void load_Header()
        {
            cbo_Money.Text = config.GetValue_Style("ComBox");
            cbo_Lock.Text = config.GetValue_Style("ComLock");
            cbo_Barcode.Text = config.GetValue_Style("ComBarcode");
            txt_SLMG.Value = config.GetValue_Style("SLMG");
            txt_Lg_UR.Value = config.GetValue_Style("lg_URS");
            txt_Lg_PW.Value = config.GetValue_Style("lg_PW");
            // The raw encoded values are loaded first, then each one is decoded from the control's
            // own Text and written back.
            txt_Lg_PW.Value = dalsaTec.AppCode.CreateRequest.Base64Decode(txt_Lg_PW.Text);
            txt_Lg_UR.Value = dalsaTec.AppCode.CreateRequest.Base64Decode(txt_Lg_UR.Text);
            cbo_VersionLock.Text = config.GetValue_Style("VersionLock");
            dc_Hour.Value = config.GetValue_Style("HourDayBiiling");
            // A missing ("Blue") or empty stored value reads as false.
            ch_TinhPhi.Checked = string.Equals(config.GetValue_Style("Shipping"), "True", StringComparison.OrdinalIgnoreCase);
            txt_Company.Value = config.GetValue_Style("CompanyName");
            txt_Acc.Value = config.GetValue_Style("AccountBank");
            txt_bank.Value = config.GetValue_Style("NameBank");
            txt_PathQRCode.Value = config.GetValue_Style("PathQRCode");
            // A stored "1" selects the second item; Convert.ToInt32 gives 0 for null and throws on
            // non-numeric text.
            cbo_Giat.SelectedIndex = Convert.ToInt32(config.GetValue_Style("LockWash"));
        }
    }
}
