-- Smart-locker database: the back office's laundry, operations, rental, workshop, money and report
-- screens (001 Welvidor/Giat, Giat/Xuong, Admin/frm_TienVe, BaoCao).
--
-- Conventions as in procedures.sql: IN parameters named as the callers' Entity names; the result of
-- a business procedure is a final single SELECT (100 = done, 2 = nothing done: no such record in the
-- state the screen listed it in). Lists are the Load_DMS_<code> / DelByID_<code> of the dispatchers;
-- Cod is the caller's WHERE fragment, applied to a sub-select named after the table the caller
-- qualifies its columns with (T_Giat., T_GiatCT., T_GuiDo., T_Diem_Tien.), so both qualified and
-- plain column names work.
--
-- Laundry states (T_Giat.TinhTrang, T_TSTC 20-42): 20 at the locker, 21 taken by the sales staff,
-- 30 pick-up requested, 31 received at the workshop (EGiat_Service.KeoDen_Xuong), 32-35 washing,
-- 40 handed to the sales staff to deliver (Xuong_Giao_Sale), 41 clean in the locker, 42 collected.
-- A ticket's amount (SoTien) is the total of its lines (T_GiatCT.ThanhTien), as frm_Giat shows it.

SET NAMES utf8mb4;

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- T_Giat.SoTien follows its lines: every line insert, change or delete sets the ticket's amount to
-- the sum of its lines' ThanhTien (frm_Giat puts that sum in the ticket row after each line save).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS office_Giat_SoTien//
CREATE PROCEDURE office_Giat_SoTien(IN p_ID VARCHAR(36))
BEGIN
    UPDATE T_Giat t SET t.SoTien = (SELECT COALESCE(SUM(c.ThanhTien), 0) FROM T_GiatCT c WHERE c.FK_ID = p_ID)
    WHERE t.PK_ID = p_ID;
END//

DROP TRIGGER IF EXISTS T_GiatCT_ai//
CREATE TRIGGER T_GiatCT_ai AFTER INSERT ON T_GiatCT FOR EACH ROW CALL office_Giat_SoTien(NEW.FK_ID)//
DROP TRIGGER IF EXISTS T_GiatCT_au//
CREATE TRIGGER T_GiatCT_au AFTER UPDATE ON T_GiatCT FOR EACH ROW
BEGIN
    CALL office_Giat_SoTien(NEW.FK_ID);
    IF NOT (OLD.FK_ID <=> NEW.FK_ID) THEN CALL office_Giat_SoTien(OLD.FK_ID); END IF;
END//
DROP TRIGGER IF EXISTS T_GiatCT_ad//
CREATE TRIGGER T_GiatCT_ad AFTER DELETE ON T_GiatCT FOR EACH ROW CALL office_Giat_SoTien(OLD.FK_ID)//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 3 / 5 / 17 / 13 / 14: laundry tickets (frm_Giat customer tab " and FK_UserID=.. and
-- FK_XuongGiat=..", list " and FK_XuongGiat/FK_DiemID=.. and NgayLap.."; frm_GiatTELVILIN
-- " and T_Giat.FK_DiemID=.. and NgayLap.."; frm_YeuCauNhanDo / frm_NhanDoGiat / frm_GiaoDoGiat
-- " and T_Giat.TinhTrang=.. and T_Giat.FK_SaleID|FK_XuongGiat|FK_SaleGiao=..").
-- One row set serves all of them: the ticket's columns, May (machine code), Khach "phone-name",
-- DienThoai / TenGoi / Email of the customer, NganTu (compartment), Xuong (workshop code),
-- NVNhan / NVGiao (sales staff who took / deliver it), MaDiem / DCDiem (code / address of the
-- point it came from), Quan / Phuong (district / ward names of a pick-up request).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS office_Giat_List//
CREATE PROCEDURE office_Giat_List(IN Cod TEXT, IN p_More TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT g.PK_ID, g.NgayLap, g.FK_UserID, u.DienThoai, u.TenGoi, u.Email,',
                    ' CONCAT(COALESCE(u.DienThoai, ''''), ''-'', COALESCE(u.TenGoi, '''')) AS Khach,',
                    ' g.FK_DiemID, d.MaDiem, d.DiaChi AS DCDiem, g.FK_XuongGiat, x.MaDiem AS Xuong,',
                    ' g.FK_NganID, n.MaNgan AS NganTu, g.FK_MayID, m.MaMay AS May,',
                    ' g.FK_SaleID, s1.TenGoi AS NVNhan, g.FK_SaleGiao, s2.TenGoi AS NVGiao,',
                    ' g.TinhTrang, COALESCE(g.SoTien, 0) AS SoTien, g.MoTa, g.NgayTT, g.NhanTu, g.NhanDen,',
                    ' g.FK_Quan, q.NoiDung AS Quan, g.FK_Phuong, p.NoiDung AS Phuong, g.DiaChi, g.LienHe, g.GiaoTai',
                    ' FROM T_Giat g LEFT JOIN T_Users u ON u.PK_ID = g.FK_UserID',
                    ' LEFT JOIN T_Diem d ON d.PK_ID = g.FK_DiemID LEFT JOIN T_Diem x ON x.PK_ID = g.FK_XuongGiat',
                    ' LEFT JOIN T_Diem_Ngan n ON n.PK_ID = g.FK_NganID LEFT JOIN T_Diem_May m ON m.PK_ID = g.FK_MayID',
                    ' LEFT JOIN T_Users s1 ON s1.PK_ID = g.FK_SaleID LEFT JOIN T_Users s2 ON s2.PK_ID = g.FK_SaleGiao',
                    ' LEFT JOIN T_Module q ON q.PK_ID = g.FK_Quan LEFT JOIN T_Module p ON p.PK_ID = g.FK_Phuong) T_Giat',
                    ' WHERE 1=1 ', COALESCE(p_More, ''), COALESCE(Cod, ''), ' ORDER BY NgayLap DESC');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

DROP PROCEDURE IF EXISTS Load_DMS_3//
CREATE PROCEDURE Load_DMS_3(IN Cod TEXT) BEGIN CALL office_Giat_List(Cod, NULL); END//
DROP PROCEDURE IF EXISTS Load_DMS_5//
CREATE PROCEDURE Load_DMS_5(IN Cod TEXT) BEGIN CALL office_Giat_List(Cod, NULL); END//
DROP PROCEDURE IF EXISTS Load_DMS_17//
CREATE PROCEDURE Load_DMS_17(IN Cod TEXT) BEGIN CALL office_Giat_List(Cod, NULL); END//
DROP PROCEDURE IF EXISTS Load_DMS_14//
CREATE PROCEDURE Load_DMS_14(IN Cod TEXT) BEGIN CALL office_Giat_List(Cod, NULL); END//
-- 13: pick-up requests are the tickets in state 30.
DROP PROCEDURE IF EXISTS Load_DMS_13//
CREATE PROCEDURE Load_DMS_13(IN Cod TEXT) BEGIN CALL office_Giat_List(Cod, ' and T_Giat.TinhTrang=30'); END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 11 / 12: the districts / wards (T_Module) that have pick-up requests; Cod filters on
-- T_Giat (" and T_Giat.TinhTrang='30'") and for wards on T_Module.FK_ParentID (the district).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_11//
CREATE PROCEDURE Load_DMS_11(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT DISTINCT T_Module.PK_ID, T_Module.NoiDung FROM T_Module',
                    ' INNER JOIN T_Giat ON T_Giat.FK_Quan = T_Module.PK_ID WHERE 1=1 ', COALESCE(Cod, ''),
                    ' ORDER BY T_Module.NoiDung');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

DROP PROCEDURE IF EXISTS Load_DMS_12//
CREATE PROCEDURE Load_DMS_12(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT DISTINCT T_Module.PK_ID, T_Module.NoiDung FROM T_Module',
                    ' INNER JOIN T_Giat ON T_Giat.FK_Phuong = T_Module.PK_ID WHERE 1=1 ', COALESCE(Cod, ''),
                    ' ORDER BY T_Module.NoiDung');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 4 (EVTLog.GiatCT_Load_CT): a ticket's lines " and T_GiatCT.FK_ID=..", with the item's
-- code MaHang and unit DVT, in line order.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_4//
CREATE PROCEDURE Load_DMS_4(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT c.PK_ID, c.FK_ID, c.STT, h.MaHang, c.FK_MatHangID, c.GhiChu, h.DVT,',
                    ' COALESCE(c.SoLuong, 0) AS SoLuong, COALESCE(c.DonGia, 0) AS DonGia, COALESCE(c.ThanhTien, 0) AS ThanhTien',
                    ' FROM T_GiatCT c LEFT JOIN T_MatHang h ON h.PK_ID = c.FK_MatHangID) T_GiatCT',
                    ' WHERE 1=1 ', COALESCE(Cod, ''), ' ORDER BY STT');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- DelByID 4: one ticket line (the ticket's amount follows through the trigger).
DROP PROCEDURE IF EXISTS DelByID_4//
CREATE PROCEDURE DelByID_4(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_GiatCT WHERE T_GiatCT.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//

-- DelByID 5: a ticket with its lines.
DROP PROCEDURE IF EXISTS DelByID_5//
CREATE PROCEDURE DelByID_5(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_GiatCT WHERE T_GiatCT.FK_ID = PK_ID;
    DELETE FROM T_Giat WHERE T_Giat.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 7 / 8: rentals (T_THUE) of a customer " and FK_UserID=.." / of a point " and
-- FK_DiemID=..", with the item's code and name and the customer's name, newest first.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS office_Thue_List//
CREATE PROCEDURE office_Thue_List(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT t.PK_ID, h.MaHang, t.FK_HangID, t.NoiDung, h.TenHang AS TenMatHang,',
                    ' t.NgayLap, t.HanDung, COALESCE(t.DonGia, 0) AS DonGia, COALESCE(t.SoLuong, 0) AS SoLuong,',
                    ' COALESCE(t.ThanhTien, 0) AS ThanhTien, t.TinhTrang, t.NgayNhan, t.NgayTra, t.NgayTT,',
                    ' t.FK_UserID, u.DienThoai, u.TenGoi, t.FK_DiemID',
                    ' FROM T_THUE t LEFT JOIN T_MatHang h ON h.PK_ID = t.FK_HangID',
                    ' LEFT JOIN T_Users u ON u.PK_ID = t.FK_UserID) T_THUE WHERE 1=1 ', COALESCE(Cod, ''),
                    ' ORDER BY NgayLap DESC');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

DROP PROCEDURE IF EXISTS Load_DMS_7//
CREATE PROCEDURE Load_DMS_7(IN Cod TEXT) BEGIN CALL office_Thue_List(Cod); END//
DROP PROCEDURE IF EXISTS Load_DMS_8//
CREATE PROCEDURE Load_DMS_8(IN Cod TEXT) BEGIN CALL office_Thue_List(Cod); END//

-- ---------------------------------------------------------------------------------------------
-- Thue_ThanhToan (frm_ThueXe "Thanh toán"): the customer pays rental PK_ID: its amount ThanhTien
-- leaves his balance (ledger text NoiDung) and goes to the point's takings (T_Diem.SoTien, shown
-- by "Tìm kiếm"); the rental is dated paid (NgayTT). 2 when it is already paid or not found.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Thue_ThanhToan//
CREATE PROCEDURE Thue_ThanhToan(IN PK_ID VARCHAR(36), IN NoiDung TEXT)
proc: BEGIN
    DECLARE v_user INT;
    DECLARE v_diem INT;
    DECLARE v_tien DECIMAL(18,2);
    SELECT t.FK_UserID, t.FK_DiemID, COALESCE(t.ThanhTien, 0) INTO v_user, v_diem, v_tien
    FROM T_THUE t WHERE t.PK_ID = PK_ID AND t.NgayTT IS NULL;
    IF v_tien IS NULL THEN SELECT 2; LEAVE proc; END IF;
    UPDATE T_THUE t SET t.NgayTT = NOW() WHERE t.PK_ID = PK_ID;
    UPDATE T_Diem d SET d.SoTien = COALESCE(d.SoTien, 0) + v_tien WHERE d.PK_ID = v_diem;
    CALL kiosk_Users_PS(v_user, v_diem, NoiDung, 0, v_tien);
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Gửi đồ (frm_GiatTELVILIN): Edit_GuiDo_SSS saves the operator's edit of a deposit: the stored row
-- (GuiDoCmd.GetByID) with the receiver, state, cash on collection, date and storage fee PhiNhan
-- changed. 2 when the deposit does not exist. DelByID 51 deletes a deposit.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_GuiDo_SSS//
CREATE PROCEDURE Edit_GuiDo_SSS(
    IN PK_ID        VARCHAR(36),
    IN FK_UserGui   INT,
    IN FK_UserNhan  INT,
    IN FK_DiemID    INT,
    IN FK_Ngan      INT,
    IN FK_TuID      INT,
    IN NgayLap      DATETIME,
    IN NgayTT       DATETIME,
    IN ThuHo        DECIMAL(18,2),
    IN TinhTrang    INT,
    IN Huy          VARCHAR(255),
    IN ImgPath      VARCHAR(255),
    IN ChiuPhi      TINYINT,
    IN PhiNhan      DECIMAL(18,2),
    IN PhiGui       DECIMAL(18,2))
BEGIN
    UPDATE T_GuiDo t SET t.FK_UserGui = FK_UserGui, t.FK_UserNhan = FK_UserNhan, t.FK_DiemID = FK_DiemID,
        t.FK_Ngan = FK_Ngan, t.FK_TuID = FK_TuID, t.NgayLap = NgayLap, t.NgayTT = NgayTT, t.ThuHo = ThuHo,
        t.TinhTrang = TinhTrang, t.Huy = Huy, t.ImgPath = ImgPath, t.ChiuPhi = ChiuPhi, t.PhiNhan = PhiNhan,
        t.PhiGui = PhiGui
    WHERE t.PK_ID = PK_ID;
    SELECT IF(EXISTS (SELECT 1 FROM T_GuiDo t WHERE t.PK_ID = PK_ID), 100, 2);
END//

DROP PROCEDURE IF EXISTS DelByID_51//
CREATE PROCEDURE DelByID_51(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_GuiDo WHERE T_GuiDo.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//

-- ---------------------------------------------------------------------------------------------
-- NV_Chuyen_To_to (frm_GiatTELVILIN "Chuyển ..."): a drop made at the locker under the wrong
-- service is moved, keeping its key, point, compartment and date:
--   11 deposit (T_GuiDo 20/22) -> laundry ticket of its sender at the locker (T_Giat 20); the
--      compartment holds laundry (11);
--   12 laundry ticket at the locker (20) -> deposit (20) of the customer for himself; the
--      compartment opens with a new code (13).
-- 2 when the record is not in that state.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS NV_Chuyen_To_to//
CREATE PROCEDURE NV_Chuyen_To_to(IN PK_ID VARCHAR(36), IN LoaiID INT)
proc: BEGIN
    DECLARE v_ngan INT;
    IF LoaiID = 11 AND EXISTS (SELECT 1 FROM T_GuiDo t WHERE t.PK_ID = PK_ID AND t.TinhTrang IN (20, 22)) THEN
        INSERT INTO T_Giat (PK_ID, FK_UserID, FK_DiemID, FK_NganID, NgayLap, SoTien, TinhTrang)
        SELECT t.PK_ID, t.FK_UserGui, t.FK_DiemID, t.FK_TuID, t.NgayLap, 0, 20 FROM T_GuiDo t WHERE t.PK_ID = PK_ID;
        SELECT t.FK_TuID INTO v_ngan FROM T_GuiDo t WHERE t.PK_ID = PK_ID;
        DELETE FROM T_GuiDo WHERE T_GuiDo.PK_ID = PK_ID;
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 11, n.CodeOpen = NULL WHERE n.PK_ID = v_ngan;
        SELECT 100; LEAVE proc;
    END IF;
    IF LoaiID = 12 AND EXISTS (SELECT 1 FROM T_Giat t WHERE t.PK_ID = PK_ID AND t.TinhTrang = 20) THEN
        INSERT INTO T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_TuID, NgayLap, ThuHo, TinhTrang, ChiuPhi)
        SELECT t.PK_ID, t.FK_UserID, t.FK_UserID, t.FK_DiemID, t.FK_NganID, t.NgayLap, 0, 20, 0 FROM T_Giat t WHERE t.PK_ID = PK_ID;
        SELECT t.FK_NganID INTO v_ngan FROM T_Giat t WHERE t.PK_ID = PK_ID;
        DELETE FROM T_GiatCT WHERE T_GiatCT.FK_ID = PK_ID;
        DELETE FROM T_Giat WHERE T_Giat.PK_ID = PK_ID;
        IF v_ngan IS NOT NULL THEN CALL kiosk_Ngan_Code(v_ngan); END IF;
        SELECT 100; LEAVE proc;
    END IF;
    SELECT 2;
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 18 / 19 / 23: deliveries (T_SHIP), pick-ups (T_LayDoShip) and outside deliveries
-- (T_SHIP_V2) of a point. 18 and 19 get the bare point id, 23 " and FK_DiemID=..". Besides the
-- columns: NguoiGui / Shiper / ShLap are the phones of sender, courier and pick-up courier.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_18//
CREATE PROCEDURE Load_DMS_18(IN Cod TEXT)
BEGIN
    SELECT s.PK_SHIP, ug.DienThoai AS NguoiGui, s.FK_UserSendI, us.DienThoai AS Shiper, s.FK_UserShip,
           s.NguoiNhan, s.DTNhan, s.NoiNhan, s.MoTa, s.NgayGui, s.NgayNhan, s.NgayGiao,
           COALESCE(s.Phi, 0) AS Phi, COALESCE(s.ThuHo, 0) AS ThuHo, COALESCE(s.Coc, 0) AS Coc, s.TinhTrang,
           s.FK_DiemID, s.FK_NganID
    FROM T_SHIP s LEFT JOIN T_Users ug ON ug.PK_ID = s.FK_UserSendI LEFT JOIN T_Users us ON us.PK_ID = s.FK_UserShip
    WHERE s.FK_DiemID = CAST(NULLIF(TRIM(Cod), '') AS SIGNED) ORDER BY s.NgayGui DESC;
END//

DROP PROCEDURE IF EXISTS Load_DMS_19//
CREATE PROCEDURE Load_DMS_19(IN Cod TEXT)
BEGIN
    SELECT s.PK_SHIP, ug.DienThoai AS NguoiGui, s.FK_UserSendI, us.DienThoai AS Shiper, s.FK_UserShip,
           s.NguoiNhan, s.DTNhan, s.NoiNhan, s.MoTa, s.NgayGui, s.NgayNhan, s.NgayGiao,
           COALESCE(s.Phi, 0) AS Phi, COALESCE(s.ThuHo, 0) AS ThuHo, COALESCE(s.Coc, 0) AS Coc, s.TinhTrang,
           s.FK_DiemID, s.FK_NganID
    FROM T_LayDoShip s LEFT JOIN T_Users ug ON ug.PK_ID = s.FK_UserSendI LEFT JOIN T_Users us ON us.PK_ID = s.FK_UserShip
    WHERE s.FK_DiemID = CAST(NULLIF(TRIM(Cod), '') AS SIGNED) ORDER BY s.NgayGui DESC;
END//

DROP PROCEDURE IF EXISTS Load_DMS_23//
CREATE PROCEDURE Load_DMS_23(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT s.PK_SHIP, ug.DienThoai AS NguoiGui, s.FK_UserSendI, us.DienThoai AS Shiper,',
                    ' s.FK_UserShip, ul.DienThoai AS ShLap, COALESCE(s.FK_ShipLay, 0) AS FK_ShipLay,',
                    ' s.NguoiGiao, s.DTGiao, s.NoiGiao, s.NguoiNhan, s.DTNhan, s.NoiNhan, s.MoTa,',
                    ' s.NgayGui, s.NgayLayHang, s.NgayNhan, s.NgayGiao, COALESCE(s.Phi, 0) AS Phi,',
                    ' COALESCE(s.ThuHo, 0) AS ThuHo, COALESCE(s.TraHo, 0) AS TraHo, COALESCE(s.Coc, 0) AS Coc,',
                    ' s.TinhTrang, s.TrangThai, s.FK_DiemID',
                    ' FROM T_SHIP_V2 s LEFT JOIN T_Users ug ON ug.PK_ID = s.FK_UserSendI',
                    ' LEFT JOIN T_Users us ON us.PK_ID = s.FK_UserShip LEFT JOIN T_Users ul ON ul.PK_ID = s.FK_ShipLay) T_SHIP_V2',
                    ' WHERE 1=1 ', COALESCE(Cod, ''), ' ORDER BY NgayGui DESC');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_SHIP_V2 (frm_GiatTELVILIN "Ship ngoài"): saves the operator's edit of an outside delivery,
-- an upsert on PK_SHIP that keeps the point (the screen does not send it). FK_UserSendI and
-- FK_UserShip come as strings ('' = none). NoiDung1/NoiDung2 are accepted and not used.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_SHIP_V2//
CREATE PROCEDURE Edit_SHIP_V2(
    IN PK_SHIP       VARCHAR(36),
    IN Coc           DECIMAL(18,2),
    IN DTNhan        VARCHAR(255),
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
    IN DTGiao        VARCHAR(255),
    IN NguoiGiao     VARCHAR(255),
    IN NoiGiao       VARCHAR(255),
    IN TraHo         DECIMAL(18,2),
    IN FK_ShipLay    INT,
    IN TrangThai     INT,
    IN NgayLayHang   DATETIME,
    IN NoiDung1      TEXT,
    IN NoiDung2      TEXT)
proc: BEGIN
    DECLARE v_gui INT DEFAULT CAST(NULLIF(TRIM(FK_UserSendI), '') AS SIGNED);
    DECLARE v_ship INT DEFAULT CAST(NULLIF(TRIM(FK_UserShip), '') AS SIGNED);
    IF PK_SHIP IS NULL OR PK_SHIP = '' THEN SELECT 2; LEAVE proc; END IF;
    INSERT INTO T_SHIP_V2 (PK_SHIP, Coc, DTNhan, FK_UserSendI, FK_UserShip, MoTa, NgayGiao, NgayGui, NgayNhan,
                           NguoiNhan, NoiNhan, Phi, ThuHo, TinhTrang, DTGiao, NguoiGiao, NoiGiao, TraHo,
                           FK_ShipLay, TrangThai, NgayLayHang)
    VALUES (PK_SHIP, Coc, DTNhan, v_gui, v_ship, MoTa, NgayGiao, NgayGui, NgayNhan, NguoiNhan, NoiNhan, Phi,
            ThuHo, TinhTrang, DTGiao, NguoiGiao, NoiGiao, TraHo, FK_ShipLay, TrangThai, NgayLayHang)
    ON DUPLICATE KEY UPDATE Coc = VALUES(Coc), DTNhan = VALUES(DTNhan), FK_UserSendI = VALUES(FK_UserSendI),
        FK_UserShip = VALUES(FK_UserShip), MoTa = VALUES(MoTa), NgayGiao = VALUES(NgayGiao),
        NgayGui = VALUES(NgayGui), NgayNhan = VALUES(NgayNhan), NguoiNhan = VALUES(NguoiNhan),
        NoiNhan = VALUES(NoiNhan), Phi = VALUES(Phi), ThuHo = VALUES(ThuHo), TinhTrang = VALUES(TinhTrang),
        DTGiao = VALUES(DTGiao), NguoiGiao = VALUES(NguoiGiao), NoiGiao = VALUES(NoiGiao),
        TraHo = VALUES(TraHo), FK_ShipLay = VALUES(FK_ShipLay), TrangThai = VALUES(TrangThai),
        NgayLayHang = VALUES(NgayLayHang);
    SELECT 100;
END//

-- DelByID 80 / 81 / 12: a delivery / pick-up / outside delivery.
DROP PROCEDURE IF EXISTS DelByID_80//
CREATE PROCEDURE DelByID_80(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_SHIP WHERE T_SHIP.PK_SHIP = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//
DROP PROCEDURE IF EXISTS DelByID_81//
CREATE PROCEDURE DelByID_81(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_LayDoShip WHERE T_LayDoShip.PK_SHIP = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//
DROP PROCEDURE IF EXISTS DelByID_12//
CREATE PROCEDURE DelByID_12(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_SHIP_V2 WHERE T_SHIP_V2.PK_SHIP = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 25 (AppEnums.DataSetIndex.LoadGDONE): charity slips (T_TUTHIEN) " and NgayPS.. and
-- FK_DiemID=..", with the customer's phone and name and the compartment (NganTu). DelByID 14.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_25//
CREATE PROCEDURE Load_DMS_25(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT t.PK_ID, t.FK_UserID, u.DienThoai, u.TenGoi, t.FK_NganTuID, n.MaNgan AS NganTu,',
                    ' t.NgayPS, t.NgayTT, t.TinhTrang, t.FK_DiemID FROM T_TUTHIEN t',
                    ' LEFT JOIN T_Users u ON u.PK_ID = t.FK_UserID LEFT JOIN T_Diem_Ngan n ON n.PK_ID = t.FK_NganTuID) T_TUTHIEN',
                    ' WHERE 1=1 ', COALESCE(Cod, ''), ' ORDER BY NgayPS DESC');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

DROP PROCEDURE IF EXISTS DelByID_14//
CREATE PROCEDURE DelByID_14(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_TUTHIEN WHERE T_TUTHIEN.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 26 (AppEnums.DataSetIndex.LoadGDA): deposits still waiting (" and T_GuiDo.TinhTrang=20
-- and T_GuiDo.NgayLap<.."): Tu the compartment's name, MaDiem the station, and the receiver.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_26//
CREATE PROCEDURE Load_DMS_26(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT g.PK_ID, d.MaDiem, n.NoiDung AS Tu, g.NgayLap, g.TinhTrang, g.FK_DiemID,',
                    ' g.FK_UserNhan, un.DienThoai AS NguoiNhan, un.TenGoi AS TenNguoiNhan FROM T_GuiDo g',
                    ' LEFT JOIN T_Diem_Ngan n ON n.PK_ID = g.FK_TuID LEFT JOIN T_Diem d ON d.PK_ID = g.FK_DiemID',
                    ' LEFT JOIN T_Users un ON un.PK_ID = g.FK_UserNhan) T_GuiDo WHERE 1=1 ', COALESCE(Cod, ''),
                    ' ORDER BY NgayLap');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- frm_TienVe. Load_DMS 20 (mEnum.GetData.ALL_NAPSUA): cash put in at the points (T_Diem_Tien)
-- " and T_Diem_Tien.NgayNap..": DonGia is the amount of the row (the screen turns it into its
-- SoTien column, so no SoTien is returned). Load_DMS 21 (ALL_CK): bank transfers (A_Payments)
-- " and NgayNap.. and TinhTrang in(..)". DelByID 20 (KP_DB_Table.A_Payments), 21 (T_Diem_Tien),
-- 22 (T_PhatSinhTien: the balance movements of the "Tổng hợp PS" tab, T_Users_PS).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_20//
CREATE PROCEDURE Load_DMS_20(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT t.PK_ID, t.NgayNap, d.MaDiem, u.DienThoai, u.TenGoi, t.GhiChu, t.SoLuong,',
                    ' COALESCE(t.SoTien, t.DonGia * t.SoLuong, 0) AS DonGia, t.TinhTrang FROM T_Diem_Tien t',
                    ' LEFT JOIN T_Diem d ON d.PK_ID = t.FK_DiemID LEFT JOIN T_Users u ON u.PK_ID = t.FK_UserID) T_Diem_Tien',
                    ' WHERE 1=1 ', COALESCE(Cod, ''), ' ORDER BY NgayNap DESC');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

DROP PROCEDURE IF EXISTS Load_DMS_21//
CREATE PROCEDURE Load_DMS_21(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT p.PK_ID, p.NgayNap, u.DienThoai, u.TenGoi, COALESCE(p.SoTien, 0) AS SoTien,',
                    ' p.TinhTrang, p.GhiChu FROM A_Payments p LEFT JOIN T_Users u ON u.PK_ID = p.FK_UserID) A_Payments',
                    ' WHERE 1=1 ', COALESCE(Cod, ''), ' ORDER BY NgayNap DESC');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

DROP PROCEDURE IF EXISTS DelByID_20//
CREATE PROCEDURE DelByID_20(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM A_Payments WHERE A_Payments.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//
DROP PROCEDURE IF EXISTS DelByID_21//
CREATE PROCEDURE DelByID_21(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_Diem_Tien WHERE T_Diem_Tien.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//
DROP PROCEDURE IF EXISTS DelByID_22//
CREATE PROCEDURE DelByID_22(IN PK_ID VARCHAR(36))
BEGIN
    DELETE FROM T_Users_PS WHERE T_Users_PS.PK_ID = PK_ID;
    SELECT IF(ROW_COUNT() > 0, 100, 2);
END//

-- ---------------------------------------------------------------------------------------------
-- Revenue reports (frm_THDT; TuNgay / DenNgay 'yyyy/MM/dd', DenNgay already the day after the
-- range). Each order counts at its point on its date: deposits T_GuiDo (NgayLap; SL_Gui, PhiGui
-- the sending fee, PhiLuuDo the storage fee PhiNhan), laundry T_Giat (NgayLap; SL_Giat, Tu_Giat
-- the amount of tickets collected and paid at the locker (42), Gi_Giat that of tickets not yet
-- collected), deliveries T_SHIP (NgayGui; SL_ShiDi, Tu_ShiDi the fee Phi, Gi_ShiDi the cash on
-- delivery ThuHo), pick-ups T_LayDoShip (NgayGui; Sl_ShiVe, Tu_ShiVe, Gi_ShiVe likewise), cash
-- put in T_Diem_Tien (NgayNap; TienNap). Cong ("Cộng tủ") = what the locker earned: PhiGui +
-- PhiLuuDo + Tu_Giat + Tu_ShiDi + Tu_ShiVe.
--   BC_THDoanhThu: one row per point (MaDiem, Tu = its address), SL_User its users now.
--   BC_CTDiem (FK_Diem): one row per day of that point; MaDiem is the day.
--   BC_SL_Don_Diem (FK_Diem): one row per user of that point: MaDiem phone, Tu name, DiaChi
--   address, SL_User 1 (the total counts the users).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS office_BC//
CREATE PROCEDURE office_BC(IN p_Tu VARCHAR(20), IN p_Den VARCHAR(20), IN p_Diem VARCHAR(20), IN p_Mode INT)
BEGIN
    DECLARE v_tu DATETIME DEFAULT CAST(REPLACE(p_Tu, '/', '-') AS DATETIME);
    DECLARE v_den DATETIME DEFAULT CAST(REPLACE(p_Den, '/', '-') AS DATETIME);
    DECLARE v_diem INT DEFAULT CAST(NULLIF(TRIM(p_Diem), '') AS SIGNED);
    DROP TEMPORARY TABLE IF EXISTS bc_ev;
    CREATE TEMPORARY TABLE bc_ev (d INT, ngay DATE, u INT, k CHAR(1), a DECIMAL(18,2), b DECIMAL(18,2));
    INSERT INTO bc_ev SELECT FK_DiemID, DATE(NgayLap), FK_UserGui, 'G', COALESCE(PhiGui, 0), COALESCE(PhiNhan, 0)
        FROM T_GuiDo WHERE NgayLap >= v_tu AND NgayLap < v_den;
    INSERT INTO bc_ev SELECT FK_DiemID, DATE(NgayLap), FK_UserID, 'L', IF(TinhTrang = 42, COALESCE(SoTien, 0), 0),
        IF(TinhTrang = 42, 0, COALESCE(SoTien, 0)) FROM T_Giat WHERE NgayLap >= v_tu AND NgayLap < v_den;
    INSERT INTO bc_ev SELECT FK_DiemID, DATE(NgayGui), FK_UserSendI, 'D', COALESCE(Phi, 0), COALESCE(ThuHo, 0)
        FROM T_SHIP WHERE NgayGui >= v_tu AND NgayGui < v_den;
    INSERT INTO bc_ev SELECT FK_DiemID, DATE(NgayGui), FK_UserSendI, 'V', COALESCE(Phi, 0), COALESCE(ThuHo, 0)
        FROM T_LayDoShip WHERE NgayGui >= v_tu AND NgayGui < v_den;
    INSERT INTO bc_ev SELECT FK_DiemID, DATE(NgayNap), FK_UserID, 'N', COALESCE(SoTien, 0), 0
        FROM T_Diem_Tien WHERE NgayNap >= v_tu AND NgayNap < v_den;
    IF p_Mode <> 0 THEN DELETE FROM bc_ev WHERE NOT (d <=> v_diem); END IF;

    DROP TEMPORARY TABLE IF EXISTS bc_sum;
    CREATE TEMPORARY TABLE bc_sum (kd INT, kn DATE, ku INT, SL_Gui INT, PhiGui DECIMAL(18,2), PhiLuuDo DECIMAL(18,2),
        SL_Giat INT, Tu_Giat DECIMAL(18,2), Gi_Giat DECIMAL(18,2), SL_ShiDi INT, Tu_ShiDi DECIMAL(18,2),
        Gi_ShiDi DECIMAL(18,2), Sl_ShiVe INT, Tu_ShiVe DECIMAL(18,2), Gi_ShiVe DECIMAL(18,2), TienNap DECIMAL(18,2));
    INSERT INTO bc_sum
    SELECT IF(p_Mode = 0, d, NULL), IF(p_Mode = 1, ngay, NULL), IF(p_Mode = 2, u, NULL),
           SUM(k = 'G'), SUM(IF(k = 'G', a, 0)), SUM(IF(k = 'G', b, 0)),
           SUM(k = 'L'), SUM(IF(k = 'L', a, 0)), SUM(IF(k = 'L', b, 0)),
           SUM(k = 'D'), SUM(IF(k = 'D', a, 0)), SUM(IF(k = 'D', b, 0)),
           SUM(k = 'V'), SUM(IF(k = 'V', a, 0)), SUM(IF(k = 'V', b, 0)),
           SUM(IF(k = 'N', a, 0))
    FROM bc_ev GROUP BY 1, 2, 3;

    DROP TEMPORARY TABLE IF EXISTS bc_kq;
    CREATE TEMPORARY TABLE bc_kq (MaDiem VARCHAR(255), Tu VARCHAR(255), DiaChi VARCHAR(255), SL_Gui INT,
        PhiGui DECIMAL(18,2), PhiLuuDo DECIMAL(18,2), SL_Giat INT, Tu_Giat DECIMAL(18,2), Gi_Giat DECIMAL(18,2),
        SL_ShiDi INT, Tu_ShiDi DECIMAL(18,2), Gi_ShiDi DECIMAL(18,2), Sl_ShiVe INT, Tu_ShiVe DECIMAL(18,2),
        Gi_ShiVe DECIMAL(18,2), Cong DECIMAL(18,2), TienNap DECIMAL(18,2), SL_User INT, GhiChu VARCHAR(255), kn DATE);
    IF p_Mode = 0 THEN
        INSERT INTO bc_kq SELECT d.MaDiem, d.DiaChi, d.DiaChi, s.SL_Gui, s.PhiGui, s.PhiLuuDo, s.SL_Giat, s.Tu_Giat,
            s.Gi_Giat, s.SL_ShiDi, s.Tu_ShiDi, s.Gi_ShiDi, s.Sl_ShiVe, s.Tu_ShiVe, s.Gi_ShiVe, 0, s.TienNap,
            (SELECT COUNT(*) FROM T_Users u WHERE u.FK_DienID = d.PK_ID), NULL, NULL
        FROM T_Diem d LEFT JOIN bc_sum s ON s.kd = d.PK_ID ORDER BY d.MaDiem;
    ELSEIF p_Mode = 1 THEN
        INSERT INTO bc_kq SELECT NULL, NULL, NULL, s.SL_Gui, s.PhiGui, s.PhiLuuDo, s.SL_Giat, s.Tu_Giat,
            s.Gi_Giat, s.SL_ShiDi, s.Tu_ShiDi, s.Gi_ShiDi, s.Sl_ShiVe, s.Tu_ShiVe, s.Gi_ShiVe, 0, s.TienNap,
            NULL, NULL, s.kn
        FROM bc_sum s ORDER BY s.kn;
    ELSE
        INSERT INTO bc_kq SELECT u.DienThoai, u.TenGoi, u.DiaChi, s.SL_Gui, s.PhiGui, s.PhiLuuDo, s.SL_Giat, s.Tu_Giat,
            s.Gi_Giat, s.SL_ShiDi, s.Tu_ShiDi, s.Gi_ShiDi, s.Sl_ShiVe, s.Tu_ShiVe, s.Gi_ShiVe, 0, s.TienNap,
            1, NULL, NULL
        FROM T_Users u LEFT JOIN bc_sum s ON s.ku = u.PK_ID WHERE u.FK_DienID = p_Diem ORDER BY u.DienThoai;
    END IF;
    UPDATE bc_kq SET Cong = COALESCE(PhiGui, 0) + COALESCE(PhiLuuDo, 0) + COALESCE(Tu_Giat, 0)
        + COALESCE(Tu_ShiDi, 0) + COALESCE(Tu_ShiVe, 0);
    IF p_Mode = 1 THEN
        SELECT kn AS MaDiem, Tu, DiaChi, SL_Gui, PhiGui, PhiLuuDo, SL_Giat, Tu_Giat, Gi_Giat, SL_ShiDi, Tu_ShiDi,
               Gi_ShiDi, Sl_ShiVe, Tu_ShiVe, Gi_ShiVe, Cong, TienNap, SL_User, GhiChu FROM bc_kq ORDER BY kn;
    ELSE
        SELECT MaDiem, Tu, DiaChi, SL_Gui, PhiGui, PhiLuuDo, SL_Giat, Tu_Giat, Gi_Giat, SL_ShiDi, Tu_ShiDi,
               Gi_ShiDi, Sl_ShiVe, Tu_ShiVe, Gi_ShiVe, Cong, TienNap, SL_User, GhiChu FROM bc_kq;
    END IF;
    DROP TEMPORARY TABLE bc_ev;
    DROP TEMPORARY TABLE bc_sum;
    DROP TEMPORARY TABLE bc_kq;
END//

DROP PROCEDURE IF EXISTS BC_THDoanhThu//
CREATE PROCEDURE BC_THDoanhThu(IN TuNgay VARCHAR(20), IN DenNgay VARCHAR(20))
BEGIN CALL office_BC(TuNgay, DenNgay, NULL, 0); END//
DROP PROCEDURE IF EXISTS BC_CTDiem//
CREATE PROCEDURE BC_CTDiem(IN TuNgay VARCHAR(20), IN DenNgay VARCHAR(20), IN FK_Diem VARCHAR(20))
BEGIN CALL office_BC(TuNgay, DenNgay, FK_Diem, 1); END//
DROP PROCEDURE IF EXISTS BC_SL_Don_Diem//
CREATE PROCEDURE BC_SL_Don_Diem(IN TuNgay VARCHAR(20), IN DenNgay VARCHAR(20), IN FK_Diem VARCHAR(20))
BEGIN CALL office_BC(TuNgay, DenNgay, FK_Diem, 2); END//

-- ---------------------------------------------------------------------------------------------
-- BC_TinhTrangNgan (frm_TTNgan): every compartment's state now: MaDiem the station, SoNgan its
-- "board-lock", TenNgan its name, KichCo its size, TinhTrang its state code, SL_Do the orders
-- waiting in it (deposits 20/22, laundry 20/41, deliveries, pick-ups), TuNgay the oldest of them,
-- SoNgay the days since then, SoTien the compartment's amount. Cod and LoaiID are not used.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS BC_TinhTrangNgan//
CREATE PROCEDURE BC_TinhTrangNgan(IN Cod TEXT, IN LoaiID VARCHAR(20))
BEGIN
    -- SL_Do goes through an INT column, as office_BC's counts do: a count (cast or not) is a BIGINT,
    -- which the report's grand total leaves out.
    DROP TEMPORARY TABLE IF EXISTS bc_ngan;
    CREATE TEMPORARY TABLE bc_ngan (SL_Do INT)
    SELECT d.MaDiem, n.MaNgan AS SoNgan, n.NoiDung AS TenNgan, s.Ten1 AS KichCo, n.TinhTrang,
           COUNT(w.ngay) AS SL_Do, MIN(w.ngay) AS TuNgay,
           CAST(COALESCE(DATEDIFF(NOW(), MIN(w.ngay)), 0) AS INT) AS SoNgay, COALESCE(n.SoTien, 0) AS SoTien
    FROM T_Diem_Ngan n LEFT JOIN T_Diem d ON d.PK_ID = n.FK_DiemID LEFT JOIN T_TSTC s ON s.PK_ID = n.LoaiNgan
    LEFT JOIN (SELECT FK_TuID AS ngan, NgayLap AS ngay FROM T_GuiDo WHERE TinhTrang IN (20, 22)
               UNION ALL SELECT FK_NganID, NgayLap FROM T_Giat WHERE TinhTrang IN (20, 41)
               UNION ALL SELECT FK_NganID, NgayGui FROM T_SHIP WHERE TinhTrang = 20
               UNION ALL SELECT FK_NganID, NgayGui FROM T_LayDoShip WHERE TinhTrang IN (14, 41)) w ON w.ngan = n.PK_ID
    GROUP BY n.PK_ID, d.MaDiem, n.MaNgan, n.NoiDung, s.Ten1, n.TinhTrang, n.SoTien;
    SELECT MaDiem, SoNgan, TenNgan, KichCo, TinhTrang, SL_Do, TuNgay, SoNgay, SoTien FROM bc_ngan ORDER BY MaDiem, SoNgan;
    DROP TEMPORARY TABLE bc_ngan;
END//

DELIMITER ;
