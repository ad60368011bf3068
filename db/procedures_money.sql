-- Cash put into a station's note acceptor (kiosk frm_NapTien, back office frm_DieuKhien /
-- uct_NapTien / New/frm_NapTien) and the station's denominations it is valued by.
-- A denomination is a T_Module row of LoaiID 3 (MENH_GIA) whose NoiDung is the value; a station
-- takes it through a T_ModuleUser row of LoaiID 1 with FK_UserID = the station id and Notes = the
-- acceptor's channel code.

SET NAMES utf8mb4;

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 9: a station's denominations. Cod is " and FK_UserID='<station>' and
-- T_ModuleUser.LoaiID=1"; the screens read FK_ModuleID, Notes (the channel) and NoiDung (the
-- value) and add SoLuong, SoTien and DonGia themselves, so only the three are returned (the
-- kiosk's grid shows every column).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_9//
CREATE PROCEDURE Load_DMS_9(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT T_ModuleUser.FK_ModuleID, T_ModuleUser.Notes, T_Module.NoiDung',
                    ' FROM T_ModuleUser INNER JOIN T_Module ON T_Module.PK_ID = T_ModuleUser.FK_ModuleID',
                    ' WHERE 1=1 ', COALESCE(Cod, ''), ' ORDER BY T_Module.STT, T_ModuleUser.Notes');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- Edit_Diem_Tien: one cash-in row (T_Diem_Tien) with a server-made key and the server's time.
-- DonGia is the denomination's value; SoTien, when not sent (back office), is SoLuong notes of it.
-- A customer's cash (FK_UserID set) goes onto his balance with a ledger line (GhiChu), since the
-- kiosk's screen raises the balance only on itself. Returns 100, or 0 for an unknown denomination.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Diem_Tien//
CREATE PROCEDURE Edit_Diem_Tien(
    IN PK_ID        VARCHAR(36),
    IN FK_DiemID    INT,
    IN FK_MenhGiaID VARCHAR(36),
    IN FK_UserID    INT,
    IN GhiChu       TEXT,
    IN NgayNap      DATETIME,
    IN TinhTrang    INT,
    IN SoLuong      INT,
    IN SoTien       DECIMAL(18,2))
BEGIN
    DECLARE v_gia DECIMAL(18,2);
    DECLARE v_sl INT DEFAULT COALESCE(SoLuong, 1);
    DECLARE v_tien DECIMAL(18,2);
    SELECT CAST(m.NoiDung AS DECIMAL(18,2)) INTO v_gia FROM T_Module m
    WHERE m.PK_ID = FK_MenhGiaID LIMIT 1;
    IF v_gia IS NULL THEN
        SELECT 0;
    ELSE
        SET v_tien = COALESCE(SoTien, v_sl * v_gia);
        INSERT INTO T_Diem_Tien (PK_ID, FK_DiemID, NgayNap, FK_UserID, GhiChu, TinhTrang, FK_MenhGiaID,
                                 SoLuong, SoTien, DonGia)
        VALUES (UUID(), FK_DiemID, NOW(), FK_UserID, GhiChu, COALESCE(TinhTrang, 2), FK_MenhGiaID,
                v_sl, v_tien, v_gia);
        CALL kiosk_Users_PS(FK_UserID, FK_DiemID, GhiChu, v_tien, 0);
        SELECT 100;
    END IF;
END//

DELIMITER ;

-- rows a fresh install needs for the note acceptor: the six VND notes (T_Module LoaiID 3) and
-- station 1 taking them on channels 1..6 (T_ModuleUser LoaiID 1).
INSERT IGNORE INTO T_Module (PK_ID, Ma, NoiDung, STT, FK_ParentID, LoaiID) VALUES
 ('MG-10000',  'MG10000',  '10000',  1, NULL, 3),
 ('MG-20000',  'MG20000',  '20000',  2, NULL, 3),
 ('MG-50000',  'MG50000',  '50000',  3, NULL, 3),
 ('MG-100000', 'MG100000', '100000', 4, NULL, 3),
 ('MG-200000', 'MG200000', '200000', 5, NULL, 3),
 ('MG-500000', 'MG500000', '500000', 6, NULL, 3);
INSERT IGNORE INTO T_ModuleUser (PK_ID, FK_UserID, FK_ModuleID, LoaiID, Notes) VALUES
 ('MU-1-10000',  1, 'MG-10000',  1, '1'),
 ('MU-1-20000',  1, 'MG-20000',  1, '2'),
 ('MU-1-50000',  1, 'MG-50000',  1, '3'),
 ('MU-1-100000', 1, 'MG-100000', 1, '4'),
 ('MU-1-200000', 1, 'MG-200000', 1, '5'),
 ('MU-1-500000', 1, 'MG-500000', 1, '6');
