/*
 * Base form, built on the DotNetBar Office2007Form, that the dialogs here derive from. It holds a
 * large set of public fields for IDs, codes, names, prices and permission flags, plus a few
 * properties over private fields. Other code can set and read all of these values on any derived
 * form. The class itself only gives them starting values and sets a default size and scaling.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using C1.Win.C1Input;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.C1Excel;
using C1.C1Pdf;
#endregion

namespace TelsaRel.FormBase
{
    public class  AZForm:DevComponents.DotNetBar.Office2007Form
    {
        #region Public Char

        /// <summary>
        /// String fields start as an empty string rather than null, so reading one before it is set
        /// yields "" and string methods on it do not throw.
        /// </summary>
        public string AZPK_IDKieuPNX ="" ;
        public string AZPK_IDLoaiPNX ="" ;
        /// <summary>
        /// Unlike the string fields, this starts as null, so a reader must check it before use.
        /// </summary>
        public DataTable DatatableReturn  =null;

        public string AZPK_IDPNX ="" ;
        public string AZPK_IDPNXDetail ="" ;

        public string AZPK_IDNhuCau ="" ;
        public string AZNhuCau_Code ="" ;

        public string AZPK_IDPO ="" ;
        public string AZPO_Code ="" ;
        
        public string AZPK_IDThanhPham ="" ;
        public string AZThanhPham_Code ="" ;

        public string AZFK_ID ="" ;
        public string AZDetail ="" ;
        public string AZPK_ID ="" ;
        public string AZCode ="" ;
        public string AZName ="" ;
        public string AZDVT ="" ;
        public string AZThuKho ="" ;
        /// <summary>
        /// These three fields are typed object but start as an empty string. A reader that casts
        /// one to a number before it has been assigned will fail on the string.
        /// </summary>
        public object AZDonGia ="" ;
        public object AZDonGiaBanQP ="" ;
        public object AZDonGiaMua ="" ;

        public string AZPK_IDDMMau ="";

        public string AZQuyCach ="";
        public string AZKyHieu = "";
        public string AZIsLSX ="";
        public string AZLanBanHanh ="";
        public string AZPK_IDLanBanHanh ="";

        public string AZPK_IDPDN ="" ;
        public string AZPK_IDPDNDetail ="" ;

        public string AZPK_IDDMMatHang ="" ;
        public string AZDMMatHang_Code ="" ;
        public string AZDMMatHang_Name ="";
        public string AZDMMatHang_DVT ="" ;

        public string AZPK_IDDMDoiTuong ="";
        public string AZDMDoiTuong_Code ="";
        public string AZDMDoiTuong_Name ="" ;

        public string AZPK_IDHopDong ="";
        public string AZHopDong_Code ="";
        public string AZPK_IDHopDongDetail ="";
        public string AZDMKieuHopDong_Name ="";

        

       /// <summary>
       /// This is a plain field separate from Form.DialogResult; closing the form does not change
       /// it.
       /// </summary>
       public  bool AZDialogResult = false;
        /// <summary>
        /// Every permission flag starts false, so each permission stays off until some code turns
        /// it on.
        /// </summary>
        public bool AZPermisADD = false;
        public bool AZPermisCOPY = false;
        public bool AZPermisDEL = false;
        public bool AZPermisEDIT = false;
        public bool AZPermisEXPORT = false;
        public bool AZPermisGUI = false;
        public bool AZPermisIMPORT = false;
        public bool AZPermisKETTHUC = false;
        public bool AZPermisLOADDATA = false;
        public bool hagsafdghafsghdf = false;
        public bool AZPermisPERVIEWDATA = false;
        public bool AZPermisPRINT = false;
        public bool AZPermisSAVE = false;
        public bool AZPermisSEARCH = false;
        public bool AZPermisTHANHLY = false;
        public bool AZPermisUN_GUI = false;
        public bool AZPermisUN_KETTHUC = false;
        public bool AZPermisUN_THANHLY = false;
        public bool AZPermisDUYET = false;
        public bool AZPermisThangPNX = false;

        public bool AZPermisTinhVAT = false;
        public bool AZPermisNavigationBar = false;
        public bool AZPermisVIEWFORM = false;
        public bool AZPermisVIEWDONGIA_GRID = false;
        public bool AZPermisVIEWDONGIAMUA_GRID = false;
        public bool AZPermisVIEWSOLUONG_GRID = false;
        public bool AZPermisVIEWTHANHTIEN_GRID = false;

        public bool AZPermisEDITCotKyHieuChamCong = false;
        public bool AZPermisEDITCotCongThoiGian = false;
        public bool AZOK = false;
        /// <summary>
        /// These private fields start as string.Empty and false, so the properties below never
        /// return null unless null is assigned to them.
        /// </summary>
        private bool _IsChangData = false;
        private string _DataID = string.Empty;
        private string _DataCode = string.Empty;
        private string _DataDetailID = string.Empty;
        private string _Project = string.Empty;
        private string _Module = string.Empty;
        private string _Function = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Runs before a derived constructor, so the 1016×734 client size set here is replaced by
        /// the derived form's own layout. For example, the paper-size dialog resizes itself to
        /// 194×125.
        /// </summary>
        public AZForm()
        {
            InitializeComponent();
            
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Plain get and set with no validation or change event, so assigning null stores null.
        /// </summary>
        public string DataID
        {
            get { return _DataID; }
            set { _DataID = value; }
        }
        public string DataCode
        {
            get { return _DataCode; }
            set { _DataCode = value; }
        }

        public string DataDetailID
        {
            get { return _DataDetailID; }
            set { _DataDetailID = value; }
        }
        /// <summary>
        /// Setting this flag raises no event; code that cares about changes has to read it.
        /// </summary>
        public bool IsChangData
        {
            get { return _IsChangData; }
            set { _IsChangData = value; }
        }

        public string Project
        {
            get { return _Project; }
            set { _Project = value; }
        }

        public string Module
        {
            get { return _Module; }
            set { _Module = value; }
        }
        public string Function
        {
            get { return _Function; }
            set { _Function = value; }
        }
        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go ahead when no component container was created, and
            // base.Dispose always runs last so the form's own handles are released.
            if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // AZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Name = "AZForm";
            this.Text = "AZForm";
            this.ResumeLayout(false);

        }
        #endregion


        #endregion
        
    }
}
