-- Smart-locker database: the table upserts that the 003 BLL/DAL layer calls
-- (AddNew/Update -> Execute(ETL.Data, "Edit_X", StoredProcedure)).
--
-- Conventions the data service relies on
--   * IN parameters only, named exactly as the Entity names the callers send (no @), one per ETL
--     column, plus the mode flag where the callers send one (IsAction, IsUpdateOrAdd, AddOrEdit).
--     The service binds by name: a parameter the caller does not send arrives as NULL, and a name
--     the procedure lacks (e.g. "NoiDungHT" sent to Edit_Giat by Frm_Giat.cs:342) is ignored.
--   * The integer result is the first column of the first row of the LAST result set: every
--     procedure ends with a single SELECT of its result and produces no other result set.
--       100       success (all except below)
--       the id    Edit_Users, Edit_Nhoms, Edit_TSTC (new or updated key)
--       1         insert requested but the key already exists (Edit_THUETU IsAction 4 in
--                 procedures_admin.sql, Edit_TUTHIEN IsUpdateOrAdd false)
--       2         nothing done: no key, update requested for a missing row, or an unknown action
--     (1 = duplicate / 2 = error follow the DAL doc comment at DAL_Users.cs:306-310.)
--   * Upsert: a row with that key exists -> every column is updated from the parameters;
--     otherwise a row is inserted. Identity tables insert when the key is NULL, 0 or not found.
--   * Parameter names equal column names. Inside a procedure an unqualified name means the
--     parameter, so every column reference in WHERE/SET is qualified with the table alias `t`.

SET NAMES utf8mb4;

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Edit_Users: T_Users (ETL_NhanVien). Returns the new or updated PK_ID.
-- Callers: NhanViencmd.AddNew (KEEPING.Admin.frm_User.cs:278, Frm_Giat.cs:211/633,
-- frm_ThueXe.cs:479) treat a result in -1..1 as failure; ids start at 2 (schema.sql).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Users//
CREATE PROCEDURE Edit_Users(
    IN PK_ID        INT,
    IN Email        VARCHAR(255),
    IN DiaChi       VARCHAR(255),
    IN TenGoi       VARCHAR(255),
    IN Zalo         VARCHAR(255),
    IN MoTa         TEXT,
    IN Face         VARCHAR(255),
    IN FK_DienID    VARCHAR(255),
    IN MaVach       VARCHAR(255),
    IN Ten          VARCHAR(255),
    IN DienThoai    VARCHAR(255),
    IN FK_QuanID    VARCHAR(255),
    IN FK_PhuongID  VARCHAR(255),
    IN SoDu         DECIMAL(18,2),
    IN MatKhau      VARCHAR(255),
    IN SetMatKhau   VARCHAR(255),
    IN RoleName     INT,
    IN SoCho        DECIMAL(18,2),
    IN MaVuViec     INT)
BEGIN
    DECLARE v_id INT DEFAULT NULL;
    IF PK_ID IS NOT NULL AND PK_ID > 0 AND EXISTS (SELECT 1 FROM T_Users t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_Users t SET
            t.Email = Email, t.DiaChi = DiaChi, t.TenGoi = TenGoi, t.Zalo = Zalo, t.MoTa = MoTa,
            t.Face = Face, t.FK_DienID = FK_DienID, t.MaVach = MaVach, t.Ten = Ten,
            t.DienThoai = DienThoai, t.FK_QuanID = FK_QuanID, t.FK_PhuongID = FK_PhuongID,
            t.SoDu = SoDu, t.MatKhau = MatKhau, t.SetMatKhau = SetMatKhau, t.RoleName = RoleName,
            t.SoCho = SoCho, t.MaVuViec = MaVuViec
        WHERE t.PK_ID = PK_ID;
        SET v_id = PK_ID;
    ELSE
        -- A positive id that is not stored yet is kept; NULL or 0 takes the next identity.
        INSERT INTO T_Users (PK_ID, Email, DiaChi, TenGoi, Zalo, MoTa, Face, FK_DienID, MaVach, Ten,
                             DienThoai, FK_QuanID, FK_PhuongID, SoDu, MatKhau, SetMatKhau, RoleName,
                             SoCho, MaVuViec)
        VALUES (IF(PK_ID > 0, PK_ID, NULL), Email, DiaChi, TenGoi, Zalo, MoTa, Face, FK_DienID, MaVach, Ten,
                DienThoai, FK_QuanID, FK_PhuongID, SoDu, MatKhau, SetMatKhau, RoleName,
                SoCho, MaVuViec);
        SET v_id = IF(PK_ID > 0, PK_ID, LAST_INSERT_ID());
    END IF;
    SELECT v_id;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_TSTC: T_TSTC (ETL_TSTC). PK_ID is typed in by the operator (K/Admin/frm_TSTC.cs:60);
-- returns PK_ID, and frm_VeXe.cs:56-63 counts > 1 as success and writes the result back as the
-- key of a row saved without one, so a NULL/0 key takes the next free number.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_TSTC//
CREATE PROCEDURE Edit_TSTC(
    IN DienThoai  VARCHAR(255),
    IN Email      VARCHAR(255),
    IN Ten1       VARCHAR(255),
    IN Ten2       VARCHAR(255),
    IN Zalo       VARCHAR(255),
    IN Face       VARCHAR(255),
    IN LoaiID     INT,
    IN PK_ID      INT,
    IN PhiGui     DECIMAL(18,2),
    IN PhiNhan    DECIMAL(18,2))
BEGIN
    DECLARE v_id INT DEFAULT PK_ID;
    IF v_id IS NULL OR v_id = 0 THEN
        SELECT GREATEST(COALESCE(MAX(t.PK_ID), 0) + 1, 2) INTO v_id FROM T_TSTC t;
    END IF;
    IF EXISTS (SELECT 1 FROM T_TSTC t WHERE t.PK_ID = v_id) THEN
        UPDATE T_TSTC t SET
            t.DienThoai = DienThoai, t.Email = Email, t.Ten1 = Ten1, t.Ten2 = Ten2, t.Zalo = Zalo,
            t.Face = Face, t.LoaiID = LoaiID, t.PhiGui = PhiGui, t.PhiNhan = PhiNhan
        WHERE t.PK_ID = v_id;
    ELSE
        INSERT INTO T_TSTC (PK_ID, Ten1, Ten2, DienThoai, Email, Zalo, Face, LoaiID, PhiGui, PhiNhan)
        VALUES (v_id, Ten1, Ten2, DienThoai, Email, Zalo, Face, LoaiID, PhiGui, PhiNhan);
    END IF;
    SELECT v_id;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Nhoms: T_Nhoms (ETL_NhomS). Returns the new or updated PK_NhomID; frm_Groups.cs:383 fails
-- below 2 (ids start at 2).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Nhoms//
CREATE PROCEDURE Edit_Nhoms(
    IN PK_NhomID   INT,
    IN TenNhom     VARCHAR(255),
    IN DiaChi      VARCHAR(255),
    IN DienThoai   VARCHAR(255),
    IN NgayBatDau  DATETIME,
    IN SoDu        DECIMAL(18,2),
    IN MucPhi      DECIMAL(18,2))
BEGIN
    DECLARE v_id INT DEFAULT NULL;
    IF PK_NhomID IS NOT NULL AND PK_NhomID > 0 AND EXISTS (SELECT 1 FROM T_Nhoms t WHERE t.PK_NhomID = PK_NhomID) THEN
        UPDATE T_Nhoms t SET
            t.TenNhom = TenNhom, t.DiaChi = DiaChi, t.DienThoai = DienThoai,
            t.NgayBatDau = NgayBatDau, t.SoDu = SoDu, t.MucPhi = MucPhi
        WHERE t.PK_NhomID = PK_NhomID;
        SET v_id = PK_NhomID;
    ELSE
        INSERT INTO T_Nhoms (PK_NhomID, TenNhom, DiaChi, DienThoai, NgayBatDau, SoDu, MucPhi)
        VALUES (IF(PK_NhomID > 0, PK_NhomID, NULL), TenNhom, DiaChi, DienThoai, NgayBatDau, SoDu, MucPhi);
        SET v_id = IF(PK_NhomID > 0, PK_NhomID, LAST_INSERT_ID());
    END IF;
    SELECT v_id;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_DoiTuong: T_DoiTuong (ETL_DoiTuong). frm_DoiTuong.cs:67, frm_Groups.cs:519. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_DoiTuong//
CREATE PROCEDURE Edit_DoiTuong(
    IN PK_ID        VARCHAR(36),
    IN KieuDT       INT,
    IN TenDT        VARCHAR(255),
    IN DiaChi       VARCHAR(255),
    IN SoTien1      DECIMAL(18,2),
    IN SoTien2      DECIMAL(18,2),
    IN FK_GroupsID  INT,
    IN FK_User      VARCHAR(255))
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_DoiTuong t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_DoiTuong t SET
            t.KieuDT = KieuDT, t.TenDT = TenDT, t.DiaChi = DiaChi, t.SoTien1 = SoTien1,
            t.SoTien2 = SoTien2, t.FK_GroupsID = FK_GroupsID, t.FK_User = FK_User
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_DoiTuong (PK_ID, KieuDT, TenDT, DiaChi, SoTien1, SoTien2, FK_GroupsID, FK_User)
        VALUES (PK_ID, KieuDT, TenDT, DiaChi, SoTien1, SoTien2, FK_GroupsID, FK_User);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_THPS_GRP: T_THPS_GRP (ETL_GRP_THPS). frm_Groups.cs:105. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_THPS_GRP//
CREATE PROCEDURE Edit_THPS_GRP(
    IN PK_ID        VARCHAR(36),
    IN NgayPS       DATETIME,
    IN NoiDung      TEXT,
    IN Tang         DECIMAL(18,2),
    IN Giam         DECIMAL(18,2),
    IN SoDu         DECIMAL(18,2),
    IN FK_GroupsID  INT,
    IN FK_UserID    INT)
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_THPS_GRP t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_THPS_GRP t SET
            t.NgayPS = NgayPS, t.NoiDung = NoiDung, t.Tang = Tang, t.Giam = Giam, t.SoDu = SoDu,
            t.FK_GroupsID = FK_GroupsID, t.FK_UserID = FK_UserID
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_THPS_GRP (PK_ID, NgayPS, NoiDung, Tang, Giam, SoDu, FK_GroupsID, FK_UserID)
        VALUES (PK_ID, NgayPS, NoiDung, Tang, Giam, SoDu, FK_GroupsID, FK_UserID);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_MatHang: T_MatHang (ETL_MatHang). frm_MatHang.cs:156 (AddNew for new and existing rows).
-- Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_MatHang//
CREATE PROCEDURE Edit_MatHang(
    IN PK_ID     VARCHAR(36),
    IN MaHang    VARCHAR(255),
    IN MaThe     VARCHAR(255),
    IN TenHang   VARCHAR(255),
    IN NhomHang  VARCHAR(255),
    IN DVT       VARCHAR(255),
    IN GiaBan    DECIMAL(18,2),
    IN Loai      INT)
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_MatHang t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_MatHang t SET
            t.MaHang = MaHang, t.MaThe = MaThe, t.TenHang = TenHang, t.NhomHang = NhomHang,
            t.DVT = DVT, t.GiaBan = GiaBan, t.Loai = Loai
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_MatHang (PK_ID, MaHang, MaThe, TenHang, NhomHang, DVT, GiaBan, Loai)
        VALUES (PK_ID, MaHang, MaThe, TenHang, NhomHang, DVT, GiaBan, Loai);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Giat: T_Giat (ETL_Giat). Frm_Giat.cs:344/565 (new ticket or a GetByID row). Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Giat//
CREATE PROCEDURE Edit_Giat(
    IN PK_ID         VARCHAR(36),
    IN FK_UserID     INT,
    IN FK_DiemID     INT,
    IN FK_XuongGiat  INT,
    IN FK_NganID     INT,
    IN NgayLap       DATETIME,
    IN FK_MayID      INT,
    IN SoTien        DECIMAL(18,2),
    IN MoTa          TEXT,
    IN NgayTT        DATETIME,
    IN NhanTu        DATETIME,
    IN NhanDen       DATETIME,
    IN FK_Quan       VARCHAR(255),
    IN FK_Phuong     VARCHAR(255),
    IN DiaChi        VARCHAR(255),
    IN LienHe        VARCHAR(255),
    IN GiaoTai       VARCHAR(255),
    IN FK_SaleID     INT,
    IN FK_SaleGiao   INT,
    IN TinhTrang     INT)
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_Giat t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_Giat t SET
            t.FK_UserID = FK_UserID, t.FK_DiemID = FK_DiemID, t.FK_XuongGiat = FK_XuongGiat,
            t.FK_NganID = FK_NganID, t.NgayLap = NgayLap, t.FK_MayID = FK_MayID, t.SoTien = SoTien,
            t.MoTa = MoTa, t.NgayTT = NgayTT, t.NhanTu = NhanTu, t.NhanDen = NhanDen,
            t.FK_Quan = FK_Quan, t.FK_Phuong = FK_Phuong, t.DiaChi = DiaChi, t.LienHe = LienHe,
            t.GiaoTai = GiaoTai, t.FK_SaleID = FK_SaleID, t.FK_SaleGiao = FK_SaleGiao,
            t.TinhTrang = TinhTrang
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_Giat (PK_ID, FK_UserID, FK_DiemID, FK_XuongGiat, FK_NganID, NgayLap, FK_MayID,
                            SoTien, MoTa, NgayTT, NhanTu, NhanDen, FK_Quan, FK_Phuong, DiaChi, LienHe,
                            GiaoTai, FK_SaleID, FK_SaleGiao, TinhTrang)
        VALUES (PK_ID, FK_UserID, FK_DiemID, FK_XuongGiat, FK_NganID, NgayLap, FK_MayID,
                SoTien, MoTa, NgayTT, NhanTu, NhanDen, FK_Quan, FK_Phuong, DiaChi, LienHe,
                GiaoTai, FK_SaleID, FK_SaleGiao, TinhTrang);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_GiatCT: T_GiatCT (ETL_GiatCT). Frm_Giat.cs:486. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_GiatCT//
CREATE PROCEDURE Edit_GiatCT(
    IN FK_ID         VARCHAR(36),
    IN FK_MatHangID  VARCHAR(36),
    IN SoLuong       DECIMAL(18,2),
    IN PK_ID         VARCHAR(36),
    IN GhiChu        TEXT,
    IN DonGia        DECIMAL(18,2),
    IN ThanhTien     DECIMAL(18,2),
    IN STT           INT)
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_GiatCT t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_GiatCT t SET
            t.FK_ID = FK_ID, t.FK_MatHangID = FK_MatHangID, t.SoLuong = SoLuong, t.GhiChu = GhiChu,
            t.DonGia = DonGia, t.ThanhTien = ThanhTien, t.STT = STT
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_GiatCT (PK_ID, FK_ID, FK_MatHangID, SoLuong, DonGia, ThanhTien, STT, GhiChu)
        VALUES (PK_ID, FK_ID, FK_MatHangID, SoLuong, DonGia, ThanhTien, STT, GhiChu);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_THUE: T_THUE (ETL_THUE). frm_ThueXe.cs:147/336. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_THUE//
CREATE PROCEDURE Edit_THUE(
    IN NgayLap    DATETIME,
    IN NoiDung    TEXT,
    IN FK_HangID  VARCHAR(36),
    IN NgayNhan   DATETIME,
    IN NgayTra    DATETIME,
    IN HanDung    DATETIME,
    IN PK_ID      VARCHAR(36),
    IN FK_UserID  INT,
    IN FK_DiemID  INT,
    IN SoLuong    DECIMAL(18,2),
    IN DonGia     DECIMAL(18,2),
    IN ThanhTien  DECIMAL(18,2),
    IN TinhTrang  INT,
    IN NgayTT     DATETIME)
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_THUE t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_THUE t SET
            t.NgayLap = NgayLap, t.NoiDung = NoiDung, t.FK_HangID = FK_HangID, t.NgayNhan = NgayNhan,
            t.NgayTra = NgayTra, t.HanDung = HanDung, t.FK_UserID = FK_UserID, t.FK_DiemID = FK_DiemID,
            t.SoLuong = SoLuong, t.DonGia = DonGia, t.ThanhTien = ThanhTien, t.TinhTrang = TinhTrang,
            t.NgayTT = NgayTT
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_THUE (PK_ID, FK_UserID, FK_DiemID, NgayLap, NgayNhan, NgayTra, HanDung, NgayTT,
                            NoiDung, FK_HangID, SoLuong, DonGia, ThanhTien, TinhTrang)
        VALUES (PK_ID, FK_UserID, FK_DiemID, NgayLap, NgayNhan, NgayTra, HanDung, NgayTT,
                NoiDung, FK_HangID, SoLuong, DonGia, ThanhTien, TinhTrang);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_TUTHIEN: T_TUTHIEN (ETL_TUTHIEN) with IsUpdateOrAdd added by DAL_TUTHIEN.cs:246/282:
-- false = AddNew (insert), true = Update. Without the flag it is an upsert.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_TUTHIEN//
CREATE PROCEDURE Edit_TUTHIEN(
    IN PK_ID          VARCHAR(36),
    IN FK_UserID      INT,
    IN FK_DiemID      INT,
    IN FK_NganTuID    INT,
    IN NgayPS         DATETIME,
    IN NgayTT         DATETIME,
    IN TinhTrang      INT,
    IN IsUpdateOrAdd  TINYINT(1))
proc: BEGIN
    DECLARE v_exists INT DEFAULT 0;
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    SELECT COUNT(*) INTO v_exists FROM T_TUTHIEN t WHERE t.PK_ID = PK_ID;

    IF IsUpdateOrAdd = 0 AND v_exists > 0 THEN SELECT 1; LEAVE proc; END IF;
    IF IsUpdateOrAdd = 1 AND v_exists = 0 THEN SELECT 2; LEAVE proc; END IF;

    IF v_exists > 0 THEN
        UPDATE T_TUTHIEN t SET
            t.FK_UserID = FK_UserID, t.FK_DiemID = FK_DiemID, t.FK_NganTuID = FK_NganTuID,
            t.NgayPS = NgayPS, t.NgayTT = NgayTT, t.TinhTrang = TinhTrang
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_TUTHIEN (PK_ID, FK_UserID, FK_DiemID, FK_NganTuID, NgayPS, NgayTT, TinhTrang)
        VALUES (PK_ID, FK_UserID, FK_DiemID, FK_NganTuID, NgayPS, NgayTT, TinhTrang);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_SHIP: T_SHIP (ETL_SHIP). W/Giat/frm_GiatTELVILIN.cs:441-480 sends all 16 columns
-- (ThuHo tagged String but carrying a decimal). Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_SHIP//
CREATE PROCEDURE Edit_SHIP(
    IN PK_SHIP       VARCHAR(36),
    IN Coc           DECIMAL(18,2),
    IN DTNhan        VARCHAR(255),
    IN FK_DiemID     INT,
    IN FK_NganID     INT,
    IN FK_UserSendI  INT,
    IN FK_UserShip   INT,
    IN MoTa          TEXT,
    IN NgayGiao      DATETIME,
    IN NgayGui       DATETIME,
    IN NgayNhan      DATETIME,
    IN NguoiNhan     VARCHAR(255),
    IN NoiNhan       VARCHAR(255),
    IN Phi           DECIMAL(18,2),
    IN ThuHo         DECIMAL(18,2),
    IN TinhTrang     INT)
proc: BEGIN
    IF PK_SHIP IS NULL OR PK_SHIP = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_SHIP t WHERE t.PK_SHIP = PK_SHIP) THEN
        UPDATE T_SHIP t SET
            t.Coc = Coc, t.DTNhan = DTNhan, t.FK_DiemID = FK_DiemID, t.FK_NganID = FK_NganID,
            t.FK_UserSendI = FK_UserSendI, t.FK_UserShip = FK_UserShip, t.MoTa = MoTa,
            t.NgayGiao = NgayGiao, t.NgayGui = NgayGui, t.NgayNhan = NgayNhan,
            t.NguoiNhan = NguoiNhan, t.NoiNhan = NoiNhan, t.Phi = Phi, t.ThuHo = ThuHo,
            t.TinhTrang = TinhTrang
        WHERE t.PK_SHIP = PK_SHIP;
    ELSE
        INSERT INTO T_SHIP (PK_SHIP, Coc, DTNhan, FK_DiemID, FK_NganID, FK_UserSendI, FK_UserShip, MoTa,
                            NgayGiao, NgayGui, NgayNhan, NguoiNhan, NoiNhan, Phi, ThuHo, TinhTrang)
        VALUES (PK_SHIP, Coc, DTNhan, FK_DiemID, FK_NganID, FK_UserSendI, FK_UserShip, MoTa,
                NgayGiao, NgayGui, NgayNhan, NguoiNhan, NoiNhan, Phi, ThuHo, TinhTrang);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_LayDoShip: T_LayDoShip (the 16 columns of ETL_LayDoShip.Field) plus NoiDung1, NoiDung2
-- and AddOrEdit. Callers:
--   * kiosk courier drop (D/NghiepVu/frm_Home_06.cs:98-128, W/ThietBi/Control/DaiLy/ucl_Home_06.cs:95-120)
--     sends only PK_SHIP, FK_NganID (as a string) and TinhTrang 14; every other column is DBNull
--     and must keep its stored value. Such a drop (14 with a compartment) leaves the order for its
--     customer: stored as 41 (what frm_Home_07 and login_form list) dated now (NgayGui, which the
--     storage fee counts from), and the compartment taken by it (12, freed by LdShip_Finish);
--   * back office (W/Giat/frm_GiatTELVILIN.ShipAndLog.cs:64-92) sends the full row for new and existing
--     orders, without TinhTrang for a new one.
-- So an existing row keeps a column whose parameter is NULL (COALESCE), unlike the other upserts.
-- Both callers send AddOrEdit = false for new and existing rows, and NoiDung1/NoiDung2 are always
-- DBNull; they are accepted and not used. FK_NganID, FK_UserSendI and FK_UserShip are sent as
-- strings, hence VARCHAR parameters ('' counts as NULL).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_LayDoShip//
CREATE PROCEDURE Edit_LayDoShip(
    IN PK_SHIP       VARCHAR(36),
    IN Coc           DECIMAL(18,2),
    IN DTNhan        VARCHAR(255),
    IN FK_DiemID     INT,
    IN FK_NganID     VARCHAR(255),
    IN FK_UserSendI  VARCHAR(255),
    IN FK_UserShip   VARCHAR(255),
    IN MoTa          TEXT,
    IN NgayGiao      DATETIME,
    IN NgayGui       DATETIME,
    IN NgayNhan      DATETIME,
    IN NguoiNhan     VARCHAR(255),
    IN NoiNhan       VARCHAR(255),
    IN Phi           DECIMAL(18,2),
    IN ThuHo         DECIMAL(18,2),
    IN TinhTrang     INT,
    IN NoiDung1      TEXT,
    IN NoiDung2      TEXT,
    IN AddOrEdit     TINYINT(1))
proc: BEGIN
    DECLARE v_ngan INT DEFAULT CAST(NULLIF(TRIM(FK_NganID), '') AS SIGNED);
    DECLARE v_send INT DEFAULT CAST(NULLIF(TRIM(FK_UserSendI), '') AS SIGNED);
    DECLARE v_ship INT DEFAULT CAST(NULLIF(TRIM(FK_UserShip), '') AS SIGNED);
    IF PK_SHIP IS NULL OR PK_SHIP = '' THEN SELECT 2; LEAVE proc; END IF;
    IF TinhTrang = 14 AND v_ngan IS NOT NULL THEN
        SET TinhTrang = 41, NgayGui = NOW();
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 12 WHERE n.PK_ID = v_ngan;
    END IF;
    IF EXISTS (SELECT 1 FROM T_LayDoShip t WHERE t.PK_SHIP = PK_SHIP) THEN
        UPDATE T_LayDoShip t SET
            t.Coc          = COALESCE(Coc, t.Coc),
            t.DTNhan       = COALESCE(DTNhan, t.DTNhan),
            t.FK_DiemID    = COALESCE(FK_DiemID, t.FK_DiemID),
            t.FK_NganID    = COALESCE(v_ngan, t.FK_NganID),
            t.FK_UserSendI = COALESCE(v_send, t.FK_UserSendI),
            t.FK_UserShip  = COALESCE(v_ship, t.FK_UserShip),
            t.MoTa         = COALESCE(MoTa, t.MoTa),
            t.NgayGiao     = COALESCE(NgayGiao, t.NgayGiao),
            t.NgayGui      = COALESCE(NgayGui, t.NgayGui),
            t.NgayNhan     = COALESCE(NgayNhan, t.NgayNhan),
            t.NguoiNhan    = COALESCE(NguoiNhan, t.NguoiNhan),
            t.NoiNhan      = COALESCE(NoiNhan, t.NoiNhan),
            t.Phi          = COALESCE(Phi, t.Phi),
            t.ThuHo        = COALESCE(ThuHo, t.ThuHo),
            t.TinhTrang    = COALESCE(TinhTrang, t.TinhTrang)
        WHERE t.PK_SHIP = PK_SHIP;
    ELSE
        INSERT INTO T_LayDoShip (PK_SHIP, Coc, DTNhan, FK_DiemID, FK_NganID, FK_UserSendI, FK_UserShip,
                                 MoTa, NgayGiao, NgayGui, NgayNhan, NguoiNhan, NoiNhan, Phi, ThuHo,
                                 TinhTrang)
        VALUES (PK_SHIP, Coc, DTNhan, FK_DiemID, v_ngan, v_send, v_ship,
                MoTa, NgayGiao, NgayGui, NgayNhan, NguoiNhan, NoiNhan, Phi, ThuHo,
                TinhTrang);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Diem: T_Diem (ETL_Diem). DAL only (DAL_May.cs:619). Identity key: NULL/0/not found ->
-- insert (a positive id not stored yet is kept). Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Diem//
CREATE PROCEDURE Edit_Diem(
    IN PK_ID     INT,
    IN MaDiem    VARCHAR(255),
    IN DiaChi    VARCHAR(255),
    IN LoaiDiem  INT,
    IN SoTien    DECIMAL(18,2))
BEGIN
    IF PK_ID IS NOT NULL AND PK_ID > 0 AND EXISTS (SELECT 1 FROM T_Diem t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_Diem t SET
            t.MaDiem = MaDiem, t.DiaChi = DiaChi, t.LoaiDiem = LoaiDiem, t.SoTien = SoTien
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_Diem (PK_ID, MaDiem, DiaChi, LoaiDiem, SoTien)
        VALUES (IF(PK_ID > 0, PK_ID, NULL), MaDiem, DiaChi, LoaiDiem, SoTien);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Diem_May: T_Diem_May. DAL only (DAL_May.cs:255); no ETL class, so the parameters are the
-- columns the code selects (PK_ID, MaMay, LoaiMay, FK_DiemID). Identity key. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Diem_May//
CREATE PROCEDURE Edit_Diem_May(
    IN PK_ID      INT,
    IN MaMay      VARCHAR(255),
    IN LoaiMay    INT,
    IN FK_DiemID  INT)
BEGIN
    IF PK_ID IS NOT NULL AND PK_ID > 0 AND EXISTS (SELECT 1 FROM T_Diem_May t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_Diem_May t SET
            t.MaMay = MaMay, t.LoaiMay = LoaiMay, t.FK_DiemID = FK_DiemID
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_Diem_May (PK_ID, MaMay, LoaiMay, FK_DiemID)
        VALUES (IF(PK_ID > 0, PK_ID, NULL), MaMay, LoaiMay, FK_DiemID);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Diem_PS: T_Diem_PS (ETL_Diem_PS; FK_DiemID is registered as Decimal and NgayPS as String
-- there, the values are an int and a DateTime). DAL only (DAL_Diem_PS.cs:222). Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Diem_PS//
CREATE PROCEDURE Edit_Diem_PS(
    IN NoiDung       TEXT,
    IN FK_SoPhieuID  VARCHAR(255),
    IN NgayPS        DATETIME,
    IN PSTang        DECIMAL(18,2),
    IN PK_ID         VARCHAR(36),
    IN PSGiam        DECIMAL(18,2),
    IN FK_DiemID     INT,
    IN SoDu          DECIMAL(18,2))
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_Diem_PS t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_Diem_PS t SET
            t.NoiDung = NoiDung, t.FK_SoPhieuID = FK_SoPhieuID, t.NgayPS = NgayPS,
            t.PSTang = PSTang, t.PSGiam = PSGiam, t.FK_DiemID = FK_DiemID, t.SoDu = SoDu
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_Diem_PS (PK_ID, NgayPS, NoiDung, PSTang, PSGiam, SoDu, FK_DiemID, FK_SoPhieuID)
        VALUES (PK_ID, NgayPS, NoiDung, PSTang, PSGiam, SoDu, FK_DiemID, FK_SoPhieuID);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_VeXe: T_VeXe (ETL_VeXe). DAL only (DAL_XeVe.cs:242). Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_VeXe//
CREATE PROCEDURE Edit_VeXe(
    IN PK_ID      VARCHAR(36),
    IN FK_BaoXe   VARCHAR(255),
    IN SoVe       VARCHAR(255),
    IN KieuVe     INT,
    IN TinhTrang  TINYINT(1))
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_VeXe t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_VeXe t SET
            t.FK_BaoXe = FK_BaoXe, t.SoVe = SoVe, t.KieuVe = KieuVe, t.TinhTrang = TinhTrang
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_VeXe (PK_ID, FK_BaoXe, SoVe, KieuVe, TinhTrang)
        VALUES (PK_ID, FK_BaoXe, SoVe, KieuVe, TinhTrang);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_GuiDo: T_GuiDo (the 13 ETL_GuiDo columns). DAL only (DAL_GuiDo.cs:220). PhiNhan and
-- PhiGui are not ETL columns, so they are not parameters and an update leaves them as stored.
-- Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_GuiDo//
CREATE PROCEDURE Edit_GuiDo(
    IN FK_UserGui   INT,
    IN FK_UserNhan  INT,
    IN NgayLap      DATETIME,
    IN NgayTT       DATETIME,
    IN ThuHo        DECIMAL(18,2),
    IN PK_ID        VARCHAR(36),
    IN FK_DiemID    INT,
    IN FK_Ngan      INT,
    IN TinhTrang    INT,
    IN Huy          VARCHAR(255),
    IN ImgPath      VARCHAR(255),
    IN FK_TuID      INT,
    IN ChiuPhi      TINYINT(1))
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_GuiDo t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_GuiDo t SET
            t.FK_UserGui = FK_UserGui, t.FK_UserNhan = FK_UserNhan, t.NgayLap = NgayLap,
            t.NgayTT = NgayTT, t.ThuHo = ThuHo, t.FK_DiemID = FK_DiemID, t.FK_Ngan = FK_Ngan,
            t.TinhTrang = TinhTrang, t.Huy = Huy, t.ImgPath = ImgPath, t.FK_TuID = FK_TuID,
            t.ChiuPhi = ChiuPhi
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_Ngan, FK_TuID, NgayLap, NgayTT,
                             ThuHo, TinhTrang, Huy, ImgPath, ChiuPhi)
        VALUES (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_Ngan, FK_TuID, NgayLap, NgayTT,
                ThuHo, TinhTrang, Huy, ImgPath, ChiuPhi);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Diem_Ngan: T_Diem_Ngan (ETL_Diem_Ngan). DAL only (DAL_GuiDo.cs:497). Identity key.
-- Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Diem_Ngan//
CREATE PROCEDURE Edit_Diem_Ngan(
    IN SoTien     DECIMAL(18,2),
    IN PK_ID      INT,
    IN FK_UserID  INT,
    IN FK_DiemID  INT,
    IN MaNgan     VARCHAR(255),
    IN NoiDung    VARCHAR(255),
    IN Khoa       INT,
    IN LoaiNgan   INT,
    IN TinhTrang  INT,
    IN CodeOpen   VARCHAR(255))
BEGIN
    IF PK_ID IS NOT NULL AND PK_ID > 0 AND EXISTS (SELECT 1 FROM T_Diem_Ngan t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_Diem_Ngan t SET
            t.SoTien = SoTien, t.FK_UserID = FK_UserID, t.FK_DiemID = FK_DiemID, t.MaNgan = MaNgan,
            t.NoiDung = NoiDung, t.Khoa = Khoa, t.LoaiNgan = LoaiNgan, t.TinhTrang = TinhTrang,
            t.CodeOpen = CodeOpen
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_Diem_Ngan (PK_ID, MaNgan, FK_DiemID, FK_UserID, NoiDung, SoTien, LoaiNgan,
                                 TinhTrang, Khoa, CodeOpen)
        VALUES (IF(PK_ID > 0, PK_ID, NULL), MaNgan, FK_DiemID, FK_UserID, NoiDung, SoTien, LoaiNgan,
                TinhTrang, Khoa, CodeOpen);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- login_form: the kiosk's home screen for a customer (RoleName 0) or shipper (5) who has just
-- scanned in at a station (frm_Main.wb_Open_Page_Store). One row whose first cell is the screen
-- number, from what the user has waiting at this station, in the filters of the screens themselves:
--   2 frm_Home_02: clean laundry to collect (T_Giat 41) or parcels sent to them (T_GuiDo 20/22)
--   3 frm_Home_03: their own orders to put into a compartment (T_GuiDo FK_UserGui, 3)
--   4 frm_Home_04: ship orders to drop for the courier (T_SHIP FK_UserSendI, 0)
--   5 frm_Home_05: shipments to take out as the courier (T_SHIP 20 listed in T_SHIP_User)
--   6 frm_Home_06: pick-up orders to drop as the courier (T_LayDoShip FK_UserShip, 40)
--   7 frm_Home_07: pick-up orders to collect (T_LayDoShip FK_UserSendI, 41)
-- No row when nothing waits (the kiosk then shows frm_ThongBao).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS login_form//
CREATE PROCEDURE login_form(
    IN FK_UserID INT,
    IN FK_DiemID INT)
BEGIN
    SELECT v.Form FROM (
        SELECT 2 AS Form FROM T_Giat t WHERE t.FK_DiemID = FK_DiemID AND t.FK_UserID = FK_UserID AND t.TinhTrang = 41
        UNION ALL SELECT 2 FROM T_GuiDo t WHERE t.FK_DiemID = FK_DiemID AND t.FK_UserNhan = FK_UserID AND t.TinhTrang IN (20, 22)
        UNION ALL SELECT 3 FROM T_GuiDo t WHERE t.FK_DiemID = FK_DiemID AND t.FK_UserGui = FK_UserID AND t.TinhTrang = 3
        UNION ALL SELECT 4 FROM T_SHIP t WHERE t.FK_UserSendI = FK_UserID AND t.TinhTrang = 0
        UNION ALL SELECT 5 FROM T_SHIP t WHERE t.FK_DiemID = FK_DiemID AND t.TinhTrang = 20
            AND t.PK_SHIP IN (SELECT u.FK_SHIP FROM T_SHIP_User u WHERE u.FK_UserID = FK_UserID)
        UNION ALL SELECT 6 FROM T_LayDoShip t WHERE t.FK_DiemID = FK_DiemID AND t.FK_UserShip = FK_UserID AND t.TinhTrang = 40
        UNION ALL SELECT 7 FROM T_LayDoShip t WHERE t.FK_DiemID = FK_DiemID AND t.FK_UserSendI = FK_UserID AND t.TinhTrang = 41
    ) v ORDER BY v.Form LIMIT 1;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_LogDiem: one row of a station's offline log (log\DiemPS.xml) uploaded by the kiosk
-- (frm_Main.Upload); NgayAcc is when the server took it. AddOrEdit true adds the row, false
-- updates it. Returns 100 once the row is stored (the kiosk then drops it from its file).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_LogDiem//
CREATE PROCEDURE Edit_LogDiem(
    IN AddOrEdit     TINYINT(1),
    IN Diem          INT,
    IN ID            VARCHAR(36),
    IN IDPhieu       VARCHAR(255),
    IN LoaiPhieuID   INT,
    IN NgayTao       DATETIME,
    IN NoiDung       TEXT,
    IN UserIDCreate  VARCHAR(255),
    IN UserIDRevcie  VARCHAR(255))
BEGIN
    IF AddOrEdit THEN
        INSERT INTO T_LogDiem (ID, Diem, IDPhieu, LoaiPhieuID, NgayTao, NgayAcc, NoiDung, UserIDCreate, UserIDRevcie)
        VALUES (ID, Diem, IDPhieu, LoaiPhieuID, NgayTao, NOW(), NoiDung, UserIDCreate, UserIDRevcie);
    ELSE
        UPDATE T_LogDiem t SET t.Diem = Diem, t.IDPhieu = IDPhieu, t.LoaiPhieuID = LoaiPhieuID, t.NgayTao = NgayTao,
            t.NoiDung = NoiDung, t.UserIDCreate = UserIDCreate, t.UserIDRevcie = UserIDRevcie
        WHERE t.ID = ID;
    END IF;
    SELECT 100;
END//


-- ---------------------------------------------------------------------------------------------
-- The three dispatchers the code calls with a code: each runs the procedure
-- of that code, named <dispatcher>_<code>, which the area files (procedures_*.sql) define.
--   Load_DMS(Cod, LoaiID)   lists; Cod is a WHERE fragment (" and …") or a bare value, per code
--   sv_GetList(Cod, Loai)   lists of the kiosk screens, Cod as above
--   DelByID(PK_ID, LoaiID)  deletes one row; returns what the code's procedure returns (100)
-- An unknown code is an error (no such procedure), which the callers see as a failed call.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS//
CREATE PROCEDURE Load_DMS(IN Cod TEXT, IN LoaiID INT)
BEGIN
    SET @Cod = Cod;
    SET @s = CONCAT('CALL Load_DMS_', LoaiID, '(@Cod)');
    PREPARE st FROM @s;
    EXECUTE st;
    DEALLOCATE PREPARE st;
END//

DROP PROCEDURE IF EXISTS sv_GetList//
CREATE PROCEDURE sv_GetList(IN Cod TEXT, IN Loai INT)
BEGIN
    SET @Cod = Cod;
    SET @s = CONCAT('CALL sv_GetList_', Loai, '(@Cod)');
    PREPARE st FROM @s;
    EXECUTE st;
    DEALLOCATE PREPARE st;
END//

DROP PROCEDURE IF EXISTS DelByID//
CREATE PROCEDURE DelByID(IN PK_ID VARCHAR(36), IN LoaiID INT)
BEGIN
    SET @PK_ID = PK_ID;
    SET @s = CONCAT('CALL DelByID_', LoaiID, '(@PK_ID)');
    PREPARE st FROM @s;
    EXECUTE st;
    DEALLOCATE PREPARE st;
END//

DELIMITER ;
