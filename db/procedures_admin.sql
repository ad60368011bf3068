-- Smart-locker database: the procedures the back office's administration screens call
-- (users, groups, compartment rentals, settings, catalogues) and the dispatcher codes they use:
--   Load_DMS  0 users, 1 an item's pictures, 24 compartment rentals
--   DelByID   0 a user, 1 an item, 2 an item's picture, 3 a group ledger entry, 6 a group,
--             7 a module (catalogue parent), 8 a module child, 9 a user's ledger line, 13 a rental
--
-- Conventions as in procedures.sql: IN parameters named as the callers' Entity names, the integer
-- result is a final single SELECT (100 = done, 1 = insert of a key that exists, 2 = nothing done:
-- no such record, or a compartment that is not free).
--
-- Pictures of an item (frm_MatHang) are T_Module rows of kind 4 (KIEU_DT.HINH_ANH, a picture's URL
-- in NoiDung) whose FK_ParentID is the item's PK_ID; the kiosk's adverts, the kind-4 rows without a
-- parent, are not among them.
-- Rentals (T_THUETU) hold their compartment the way the kiosk reads it (sb_GUiDo_Orther_THUETU):
-- T_Diem_Ngan.TinhTrang 25 (THUE_TU) with FK_UserID = the renter; an expired rental leaves it
-- locked, 26 (THUE_TU_Lock); a compartment given back is free again, 10 (RONG).

SET NAMES utf8mb4;

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 0: users (KEEPING.Admin.frm_User, " and 1=1 "; Frm_Giat, " and FK_DienID='..' and
-- RoleName='0' "). No password columns.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_0//
CREATE PROCEDURE Load_DMS_0(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT u.PK_ID, u.DienThoai, u.Ten, u.TenGoi, u.Email, u.SoDu, u.SoCho,',
                    ' u.RoleName, u.FK_DienID, u.DiaChi FROM T_Users u) T_Users WHERE 1=1 ', COALESCE(Cod, ''));
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 1: the pictures of the item whose PK_ID is Cod (frm_MatHang): PK_ID and PathLink (URL).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_1//
CREATE PROCEDURE Load_DMS_1(IN Cod TEXT)
BEGIN
    SELECT m.PK_ID, m.NoiDung AS PathLink, m.STT FROM T_Module m
    WHERE m.LoaiID = 4 AND m.FK_ParentID = Cod ORDER BY m.STT;
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 24: compartment rentals (frm_ThueTu, " and 1=1" or " and FK_UserID='..'") with the
-- compartment's name (NoiDung), the renter's phone and name and the station's code.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_24//
CREATE PROCEDURE Load_DMS_24(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT t.PK_ID, n.NoiDung, u.DienThoai, u.TenGoi, t.TuNgay, t.DenNgay,',
                    ' t.SoTien, t.IsPay, t.NgayTT, t.TinhTrang, t.GhiChu, d.MaDiem, t.FK_UserID, t.FK_DiemID, t.FK_SoNganID',
                    ' FROM T_THUETU t LEFT JOIN T_Diem_Ngan n ON n.PK_ID = t.FK_SoNganID',
                    ' LEFT JOIN T_Users u ON u.PK_ID = t.FK_UserID LEFT JOIN T_Diem d ON d.PK_ID = t.FK_DiemID) T_THUETU',
                    ' WHERE 1=1 ', COALESCE(Cod, ''));
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Users_PS: a line of a user's money ledger (KEEPING.Admin.frm_User.cs:116-128), upsert.
-- The user's balance T_Users.SoDu follows: it moves by the line's PSTang - PSGiam, or by the
-- change of it when a stored line is edited. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Users_PS//
CREATE PROCEDURE Edit_Users_PS(
    IN PK_ID      VARCHAR(36),
    IN FK_UserID  INT,
    IN FK_DiemID  INT,
    IN NoiDung    TEXT,
    IN PSTang     DECIMAL(18,2),
    IN PSGiam     DECIMAL(18,2),
    IN SoDu       DECIMAL(18,2),
    IN SoCho      DECIMAL(18,2),
    IN NgayLap    DATETIME)
proc: BEGIN
    DECLARE v_old DECIMAL(18,2);
    IF PK_ID IS NULL OR PK_ID = '' OR FK_UserID IS NULL THEN SELECT 2; LEAVE proc; END IF;
    SET v_old = (SELECT COALESCE(t.PSTang, 0) - COALESCE(t.PSGiam, 0) FROM T_Users_PS t WHERE t.PK_ID = PK_ID);
    IF v_old IS NOT NULL THEN
        UPDATE T_Users_PS t SET
            t.FK_UserID = FK_UserID, t.FK_DiemID = FK_DiemID, t.NoiDung = NoiDung, t.PSTang = PSTang,
            t.PSGiam = PSGiam, t.SoDu = SoDu, t.SoCho = SoCho, t.NgayLap = NgayLap
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_Users_PS (PK_ID, FK_UserID, FK_DiemID, NgayLap, NoiDung, PSTang, PSGiam, SoDu, SoCho)
        VALUES (PK_ID, FK_UserID, FK_DiemID, NgayLap, NoiDung, PSTang, PSGiam, SoDu, SoCho);
    END IF;
    UPDATE T_Users u SET u.SoDu = COALESCE(u.SoDu, 0) + COALESCE(PSTang, 0) - COALESCE(PSGiam, 0) - COALESCE(v_old, 0)
    WHERE u.PK_ID = FK_UserID;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Module: a T_Module row (frm_Module's permission tree, LoaiID 0; frm_DMNganHang_Quan_phuong's
-- two-level catalogue, LoaiID = the kind), upsert; FK_ParentID NULL = a parent. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Module//
CREATE PROCEDURE Edit_Module(
    IN PK_ID        VARCHAR(36),
    IN Ma           VARCHAR(255),
    IN NoiDung      TEXT,
    IN STT          INT,
    IN FK_ParentID  VARCHAR(36),
    IN LoaiID       INT)
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_Module t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_Module t SET
            t.Ma = Ma, t.NoiDung = NoiDung, t.STT = STT, t.FK_ParentID = FK_ParentID, t.LoaiID = LoaiID
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_Module (PK_ID, Ma, NoiDung, STT, FK_ParentID, LoaiID)
        VALUES (PK_ID, Ma, NoiDung, STT, FK_ParentID, LoaiID);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_ModuleUser: a right of a user (frm_Module's Save, LoaiID 0: the module FK_ModuleID is
-- granted to FK_UserID), upsert. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_ModuleUser//
CREATE PROCEDURE Edit_ModuleUser(
    IN PK_ID        VARCHAR(36),
    IN FK_ModuleID  VARCHAR(36),
    IN FK_UserID    INT,
    IN LoaiID       INT,
    IN Notes        VARCHAR(255))
proc: BEGIN
    IF PK_ID IS NULL OR PK_ID = '' OR FK_ModuleID IS NULL OR FK_UserID IS NULL THEN SELECT 2; LEAVE proc; END IF;
    IF EXISTS (SELECT 1 FROM T_ModuleUser t WHERE t.PK_ID = PK_ID) THEN
        UPDATE T_ModuleUser t SET
            t.FK_ModuleID = FK_ModuleID, t.FK_UserID = FK_UserID, t.LoaiID = LoaiID, t.Notes = Notes
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_ModuleUser (PK_ID, FK_UserID, FK_ModuleID, LoaiID, Notes)
        VALUES (PK_ID, FK_UserID, FK_ModuleID, LoaiID, Notes);
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- admin_ThueTu_Ngan: moves a rental of p_User from compartment p_Old (NULL for a new rental) to
-- p_New: p_Old is given back (10) when the renter holds it, p_New is taken (25, the renter).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS admin_ThueTu_Ngan//
CREATE PROCEDURE admin_ThueTu_Ngan(IN p_Old INT, IN p_New INT, IN p_User INT)
BEGIN
    IF p_Old IS NOT NULL AND p_Old <> p_New THEN
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 10, n.FK_UserID = NULL
        WHERE n.PK_ID = p_Old AND n.TinhTrang IN (25, 26) AND n.FK_UserID = p_User;
    END IF;
    UPDATE T_Diem_Ngan n SET n.TinhTrang = 25, n.FK_UserID = p_User WHERE n.PK_ID = p_New;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_THUETU: T_THUETU (ETL_ThueTu) with the mode flag IsAction (K/Admin/frm_ThueTu.cs):
--   4 insert (1 when the key exists), 3 update; both save every column and, when the compartment
--     is new to the rental, give the old one back and take the new one. A compartment must be
--     free (10) or already the renter's (25, 26), else 2.
--   10 paid: IsPay, the payment date NgayTT (now when none) and the note GhiChu.
--   15 expired: TinhTrang (expired) set; the renter's compartment is locked (26).
--    8 change compartment: FK_SoNganID only, moving the compartment as above.
-- 3, 8, 10 and 15 give 2 for a rental that is not stored. Without IsAction: an upsert as 3/4.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_THUETU//
CREATE PROCEDURE Edit_THUETU(
    IN TuNgay       DATETIME,
    IN DenNgay      DATETIME,
    IN NgayTT       DATETIME,
    IN TinhTrang    TINYINT(1),
    IN IsPay        TINYINT(1),
    IN SoTien       DECIMAL(18,2),
    IN PK_ID        VARCHAR(36),
    IN FK_UserID    INT,
    IN FK_DiemID    INT,
    IN FK_SoNganID  INT,
    IN GhiChu       TEXT,
    IN IsAction     INT)
proc: BEGIN
    DECLARE v_exists INT DEFAULT 0;
    DECLARE v_ngan INT;
    DECLARE v_user INT;
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    SELECT COUNT(*), MAX(t.FK_SoNganID), MAX(t.FK_UserID) INTO v_exists, v_ngan, v_user
    FROM T_THUETU t WHERE t.PK_ID = PK_ID;

    IF IsAction = 4 AND v_exists > 0 THEN SELECT 1; LEAVE proc; END IF;
    IF IsAction IN (3, 8, 10, 15) AND v_exists = 0 THEN SELECT 2; LEAVE proc; END IF;

    IF IsAction = 10 THEN
        UPDATE T_THUETU t SET t.IsPay = 1, t.NgayTT = COALESCE(NgayTT, NOW()), t.GhiChu = GhiChu
        WHERE t.PK_ID = PK_ID;
        SELECT 100; LEAVE proc;
    END IF;
    IF IsAction = 15 THEN
        UPDATE T_THUETU t SET t.TinhTrang = 1 WHERE t.PK_ID = PK_ID;
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 26
        WHERE n.PK_ID = v_ngan AND n.TinhTrang = 25 AND n.FK_UserID = v_user;
        SELECT 100; LEAVE proc;
    END IF;
    IF IsAction IS NOT NULL AND IsAction NOT IN (3, 4, 8) THEN SELECT 2; LEAVE proc; END IF;

    -- 3, 4, 8 and the plain upsert: the compartment asked for must be free or the renter's.
    IF NOT (v_ngan <=> FK_SoNganID) AND NOT EXISTS (
            SELECT 1 FROM T_Diem_Ngan n WHERE n.PK_ID = FK_SoNganID
            AND (n.TinhTrang = 10 OR (n.TinhTrang IN (25, 26) AND n.FK_UserID = COALESCE(v_user, FK_UserID)))) THEN
        SELECT 2; LEAVE proc;
    END IF;
    IF IsAction = 8 THEN
        UPDATE T_THUETU t SET t.FK_SoNganID = FK_SoNganID WHERE t.PK_ID = PK_ID;
        CALL admin_ThueTu_Ngan(v_ngan, FK_SoNganID, v_user);
        SELECT 100; LEAVE proc;
    END IF;

    IF v_exists > 0 THEN
        UPDATE T_THUETU t SET
            t.TuNgay = TuNgay, t.DenNgay = DenNgay, t.NgayTT = NgayTT, t.TinhTrang = TinhTrang,
            t.IsPay = IsPay, t.SoTien = SoTien, t.FK_UserID = FK_UserID, t.FK_DiemID = FK_DiemID,
            t.FK_SoNganID = FK_SoNganID, t.GhiChu = GhiChu
        WHERE t.PK_ID = PK_ID;
    ELSE
        INSERT INTO T_THUETU (PK_ID, TuNgay, DenNgay, NgayTT, TinhTrang, IsPay, SoTien, FK_UserID,
                              FK_DiemID, FK_SoNganID, GhiChu)
        VALUES (PK_ID, TuNgay, DenNgay, NgayTT, TinhTrang, IsPay, SoTien, FK_UserID,
                FK_DiemID, FK_SoNganID, GhiChu);
    END IF;
    IF NOT (v_ngan <=> FK_SoNganID) THEN CALL admin_ThueTu_Ngan(v_ngan, FK_SoNganID, FK_UserID); END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- DelByID codes. Each deletes one record (with what belongs only to it) and returns 100, or 2
-- when there is no such record.
-- ---------------------------------------------------------------------------------------------

-- 0: a user (frm_User, Frm_Giat, frm_ThueXe) and the rights granted to him.
DROP PROCEDURE IF EXISTS DelByID_0//
CREATE PROCEDURE DelByID_0(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_Users WHERE T_Users.PK_ID = PK_ID;
    IF ROW_COUNT() = 0 THEN SELECT 2;
    ELSE
        DELETE FROM T_ModuleUser WHERE T_ModuleUser.FK_UserID = PK_ID;
        SELECT 100;
    END IF;
END//

-- 1: an item (frm_MatHang) and its pictures.
DROP PROCEDURE IF EXISTS DelByID_1//
CREATE PROCEDURE DelByID_1(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_MatHang WHERE T_MatHang.PK_ID = PK_ID;
    IF ROW_COUNT() = 0 THEN SELECT 2;
    ELSE
        DELETE FROM T_Module WHERE T_Module.LoaiID = 4 AND T_Module.FK_ParentID = PK_ID;
        SELECT 100;
    END IF;
END//

-- 2: a picture of an item (frm_MatHang).
DROP PROCEDURE IF EXISTS DelByID_2//
CREATE PROCEDURE DelByID_2(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_Module WHERE T_Module.PK_ID = PK_ID AND T_Module.LoaiID = 4
        AND T_Module.FK_ParentID IN (SELECT h.PK_ID FROM T_MatHang h);
    SELECT IF(ROW_COUNT() = 0, 2, 100);
END//

-- 3: a group ledger entry (frm_Groups).
DROP PROCEDURE IF EXISTS DelByID_3//
CREATE PROCEDURE DelByID_3(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_THPS_GRP WHERE T_THPS_GRP.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() = 0, 2, 100);
END//

-- 6: a group (frm_Groups) with its ledger and its objects.
DROP PROCEDURE IF EXISTS DelByID_6//
CREATE PROCEDURE DelByID_6(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_Nhoms WHERE T_Nhoms.PK_NhomID = PK_ID;
    IF ROW_COUNT() = 0 THEN SELECT 2;
    ELSE
        DELETE FROM T_THPS_GRP WHERE T_THPS_GRP.FK_GroupsID = PK_ID;
        DELETE FROM T_DoiTuong WHERE T_DoiTuong.FK_GroupsID = PK_ID;
        SELECT 100;
    END IF;
END//

-- 7: a parent module (frm_Module, frm_DMNganHang_Quan_phuong) with its children and the rights
-- granted on them.
DROP PROCEDURE IF EXISTS DelByID_7//
CREATE PROCEDURE DelByID_7(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_ModuleUser WHERE T_ModuleUser.FK_ModuleID IN
        (SELECT m.PK_ID FROM T_Module m WHERE m.PK_ID = PK_ID OR m.FK_ParentID = PK_ID);
    DELETE FROM T_Module WHERE T_Module.FK_ParentID = PK_ID;
    DELETE FROM T_Module WHERE T_Module.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() = 0, 2, 100);
END//

-- 8: a child module and the rights granted on it.
DROP PROCEDURE IF EXISTS DelByID_8//
CREATE PROCEDURE DelByID_8(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_ModuleUser WHERE T_ModuleUser.FK_ModuleID = PK_ID;
    DELETE FROM T_Module WHERE T_Module.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() = 0, 2, 100);
END//

-- 9: a line of a user's money ledger (frm_User); the user's balance loses what the line added.
DROP PROCEDURE IF EXISTS DelByID_9//
CREATE PROCEDURE DelByID_9(IN PK_ID VARCHAR(36))
proc: BEGIN
    DECLARE v_user INT;
    DECLARE v_net DECIMAL(18,2);
    DECLARE v_exists INT DEFAULT 0;
    SELECT COUNT(*), MAX(t.FK_UserID), SUM(COALESCE(t.PSTang, 0) - COALESCE(t.PSGiam, 0)) INTO v_exists, v_user, v_net
    FROM T_Users_PS t WHERE t.PK_ID = PK_ID;
    IF v_exists = 0 THEN SELECT 2; LEAVE proc; END IF;
    DELETE FROM T_Users_PS WHERE T_Users_PS.PK_ID = PK_ID;
    UPDATE T_Users u SET u.SoDu = COALESCE(u.SoDu, 0) - v_net WHERE u.PK_ID = v_user;
    SELECT 100;
END//

-- 13: a compartment rental (frm_ThueTu); its compartment is given back when the renter holds it
-- and no other rental of his is on it.
DROP PROCEDURE IF EXISTS DelByID_13//
CREATE PROCEDURE DelByID_13(IN PK_ID VARCHAR(36))
proc: BEGIN
    DECLARE v_ngan INT;
    DECLARE v_user INT;
    DECLARE v_exists INT DEFAULT 0;
    SELECT COUNT(*), MAX(t.FK_SoNganID), MAX(t.FK_UserID) INTO v_exists, v_ngan, v_user
    FROM T_THUETU t WHERE t.PK_ID = PK_ID;
    IF v_exists = 0 THEN SELECT 2; LEAVE proc; END IF;
    DELETE FROM T_THUETU WHERE T_THUETU.PK_ID = PK_ID;
    IF NOT EXISTS (SELECT 1 FROM T_THUETU t WHERE t.FK_SoNganID = v_ngan AND t.FK_UserID = v_user) THEN
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 10, n.FK_UserID = NULL
        WHERE n.PK_ID = v_ngan AND n.TinhTrang IN (25, 26) AND n.FK_UserID = v_user;
    END IF;
    SELECT 100;
END//

DELIMITER ;

-- ---------------------------------------------------------------------------------------------
-- rows a fresh install needs for the permission screen (frm_Module): the module tree, LoaiID 0.
-- frmMain.SetLogIn shows a user who is not ITAdmin only the ribbon bars whose Name is the Ma of a
-- module granted to him, so the children's Ma are the bar names of the screens the ribbon opens
-- (KEEPING/UI/frmMain); the parents are the ribbon tabs.
-- ---------------------------------------------------------------------------------------------
INSERT IGNORE INTO T_Module (PK_ID, Ma, NoiDung, STT, FK_ParentID, LoaiID) VALUES
    ('MODULE-DANHMUC',  'rip_DanhMuc',  'Danh mục',           1, NULL, 0),
    ('MODULE-NGHIEPVU', 'rip_NVKeToan', 'Nghiệp vụ',          2, NULL, 0),
    ('MODULE-QUANTRI',  'rip_QuanTri',  'Quản trị',           3, NULL, 0),
    ('MODULE-DMC2TNhomHangCmd',   'DMC2TNhomHangCmd',   'DM Tình trạng',          1, 'MODULE-DANHMUC', 0),
    ('MODULE-DMC2MatHangCmd',     'DMC2MatHangCmd',     'DM Điểm',                2, 'MODULE-DANHMUC', 0),
    ('MODULE-DMC2DoiTuongCmd',    'DMC2DoiTuongCmd',    'Đối tượng',              3, 'MODULE-DANHMUC', 0),
    ('MODULE-DMC2TraCuuCmd',      'DMC2TraCuuCmd',      'DM Mặt hàng',            4, 'MODULE-DANHMUC', 0),
    ('MODULE-DM_DLCtrinh',        'DM_DLCtrinh',        'Dữ liệu CT',             5, 'MODULE-DANHMUC', 0),
    ('MODULE-NVKTC2PhieuThuCmd',  'NVKTC2PhieuThuCmd',  'Giặt đồ từ tủ',          1, 'MODULE-NGHIEPVU', 0),
    ('MODULE-NVKTC2PhieuChiCmd',  'NVKTC2PhieuChiCmd',  'Thuê, Gửi',              2, 'MODULE-NGHIEPVU', 0),
    ('MODULE-NVKTC2ChungTuCmd',   'NVKTC2ChungTuCmd',   'Điều khiển',             3, 'MODULE-NGHIEPVU', 0),
    ('MODULE-NVKTC2UNCCmd',       'NVKTC2UNCCmd',       'Y/C Nhận đồ từ khách',   4, 'MODULE-NGHIEPVU', 0),
    ('MODULE-NVKTC2HDMuaCmd',     'NVKTC2HDMuaCmd',     'Nhận đồ từ Sale',        5, 'MODULE-NGHIEPVU', 0),
    ('MODULE-NVKTC2HDBanCmd',     'NVKTC2HDBanCmd',     'Giao đồ cho Sale',       6, 'MODULE-NGHIEPVU', 0),
    ('MODULE-KT_TKTHPSTK',        'KT_TKTHPSTK',        'Gửi đồ',                 7, 'MODULE-NGHIEPVU', 0),
    ('MODULE-ribbonBar1',         'ribbonBar1',         'Tạo nhóm',               1, 'MODULE-QUANTRI', 0),
    ('MODULE-QTC2NguoiDungCmd',   'QTC2NguoiDungCmd',   'Quản lý người dùng',     2, 'MODULE-QUANTRI', 0),
    ('MODULE-QT_TSTC',            'QT_TSTC',            'Thông số TC',            3, 'MODULE-QUANTRI', 0);
