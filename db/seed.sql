-- Smart-locker database: the rows a fresh install needs. Load after schema.sql.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- T_TSTC: compartment sizes 15-18.
-- Read as "PK_ID,Ten1,PhiGui,PhiNhan,Zalo" where PK_ID in (15,16,17,18) (007: frm_Talmevia.cs:195,
-- frm_Home_01.cs:166, frm_Home_03.cs:316, frm_ChoDo.cs:201) or in (16,17,18) (001 kiosk screens,
-- e.g. ulc_Base.cs:61), and through T_Diem_Ngan.LoaiNgan (frm_GUIDO_V2.cs:607, frm_Home_07.cs:194).
-- Ten1 is the size name, PhiGui the sending fee, PhiNhan the hourly storage fee from the billing
-- hour on the same day, Zalo the daily storage fee as a plain number (frm_Home_02.cs:387-418,
-- ucl_ThongBaoMoTuGuiDo.DatPho.cs:229-230). Names 16-18 follow frm_Talmevia.cs TINH_TRANG
-- (NGAN_CAO, NGAN_NHO, NGAN_THAP); 15 has no constant and is taken as the large size. The fees
-- are starting values for the operator to change.
-- LoaiID 1 keeps these rows out of the contact list (K/Admin/frm_TSTC.cs:82 lists LoaiID '0').
-- ---------------------------------------------------------------------------------------------
INSERT INTO T_TSTC (PK_ID, Ten1, Ten2, DienThoai, Email, Zalo, Face, LoaiID, PhiGui, PhiNhan) VALUES
    (15, 'Ngăn lớn',  NULL, NULL, NULL, '20000', NULL, 1, 10000, 2000),
    (16, 'Ngăn cao',  NULL, NULL, NULL, '15000', NULL, 1,  8000, 1500),
    (17, 'Ngăn nhỏ',  NULL, NULL, NULL, '10000', NULL, 1,  5000, 1000),
    (18, 'Ngăn thấp', NULL, NULL, NULL, '10000', NULL, 1,  5000, 1000);

-- ---------------------------------------------------------------------------------------------
-- T_TSTC: status names shown in the status pickers (Bind_data_cbo_TinhTrang, "PK_ID,Ten1"):
--   laundry tickets: "and LoaiID=1 and PK_ID>19 and PK_ID<50" (Frm_Giat.cs:706,
--   frm_GiatTELVILIN.Tabs.cs:310); rentals: "PK_ID in (31,35,60,61,62,63)" (frm_ThueXe.cs:364).
-- Codes and names from frm_Talmevia.cs TINH_TRANG; 30 (pick-up requested) from
-- Xuong/frm_YeuCauNhanDo.cs (T_Giat.TinhTrang='30').
-- ---------------------------------------------------------------------------------------------
INSERT INTO T_TSTC (PK_ID, Ten1, LoaiID) VALUES
    (20, 'Tại tủ', 1),              -- TAI_TU: dropped at the locker
    (21, 'Chuyển về', 1),           -- CHUYEN_VE: collected, on the way to the workshop
    (30, 'Yêu cầu nhận đồ', 1),     -- pick-up requested
    (31, 'Nhận', 1),                -- NHAN: received
    (32, 'Giặt', 1),                -- GIAT: washing
    (33, 'Sấy', 1),                 -- SAY: drying
    (34, 'Gấp', 1),                 -- GAP: folding
    (35, 'Trả', 1),                 -- TRA: returned
    (40, 'Chuyển đi', 1),           -- CHUYEN_DI: on the way to the locker
    (41, 'Sạch', 1),                -- SACH: clean, in the locker
    (42, 'Khách nhận', 1),          -- KHACH_NHAN: collected by the customer
    (60, 'Thuê giờ', 1),            -- THUE_GIO: rent by the hour
    (61, 'Thuê ngày', 1),           -- THUE_NGAY
    (62, 'Thuê tuần', 1),           -- THUE_TUAN
    (63, 'Thuê tháng', 1);          -- THUE_THANG

-- ---------------------------------------------------------------------------------------------
-- One station (T_Diem PK_ID 1). LoaiDiem 5 = locker point (TINH_TRANG.DIEM_TU_GIAT; 4 is a
-- laundry workshop, frm_GiatTELVILIN.Tabs.cs:355).
-- Its adverts: T_Module rows with Ma = MaDiem and LoaiID 4 (KIEU_DT.HINH_ANH) whose NoiDung is
-- the picture's URL (D/UI/frm_Main.cs:266), here pictures the web stand-in serves.
-- ---------------------------------------------------------------------------------------------
INSERT INTO T_Diem (PK_ID, MaDiem, DiaChi, LoaiDiem, SoTien) VALUES
    (1, 'DIEM01', 'Điểm tủ số 1', 5, 0);
INSERT INTO T_Module (PK_ID, Ma, NoiDung, STT, FK_ParentID, LoaiID) VALUES
    ('QC-DIEM01-1', 'DIEM01', 'http://127.0.0.1:8090/images/qc1.png', 1, NULL, 4),
    ('QC-DIEM01-2', 'DIEM01', 'http://127.0.0.1:8090/images/qc2.png', 2, NULL, 4);

-- Its compartments, one of each size. MaNgan is "board-lock" (frm_Home_02.cs:241-242,
-- frm_GUIDO_V2.cs:158-159). Free = Khoa 2 (KHOA) and TinhTrang 10 (RONG), the values the kiosk
-- lists for a new drop (frm_Talmevia.cs:232, frm_Home_01.cs:185-187).
INSERT INTO T_Diem_Ngan (PK_ID, MaNgan, FK_DiemID, FK_UserID, NoiDung, SoTien, LoaiNgan, TinhTrang, Khoa, CodeOpen) VALUES
    (1, '1-1', 1, NULL, 'Ngăn 01', 0, 15, 10, 2, NULL),
    (2, '1-2', 1, NULL, 'Ngăn 02', 0, 16, 10, 2, NULL),
    (3, '1-3', 1, NULL, 'Ngăn 03', 0, 17, 10, 2, NULL),
    (4, '1-4', 1, NULL, 'Ngăn 04', 0, 18, 10, 2, NULL);

-- ---------------------------------------------------------------------------------------------
-- One administrator (RoleName 1 = AdminTELVILIN, frm_Talmevia.cs Role), attached to station 1.
-- PK_ID 2: Edit_Users callers treat an id in -1..1 as a failed save
-- (KEEPING.Admin.frm_User.cs:279), so the account must not be id 1 to stay editable.
-- Its password is "admin": MatKhau is the SHA1 form of SetMatKhau (the salt) + password, as the
-- user screen stores it (TALVONIA.Security.Security.Encrypt).
-- ---------------------------------------------------------------------------------------------
INSERT INTO T_Users (PK_ID, DienThoai, RoleName, MatKhau, SetMatKhau, Ten, TenGoi, DiaChi, Email,
                     Zalo, Face, MoTa, MaVach, SoDu, SoCho, FK_DienID, FK_QuanID, FK_PhuongID, MaVuViec)
VALUES
    (2, 'admin', 1, '6+0ukK+4CM2P1vZA/ZzPl4wxNIY=', 'c2VlZHNhbHQtYWRtaW4=', 'Admin', 'Administrator', NULL, 'admin@localhost',
     NULL, NULL, 'Administrator account', NULL, 0, 0, '1', NULL, NULL, 0);
