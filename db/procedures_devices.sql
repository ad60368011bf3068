-- Smart-locker database: the procedures of the back office's device screen frm_DieuKhien
-- (001_Welvidor/src/Welvidor/ThietBi), whose station loop keeps the station
-- marked online and opens the compartments queued for a remote open. Its cash step calls
-- Edit_Diem_Tien and Load_DMS 9 (procedures_money.sql).
--
-- Remote-open queue (frm_Talmevia.cs TINH_TRANG): a compartment with Khoa 3 (MO, open asked for)
-- and TinhTrang 10 is opened by the loop and set to TinhTrang 11; once the board reads its door shut
-- again it gets Khoa 2 (KHOA, locked).

SET NAMES utf8mb4;

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Edit_Diem_Onlie: the station loop's heartbeat (every 6 minutes): PK_ID is the station
-- (T_Diem.PK_ID), FK_UserID the operator running the loop. Sets the station's last-seen time
-- T_Diem.NgayOnline to now. Returns 100, or 0 when there is no such station.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Edit_Diem_Onlie//
CREATE PROCEDURE Edit_Diem_Onlie(IN PK_ID VARCHAR(36), IN FK_UserID INT)
BEGIN
    UPDATE T_Diem d SET d.NgayOnline = NOW() WHERE d.PK_ID = PK_ID;
    IF ROW_COUNT() > 0 THEN SELECT 100; ELSE SELECT 0; END IF;
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 10: a station's compartments in the remote-open queue, oldest first. Cod is
-- " and FK_DiemID='<station>' and Khoa='3' and TinhTrang=10" (to be opened) or "...=11" (opened,
-- waiting for the door to be shut); the loop reads PK_ID and MaNgan ("board-lock").
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_10//
CREATE PROCEDURE Load_DMS_10(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT PK_ID, MaNgan FROM T_Diem_Ngan WHERE 1=1 ', COALESCE(Cod, ''), ' ORDER BY PK_ID');
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

DELIMITER ;
