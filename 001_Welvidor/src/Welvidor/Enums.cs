namespace Welvidor
{
    /// <summary>Load_DMS and DelByID codes of the money-tracking screen.</summary>
    public class mEnum
    {
        public enum KP_DB_Table
        {
            A_Payments = 20,
            T_Diem_Tien = 21,
            T_PhatSinhTien = 22
        }
        public enum GetData
        {
            ALL_NAPSUA = 20,
            ALL_CK = 21
        }
    }

    /// <summary>Load_DMS codes of the workshop screens (the codes the same lists use elsewhere).</summary>
    public enum EVTLog
    {
        GiatCT_Load_CT = 4,
        GD_Sale = 14
    }

    /// <summary>Laundry ticket states (T_Giat.TinhTrang) of the workshop hand-overs.</summary>
    public enum EGiat_Service
    {
        KeoDen_Xuong = 31,
        Xuong_Giao_Sale = 40
    }

    public enum ERoleDefault
    {
        SaleGiat = 3
    }

    /// <summary>Notice and log codes of the locker screens (the kiosk's literals for the same cases).</summary>
    public enum EnumLoaiPhieu
    {
        SHIPPER_LAY_HANG_TU_NGUOI_GUI = 31,
        Phieu_Rut_Ky_Quy = 51,
        Nap_Tien_Vao_Tai_Khoan = 55,
        Shipper_Lay_Di_Giao = 56,
        Phieu_GuiDo = 71,
        Phieu_GUINHANTU_BOOKING = 80,
        Phieu_LayDo = 81
    }

    public enum EnumTinhTrang_GiaoHang
    {
        Shipper_Lay_Do_Giao = 20
    }

    public enum REPORT_CODE
    {
        SO_LUONG_NGAN_GUI_DO = 52
    }

    public enum DIEM_LoaiPhieu
    {
        MO_NGAN_TU = 20
    }

    public enum KhoaNgan
    {
        DongKhoa = 2
    }

    public enum TinhTrangNgan
    {
        Moi = 10
    }
}
