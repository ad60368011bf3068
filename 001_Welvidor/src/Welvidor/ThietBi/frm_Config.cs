/*
 * Edits the device settings: serial ports for money, cabinet lock and barcode, lock version,
 * denomination count, daily billing hours, and login user and password. Loading sets
 * config.ConfigType to 1, fills the port lists from the machine's serial ports, then reads each
 * stored value into its control. Accepting builds a PortThietBi from the controls, makes it
 * CmdKEEPS.et_PortThietBi and writes every value back through config, with user and password
 * Base64-encoded. Both buttons then close the form.
 */
using System;
using System.Windows.Forms;
using KEEPING.AppCode;
using IDE_Web.AppCode;

namespace Welvidor.ThietBi
{
    public partial class frm_Config : dalsaTec.Base.frm_Talmevia
    {
        dalsaTec.UI.AppConfig config = new dalsaTec.UI.AppConfig();

        public frm_Config()
        {
            InitializeComponent();
            set_event();
        }

        void set_event()
        {
            this.Load += new EventHandler(frm_Config_Load);
            this.btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            this.btn_Ok.Click += new EventHandler(btn_Ok_Click);
        }

        void btn_Ok_Click(object sender, EventArgs e)
        {
            PortThietBi s = new PortThietBi();
            s.ComBox = cbo_Money.Text;
            s.ComLock = cbo_Lock.Text;
            // Text that is not a plain integer is taken as 0 instead of stopping the save.
            int soLuongTien;
            int.TryParse(txt_SLMG.Text, out soLuongTien);
            s.SoLuongTien = soLuongTien;
            s.ComBarCode = cbo_Barcode.Text;
            s.LockVersion = cbo_VersionLock.Text;
            // A blank hour box leaves HourDayBiiling unset; text such as "20" becomes 20, while
            // text Convert.ToDecimal cannot parse throws before anything below is stored.
            if (dc_Hour.Text.Trim().Length > 0) s.HourDayBiiling = Convert.ToDecimal(dc_Hour.Text);
            CmdKEEPS.et_PortThietBi = s;
            config.SetValue_Style("ComBox", cbo_Money.Text);
            config.SetValue_Style("ComLock", cbo_Lock.Text);
            config.SetValue_Style("SLMG", txt_SLMG.Text);
            config.SetValue_Style("ComBarcode", cbo_Barcode.Text);
            config.SetValue_Style("lg_URS", CreateRequest.Base64Encode(txt_Lg_UR.Text));
            config.SetValue_Style("lg_PW", CreateRequest.Base64Encode(txt_Lg_PW.Text));
            config.SetValue_Style("VersionLock", cbo_VersionLock.Text);
            config.SetValue_Style("HourDayBiiling", dc_Hour.Text);
            // Close, not Dispose: under Mono a dialog disposed inside ShowDialog leaves the windows
            // it disabled (the whole back office) disabled.
            this.Close();
        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void frm_Config_Load(object sender, EventArgs e)
        {
            // Set before load_Header and before any Ok click, so every read and write through
            // config uses this type.
            config.ConfigType = 1;
            foreach (String portlist in System.IO.Ports.SerialPort.GetPortNames())
            {
                cbo_Lock.Items.Add(portlist);
                cbo_Money.Items.Add(portlist);
                cbo_Barcode.Items.Add(portlist);
            }
            // Inserted after the ports, so "0" heads only the barcode list.
            cbo_Barcode.Items.Insert(0, "0");
            load_Header();
        }

        void load_Header()
        {
            cbo_Money.Text = config.GetValue_Style("ComBox");
            cbo_Lock.Text = config.GetValue_Style("ComLock");
            cbo_Barcode.Text = config.GetValue_Style("ComBarcode");
            txt_SLMG.Value = config.GetValue_Style("SLMG");
            txt_Lg_UR.Value = config.GetValue_Style("lg_URS");
            txt_Lg_PW.Value = config.GetValue_Style("lg_PW");
            // The stored user and password are Base64; each is loaded raw, then replaced by the
            // decoding of its own text, reversing the encoding done on Ok.
            txt_Lg_PW.Value = CreateRequest.Base64Decode(txt_Lg_PW.Text);
            txt_Lg_UR.Value = CreateRequest.Base64Decode(txt_Lg_UR.Text);
            cbo_VersionLock.Text = config.GetValue_Style("VersionLock");
            dc_Hour.Value = config.GetValue_Style("HourDayBiiling");
        }
    }
}
