/*
 * Has two test buttons. button1 serializes a GuiDo with a fixed ID and NganTu to JSON and POSTs it
 * through AppCode.CreateRequest.webRequest. button2 writes the current local time into txt_KQ.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace KEEPING
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            GuiDo Gui = new GuiDo();
            Gui.ID = "20";
            Gui.NganTu = "LTE5OTk5OTk4Mjk=";
            string _uri = "http://box.example/images/shop/sBox/Service.svc/Box/Shop/THUE_TU/DanhSach.html";
            string _Value_IP = Newtonsoft.Json.JsonConvert.SerializeObject(Gui);
            string _HostIP = "";
            try
            {
                // The response goes into _HostIP; any exception from the request is caught and
                // dropped, so a failed call leaves it as an empty string.
                _HostIP = AppCode.CreateRequest.webRequest(_uri, _Value_IP, null, "POST");
            }
            catch
            {
            }
        }
        /// <summary>
        /// Acts as the JSON body; Json.NET also writes the properties that are not set, with their
        /// default values of null, 0 or false.
        /// </summary>
        public class GuiDo
        {
            public string NgayTao { get; set; }
            public string NgayHT { get; set; }
            public string ID { get; set; }
            public string NguoiGui { get; set; }
            public string NguoiNhan { get; set; }
            public string TenNguoiGui { get; set; }
            public string TenNguoiNhan { get; set; }
            public string DCNguoiNhan { get; set; }
            public string DiemNhan { get; set; }
            public decimal ThuHo { get; set; }
            public decimal PhiNhan { get; set; }
            public decimal PhiGui { get; set; }
            public int TinhTrang { get; set; }
            public string Huy { get; set; }
            public string DLTu { get; set; }
            public string HinhAnh { get; set; }
            public string NganTu { get; set; }
            public string DiaChi { get; set; }
            public string NhomNgan { get; set; }
            public decimal PhiHuong { get; set; }
            public bool ChiuPhi { get; set; }


            public GuiDo()
            {

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Uses the local clock to the millisecond; the literal T and the space after the
            // minutes' colon appear in the text exactly as in the format string.
            txt_KQ.Text = DateTime.Now.ToString("yyyy-MM-ddTHH:mm: ss.fff");
        }
    }
}
