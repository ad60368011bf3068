-- Smart-locker database: tables (MariaDB, InnoDB, utf8mb4).
--
-- Column lists come from the ETL classes (003_TALVONIA/src/KEEP/ETL/DMS/*.cs: one column per
-- `new Entity(Field.X, DbType.Y)`) and from the SQL text the programs send (SELECT lists, WHERE
-- fragments, raw UPDATEs). Names are the code's own; the server runs with
-- lower-case-table-names=1, so `T_Users` and `t_users` are the same table.
--
-- Conventions
--   * GUID-string keys made by the client (Guid.NewGuid().ToString(), sometimes upper-case):
--     VARCHAR(36). The collation is case-insensitive, so upper- and lower-case GUIDs match.
--   * INT AUTO_INCREMENT where a procedure returns the id (T_Users, T_Nhoms) or no caller makes
--     one (T_Diem, T_Diem_May, T_Diem_Ngan). T_TSTC's PK_ID is typed in by the operator.
--   * Int -> INT, Decimal -> DECIMAL(18,2), DateTime -> DATETIME, Boolean -> TINYINT(1),
--     String -> VARCHAR(255), long free text (MoTa, NoiDung, GhiChu) -> TEXT.
--   * Every non-key column is nullable. No foreign-key constraints: the code stores 0 for
--     "none" in several FK columns (FK_MayID = 0 in Frm_Giat.cs, FK_NganID = 0 in
--     frm_GiatTELVILIN.cs) and the point FK of T_Users is a string (FK_DienID).

SET NAMES utf8mb4;
SET FOREIGN_KEY_CHECKS = 0;

-- ---------------------------------------------------------------------------------------------
-- People, groups, stations
-- ---------------------------------------------------------------------------------------------

-- Users of every kind (customers RoleName 0, AdminTELVILIN 1, Admin 2, Sale 3, agent 4,
-- shipper 5: frm_Talmevia.cs Role). ETL_NhanVien.cs; raw SQL in home.cs:279-285,
-- frm_Main.cs:346-352, frm_GeneratorBarcode.cs:66-73.
-- Edit_Users returns the id and callers treat -1..1 as failure (KEEPING.Admin.frm_User.cs:279),
-- so ids start at 2.
DROP TABLE IF EXISTS T_Users;
CREATE TABLE T_Users (
    PK_ID        INT NOT NULL AUTO_INCREMENT,
    DienThoai    VARCHAR(255) NULL,          -- phone, the customer's login / lookup key
    RoleName     INT NULL,
    MatKhau      VARCHAR(255) NULL,          -- password hash
    SetMatKhau   VARCHAR(255) NULL,          -- its salt
    Ten          VARCHAR(255) NULL,
    TenGoi       VARCHAR(255) NULL,
    DiaChi       VARCHAR(255) NULL,
    Email        VARCHAR(255) NULL,
    Zalo         VARCHAR(255) NULL,
    Face         VARCHAR(255) NULL,
    MoTa         TEXT NULL,
    MaVach       VARCHAR(255) NULL,          -- session barcode (a GUID string)
    SoDu         DECIMAL(18,2) NULL,         -- balance
    SoCho        DECIMAL(18,2) NULL,
    FK_DienID    VARCHAR(255) NULL,          -- point (T_Diem.PK_ID) as a string
    FK_QuanID    VARCHAR(255) NULL,          -- district (T_Module)
    FK_PhuongID  VARCHAR(255) NULL,          -- ward (T_Module)
    MaVuViec     INT NULL,                   -- 0 / 100 / 101 (frm_GeneratorBarcode.cs)
    PRIMARY KEY (PK_ID),
    KEY IX_T_Users_DienThoai (DienThoai),
    KEY IX_T_Users_MaVach (MaVach),
    KEY IX_T_Users_FK_DienID (FK_DienID)
) ENGINE=InnoDB AUTO_INCREMENT=2 DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Balance ledger of a user. Edit_Users_PS params (KEEPING.Admin.frm_User.cs:113-121), raw
-- selects (W/Admin/frm_TienVe.cs:212-218, W/Giat/Frm_Giat.cs:165-168).
DROP TABLE IF EXISTS T_Users_PS;
CREATE TABLE T_Users_PS (
    PK_ID      VARCHAR(36) NOT NULL,
    FK_UserID  INT NULL,
    FK_DiemID  INT NULL,
    NgayLap    DATETIME NULL,
    NoiDung    TEXT NULL,
    PSTang     DECIMAL(18,2) NULL,
    PSGiam     DECIMAL(18,2) NULL,
    SoDu       DECIMAL(18,2) NULL,
    SoCho      DECIMAL(18,2) NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_Users_PS_FK_UserID (FK_UserID),
    KEY IX_T_Users_PS_NgayLap (NgayLap)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Groups. ETL_NhomS.cs. Edit_Nhoms returns the id and frm_Groups.cs:383 fails below 2.
DROP TABLE IF EXISTS T_Nhoms;
CREATE TABLE T_Nhoms (
    PK_NhomID   INT NOT NULL AUTO_INCREMENT,
    TenNhom     VARCHAR(255) NULL,
    DiaChi      VARCHAR(255) NULL,
    DienThoai   VARCHAR(255) NULL,
    NgayBatDau  DATETIME NULL,
    SoDu        DECIMAL(18,2) NULL,
    MucPhi      DECIMAL(18,2) NULL,
    PRIMARY KEY (PK_NhomID)
) ENGINE=InnoDB AUTO_INCREMENT=2 DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Members/objects of a group. ETL_DoiTuong.cs.
DROP TABLE IF EXISTS T_DoiTuong;
CREATE TABLE T_DoiTuong (
    PK_ID        VARCHAR(36) NOT NULL,
    KieuDT       INT NULL,
    TenDT        VARCHAR(255) NULL,
    DiaChi       VARCHAR(255) NULL,
    SoTien1      DECIMAL(18,2) NULL,
    SoTien2      DECIMAL(18,2) NULL,
    FK_GroupsID  INT NULL,                   -- T_Nhoms.PK_NhomID
    FK_User      VARCHAR(255) NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_DoiTuong_FK_GroupsID (FK_GroupsID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Group ledger. ETL_GRP_THPS.cs (frm_Groups.cs:88-103).
DROP TABLE IF EXISTS T_THPS_GRP;
CREATE TABLE T_THPS_GRP (
    PK_ID        VARCHAR(36) NOT NULL,
    NgayPS       DATETIME NULL,
    NoiDung      TEXT NULL,
    Tang         DECIMAL(18,2) NULL,
    Giam         DECIMAL(18,2) NULL,
    SoDu         DECIMAL(18,2) NULL,
    FK_GroupsID  INT NULL,
    FK_UserID    INT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_THPS_GRP_FK_GroupsID (FK_GroupsID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Stations (locker points, laundry workshops). ETL_Diem.cs; selects "PK_ID,MaDiem,DiaChi,LoaiDiem"
-- (frm_GiatTELVILIN.Tabs.cs:333, frm_BaoCao.cs:148) and "SoTien" (frm_ThueXe.cs:245).
-- LoaiDiem 4 = laundry workshop (frm_GiatTELVILIN.Tabs.cs:355), 5 = locker point (TINH_TRANG.DIEM_TU_GIAT).
-- NgayOnline: last heartbeat of the station's device loop (Edit_Diem_Onlie, frm_DieuKhien.cs).
DROP TABLE IF EXISTS T_Diem;
CREATE TABLE T_Diem (
    PK_ID     INT NOT NULL AUTO_INCREMENT,
    MaDiem    VARCHAR(255) NULL,
    DiaChi    VARCHAR(255) NULL,
    LoaiDiem  INT NULL,
    SoTien    DECIMAL(18,2) NULL,
    NgayOnline DATETIME NULL,
    PRIMARY KEY (PK_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Machines of a workshop. Selects "PK_ID,MaMay,LoaiMay" with FK_DiemID (Frm_Giat.cs:741,
-- Xuong/frm_Lg_May.cs:48). LoaiMay is a T_Giat status copied into TinhTrang (Frm_Giat.cs:311).
DROP TABLE IF EXISTS T_Diem_May;
CREATE TABLE T_Diem_May (
    PK_ID      INT NOT NULL AUTO_INCREMENT,
    MaMay      VARCHAR(255) NULL,
    LoaiMay    INT NULL,
    FK_DiemID  INT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_Diem_May_FK_DiemID (FK_DiemID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Compartments of a station. ETL_Diem_Ngan.cs. MaNgan is "board-lock" (e.g. "1-1"),
-- LoaiNgan a size (T_TSTC 15-18), TinhTrang 10 free / 11 / 13 / 25 rented / 26 rented-locked,
-- Khoa 2 closed / 3 (frm_Talmevia.cs TINH_TRANG), CodeOpen the pick-up code (Frm_Keybourd.cs:93).
DROP TABLE IF EXISTS T_Diem_Ngan;
CREATE TABLE T_Diem_Ngan (
    PK_ID      INT NOT NULL AUTO_INCREMENT,
    MaNgan     VARCHAR(255) NULL,
    FK_DiemID  INT NULL,
    FK_UserID  INT NULL,
    NoiDung    VARCHAR(255) NULL,            -- display name of the compartment
    SoTien     DECIMAL(18,2) NULL,
    LoaiNgan   INT NULL,
    TinhTrang  INT NULL,
    Khoa       INT NULL,
    CodeOpen   VARCHAR(255) NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_Diem_Ngan_FK_DiemID (FK_DiemID, LoaiNgan, TinhTrang)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Cash put into a station's note acceptor. Edit_Diem_Tien (PK_ID and NgayNap sent as NULL, so
-- the key is made by the server), bus_Diem_Tien (D/AppCode/ListTable.cs:48-62), frm_TienVe.cs
-- (DELETE_BYID on keys of length >= 20).
DROP TABLE IF EXISTS T_Diem_Tien;
CREATE TABLE T_Diem_Tien (
    PK_ID         VARCHAR(36) NOT NULL DEFAULT (UUID()),
    FK_DiemID     INT NULL,
    NgayNap       DATETIME NULL,
    FK_UserID     INT NULL,
    GhiChu        TEXT NULL,
    TinhTrang     INT NULL,                  -- 2, 22, 70-77
    FK_MenhGiaID  VARCHAR(36) NULL,          -- denomination (T_Module.PK_ID)
    SoLuong       INT NULL,
    SoTien        DECIMAL(18,2) NULL,
    DonGia        DECIMAL(18,2) NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_Diem_Tien_NgayNap (NgayNap)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Station ledger. ETL_Diem_PS.cs.
DROP TABLE IF EXISTS T_Diem_PS;
CREATE TABLE T_Diem_PS (
    PK_ID         VARCHAR(36) NOT NULL,
    NgayPS        DATETIME NULL,
    NoiDung       TEXT NULL,
    PSTang        DECIMAL(18,2) NULL,
    PSGiam        DECIMAL(18,2) NULL,
    SoDu          DECIMAL(18,2) NULL,
    FK_DiemID     INT NULL,
    FK_SoPhieuID  VARCHAR(255) NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_Diem_PS_FK_DiemID (FK_DiemID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Point log uploaded from the kiosk's local XML log. Edit_LogDiem params (home.cs:420-441),
-- LogDiem (D/AppCode/ListTable.cs), raw SQL (frm_GiatTELVILIN.ShipAndLog.cs:341-369).
DROP TABLE IF EXISTS T_LogDiem;
CREATE TABLE T_LogDiem (
    ID            VARCHAR(36) NOT NULL,
    Diem          INT NULL,
    IDPhieu       VARCHAR(255) NULL,
    NgayTao       DATETIME NULL,
    NgayAcc       DATETIME NULL,
    LoaiPhieuID   INT NULL,
    UserIDCreate  VARCHAR(255) NULL,
    UserIDRevcie  VARCHAR(255) NULL,
    NoiDung       TEXT NULL,
    SoTien        DECIMAL(18,2) NULL,
    PRIMARY KEY (ID),
    KEY IX_T_LogDiem_Diem (Diem, NgayTao)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- ---------------------------------------------------------------------------------------------
-- Lookups and catalogues
-- ---------------------------------------------------------------------------------------------

-- Parameters: compartment sizes 15-18 (Ten1 name, PhiGui sending fee, PhiNhan hourly fee, Zalo
-- daily fee as text: frm_Talmevia.cs:191-197, frm_Home_02.cs:387-418), status names 20-63
-- (Bind_data_cbo_TinhTrang: Frm_Giat.cs:706, frm_ThueXe.cs:364) and contact rows LoaiID 0
-- (K/Admin/frm_TSTC.cs). ETL_TSTC.cs. PK_ID is typed in by the operator (frm_TSTC.cs:60).
DROP TABLE IF EXISTS T_TSTC;
CREATE TABLE T_TSTC (
    PK_ID      INT NOT NULL,
    Ten1       VARCHAR(255) NULL,
    Ten2       VARCHAR(255) NULL,
    DienThoai  VARCHAR(255) NULL,
    Email      VARCHAR(255) NULL,
    Zalo       VARCHAR(255) NULL,
    Face       VARCHAR(255) NULL,
    LoaiID     INT NULL,
    PhiGui     DECIMAL(18,2) NULL,
    PhiNhan    DECIMAL(18,2) NULL,
    PRIMARY KEY (PK_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Tree of menus / catalogues: LoaiID 0 menu, 1 district-ward, 2 bank, 3 denomination,
-- 4 advert image (frm_Talmevia.cs KIEU_DT). bus_Module (D/AppCode/ListTable.cs:33-46),
-- W/Admin/frm_Module.cs, W/DanhMuc/frm_DMNganHang_Quan_phuong.cs. STT is the sort order
-- (sent as text by Edit_Module callers, stored as a number so "order by STT" sorts numerically).
DROP TABLE IF EXISTS T_Module;
CREATE TABLE T_Module (
    PK_ID        VARCHAR(36) NOT NULL,
    Ma           VARCHAR(255) NULL,
    NoiDung      TEXT NULL,                  -- name, value, or an image URL (LoaiID 4)
    STT          INT NULL,
    FK_ParentID  VARCHAR(36) NULL,           -- NULL = root
    LoaiID       INT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_Module_Parent (FK_ParentID, LoaiID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Module rights of a user (LoaiID 0) and denominations of a point (LoaiID 1, FK_UserID holds the
-- point id: frm_NapTien.cs:190). bus_ModuleUser_MenhGia, W/Admin/frm_Module.cs:221-272.
DROP TABLE IF EXISTS T_ModuleUser;
CREATE TABLE T_ModuleUser (
    PK_ID        VARCHAR(36) NOT NULL,
    FK_UserID    INT NULL,
    FK_ModuleID  VARCHAR(36) NULL,
    LoaiID       INT NULL,
    Notes        VARCHAR(255) NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_ModuleUser_User (FK_UserID, LoaiID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Laundry items / price list. ETL_MatHang.cs (frm_MatHang.cs:139-152).
DROP TABLE IF EXISTS T_MatHang;
CREATE TABLE T_MatHang (
    PK_ID     VARCHAR(36) NOT NULL,
    MaHang    VARCHAR(255) NULL,
    MaThe     VARCHAR(255) NULL,
    TenHang   VARCHAR(255) NULL,
    NhomHang  VARCHAR(255) NULL,
    DVT       VARCHAR(255) NULL,
    GiaBan    DECIMAL(18,2) NULL,
    Loai      INT NULL,
    PRIMARY KEY (PK_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Tickets (ETL_VeXe.cs). No UI reaches it.
DROP TABLE IF EXISTS T_VeXe;
CREATE TABLE T_VeXe (
    PK_ID      VARCHAR(36) NOT NULL,
    FK_BaoXe   VARCHAR(255) NULL,
    SoVe       VARCHAR(255) NULL,
    KieuVe     INT NULL,
    TinhTrang  TINYINT(1) NULL,
    PRIMARY KEY (PK_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Read by DAL_THPSDL only (SELECT * / UPDATE); no ETL and no caller names a column, so only the
-- key is known.
DROP TABLE IF EXISTS T_THPSDL;
CREATE TABLE T_THPSDL (
    PK_ID  VARCHAR(36) NOT NULL,
    PRIMARY KEY (PK_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- ---------------------------------------------------------------------------------------------
-- Business records
-- ---------------------------------------------------------------------------------------------

-- Laundry tickets. ETL_Giat.cs; sv_Edit_Giat inline set (frm_GiatTELVILIN.Tabs.cs:187-221);
-- raw SQL (Xuong/frm_NhanDoGiat.cs:71, Xuong/frm_YeuCauNhanDo.cs:67-90).
-- TinhTrang 20 at locker, 21 back to workshop, 30 pick-up requested, 31-35 workshop steps,
-- 40 out, 41 clean in locker, 42 collected, -20 charity (frm_Talmevia.cs TINH_TRANG).
DROP TABLE IF EXISTS T_Giat;
CREATE TABLE T_Giat (
    PK_ID         VARCHAR(36) NOT NULL,
    FK_UserID     INT NULL,
    FK_DiemID     INT NULL,
    FK_XuongGiat  INT NULL,                  -- workshop (T_Diem)
    FK_NganID     INT NULL,
    NgayLap       DATETIME NULL,
    FK_MayID      INT NULL,
    SoTien        DECIMAL(18,2) NULL,
    MoTa          TEXT NULL,
    NgayTT        DATETIME NULL,
    NhanTu        DATETIME NULL,
    NhanDen       DATETIME NULL,
    FK_Quan       VARCHAR(255) NULL,
    FK_Phuong     VARCHAR(255) NULL,
    DiaChi        VARCHAR(255) NULL,
    LienHe        VARCHAR(255) NULL,
    GiaoTai       VARCHAR(255) NULL,
    FK_SaleID     INT NULL,
    FK_SaleGiao   INT NULL,
    TinhTrang     INT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_Giat_Diem (FK_DiemID, TinhTrang),
    KEY IX_T_Giat_User (FK_UserID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Lines of a laundry ticket. ETL_GiatCT.cs.
DROP TABLE IF EXISTS T_GiatCT;
CREATE TABLE T_GiatCT (
    PK_ID         VARCHAR(36) NOT NULL,
    FK_ID         VARCHAR(36) NULL,          -- T_Giat.PK_ID
    FK_MatHangID  VARCHAR(36) NULL,          -- T_MatHang.PK_ID
    SoLuong       DECIMAL(18,2) NULL,
    DonGia        DECIMAL(18,2) NULL,
    ThanhTien     DECIMAL(18,2) NULL,
    STT           INT NULL,
    GhiChu        TEXT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_GiatCT_FK_ID (FK_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Items left in a compartment for a receiver. ETL_GuiDo.cs (13 columns) plus PhiNhan/PhiGui:
-- Edit_GuiDo_SSS is sent a GetByID row from which PhiNhan is removed and re-added
-- (frm_GiatTELVILIN.cs:320-328), and sv_GetList results carry PhiNhan/PhiGui.
-- TinhTrang 20/22 waiting for the receiver (frm_Home_02.cs:367), 3 listed for the sender
-- (frm_Home_03.cs:368).
DROP TABLE IF EXISTS T_GuiDo;
CREATE TABLE T_GuiDo (
    PK_ID        VARCHAR(36) NOT NULL,
    FK_UserGui   INT NULL,
    FK_UserNhan  INT NULL,
    FK_DiemID    INT NULL,
    FK_Ngan      INT NULL,
    FK_TuID      INT NULL,                   -- compartment (T_Diem_Ngan.PK_ID)
    NgayLap      DATETIME NULL,
    NgayTT       DATETIME NULL,
    ThuHo        DECIMAL(18,2) NULL,         -- cash on collection
    TinhTrang    INT NULL,
    Huy          VARCHAR(255) NULL,
    ImgPath      VARCHAR(255) NULL,
    ChiuPhi      TINYINT(1) NULL,            -- receiver pays the sending fee
    PhiNhan      DECIMAL(18,2) NULL,
    PhiGui       DECIMAL(18,2) NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_GuiDo_Diem (FK_DiemID, TinhTrang),
    KEY IX_T_GuiDo_Nhan (FK_UserNhan),
    KEY IX_T_GuiDo_Tu (FK_TuID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Rentals of goods. ETL_THUE.cs.
DROP TABLE IF EXISTS T_THUE;
CREATE TABLE T_THUE (
    PK_ID      VARCHAR(36) NOT NULL,
    FK_UserID  INT NULL,
    FK_DiemID  INT NULL,
    NgayLap    DATETIME NULL,
    NgayNhan   DATETIME NULL,
    NgayTra    DATETIME NULL,
    HanDung    DATETIME NULL,
    NgayTT     DATETIME NULL,
    NoiDung    TEXT NULL,
    FK_HangID  VARCHAR(36) NULL,
    SoLuong    DECIMAL(18,2) NULL,
    DonGia     DECIMAL(18,2) NULL,
    ThanhTien  DECIMAL(18,2) NULL,
    TinhTrang  INT NULL,                     -- 31, 35, 60-63 (frm_ThueXe.cs:364)
    PRIMARY KEY (PK_ID),
    KEY IX_T_THUE_User (FK_UserID),
    KEY IX_T_THUE_Diem (FK_DiemID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Compartment rentals. ETL_ThueTu.cs.
DROP TABLE IF EXISTS T_THUETU;
CREATE TABLE T_THUETU (
    PK_ID        VARCHAR(36) NOT NULL,
    TuNgay       DATETIME NULL,
    DenNgay      DATETIME NULL,
    NgayTT       DATETIME NULL,
    TinhTrang    TINYINT(1) NULL,            -- expired
    IsPay        TINYINT(1) NULL,
    SoTien       DECIMAL(18,2) NULL,
    FK_UserID    INT NULL,
    FK_DiemID    INT NULL,
    FK_SoNganID  INT NULL,                   -- T_Diem_Ngan.PK_ID
    GhiChu       TEXT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_THUETU_Diem (FK_DiemID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Charity drops. ETL_TUTHIEN.cs.
DROP TABLE IF EXISTS T_TUTHIEN;
CREATE TABLE T_TUTHIEN (
    PK_ID        VARCHAR(36) NOT NULL,
    FK_UserID    INT NULL,
    FK_DiemID    INT NULL,
    FK_NganTuID  INT NULL,
    NgayPS       DATETIME NULL,
    NgayTT       DATETIME NULL,
    TinhTrang    INT NULL,
    PRIMARY KEY (PK_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Parcels sent out through a courier. ETL_SHIP.cs. TinhTrang 0 waiting for the sender's drop,
-- 20 in locker (frm_Home_04.cs, frm_Home_05.cs).
DROP TABLE IF EXISTS T_SHIP;
CREATE TABLE T_SHIP (
    PK_SHIP       VARCHAR(36) NOT NULL,
    Coc           DECIMAL(18,2) NULL,
    DTNhan        VARCHAR(255) NULL,
    FK_DiemID     INT NULL,
    FK_NganID     INT NULL,
    FK_UserSendI  INT NULL,
    FK_UserShip   INT NULL,
    MoTa          TEXT NULL,
    NgayGiao      DATETIME NULL,
    NgayGui       DATETIME NULL,
    NgayNhan      DATETIME NULL,
    NguoiNhan     VARCHAR(255) NULL,
    NoiNhan       VARCHAR(255) NULL,
    Phi           DECIMAL(18,2) NULL,
    ThuHo         DECIMAL(18,2) NULL,
    TinhTrang     INT NULL,
    PRIMARY KEY (PK_SHIP),
    KEY IX_T_SHIP_Diem (FK_DiemID, TinhTrang),
    KEY IX_T_SHIP_Send (FK_UserSendI)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Couriers allowed to collect a parcel: `PK_SHIP in (select FK_SHIP from T_SHIP_User where
-- FK_UserID=..)` (frm_Home_05.cs). bus_SHIP_User (D/AppCode/ListTable.cs:8-17); no caller makes
-- the key, so the server does.
DROP TABLE IF EXISTS T_SHIP_User;
CREATE TABLE T_SHIP_User (
    PK_ID      VARCHAR(36) NOT NULL DEFAULT (UUID()),
    FK_SHIP    VARCHAR(36) NULL,             -- T_SHIP.PK_SHIP
    FK_UserID  INT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_T_SHIP_User_User (FK_UserID),
    KEY IX_T_SHIP_User_Ship (FK_SHIP)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Pick-up orders brought to the locker by a courier. Same 16 columns as T_SHIP
-- (ETL_LayDoShip.Field). TinhTrang 40 waiting for the courier, 41 dropped for the customer (the
-- courier's 14, Edit_LayDoShip), 42 collected
-- (frm_Home_06.cs, frm_Home_07.cs, frm_GiatTELVILIN.ShipAndLog.cs).
DROP TABLE IF EXISTS T_LayDoShip;
CREATE TABLE T_LayDoShip (
    PK_SHIP       VARCHAR(36) NOT NULL,
    Coc           DECIMAL(18,2) NULL,
    DTNhan        VARCHAR(255) NULL,
    FK_DiemID     INT NULL,
    FK_NganID     INT NULL,
    FK_UserSendI  INT NULL,
    FK_UserShip   INT NULL,
    MoTa          TEXT NULL,
    NgayGiao      DATETIME NULL,
    NgayGui       DATETIME NULL,
    NgayNhan      DATETIME NULL,
    NguoiNhan     VARCHAR(255) NULL,
    NoiNhan       VARCHAR(255) NULL,
    Phi           DECIMAL(18,2) NULL,
    ThuHo         DECIMAL(18,2) NULL,
    TinhTrang     INT NULL,
    PRIMARY KEY (PK_SHIP),
    KEY IX_T_LayDoShip_Diem (FK_DiemID, TinhTrang),
    KEY IX_T_LayDoShip_Ship (FK_UserShip)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- T_SHIP_V2: outside delivery orders ("Ship ngoài", Edit_SHIP_V2 / Load_DMS 23 / DelByID 12); the
-- T_SHIP columns plus the pick-up side (DTGiao, NguoiGiao, NoiGiao), TraHo, the courier who took
-- it (FK_ShipLay), TrangThai and NgayLayHang. Rows come from the ship service with their point.
DROP TABLE IF EXISTS T_SHIP_V2;
CREATE TABLE T_SHIP_V2 (
    PK_SHIP       VARCHAR(36) NOT NULL,
    Coc           DECIMAL(18,2) NULL,
    DTNhan        VARCHAR(255) NULL,
    FK_DiemID     INT NULL,
    FK_UserSendI  INT NULL,
    FK_UserShip   INT NULL,
    MoTa          TEXT NULL,
    NgayGiao      DATETIME NULL,
    NgayGui       DATETIME NULL,
    NgayNhan      DATETIME NULL,
    NguoiNhan     VARCHAR(255) NULL,
    NoiNhan       VARCHAR(255) NULL,
    Phi           DECIMAL(18,2) NULL,
    ThuHo         DECIMAL(18,2) NULL,
    TinhTrang     INT NULL,                  -- 41 delivered, 42 finished (frm_GiatTELVILIN.ShipAndLog.cs)
    DTGiao        VARCHAR(255) NULL,
    NguoiGiao     VARCHAR(255) NULL,
    NoiGiao       VARCHAR(255) NULL,
    TraHo         DECIMAL(18,2) NULL,
    FK_ShipLay    INT NULL,
    TrangThai     INT NULL,
    NgayLayHang   DATETIME NULL,
    PRIMARY KEY (PK_SHIP),
    KEY IX_T_SHIP_V2_Diem (FK_DiemID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- A_Payments: bank transfers (frm_TienVe "CK NẠP TIỀN" TinhTrang 70 waiting / 22 refused / 72 done,
-- "CK cho khách" 75 / 76 / 77; Load_DMS 21, DelByID 20), made by the web side.
DROP TABLE IF EXISTS A_Payments;
CREATE TABLE A_Payments (
    PK_ID      VARCHAR(36) NOT NULL,
    FK_UserID  INT NULL,
    NgayNap    DATETIME NULL,
    SoTien     DECIMAL(18,2) NULL,
    TinhTrang  INT NULL,
    GhiChu     TEXT NULL,
    PRIMARY KEY (PK_ID),
    KEY IX_A_Payments_NgayNap (NgayNap)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

SET FOREIGN_KEY_CHECKS = 1;
