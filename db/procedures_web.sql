-- Smart-locker database: the procedure behind the back office's barcode screen
-- (001_Welvidor/src/KEEPING/Admin/frm_GeneratorBarcode.cs).
--
-- Barcode(PK_ID, MaVV): the user's login barcode as the first value of its one result set
-- (frm_GeneratorBarcode reads Tables[0].Rows[0][0], writes it to Barcode.txt for BarCodeGenerate.exe and
-- mails the picture). The kiosk signs a user in by T_Users.MaVach when the scanned code has 6 or 12
-- characters (007 frm_Main.WB_ReadBarcode) and afterwards replaces it with a GUID unless MaVuViec is
-- 100/101 (the screen's "fixed code" button sets 100, "automatic" sets 0). So: a user whose MaVach is a
-- code of 6 or 12 characters gets that code; any other user (no code, or a GUID left by a sign-in) gets
-- a new unique 12-digit code, stored in MaVach. MaVV 1 (the only value the screen sends) asks for this;
-- no row when there is no such user.

SET NAMES utf8mb4;

DELIMITER //

DROP PROCEDURE IF EXISTS Barcode//
CREATE PROCEDURE Barcode(IN PK_ID VARCHAR(36), IN MaVV INT)
BEGIN
    DECLARE v_code VARCHAR(255);
    DECLARE v_found INT DEFAULT 0;
    SELECT COUNT(*), MAX(u.MaVach) INTO v_found, v_code FROM T_Users u WHERE u.PK_ID = PK_ID;
    IF v_found > 0 THEN
        IF COALESCE(CHAR_LENGTH(v_code), 0) NOT IN (6, 12) THEN
            REPEAT
                SET v_code = CAST(FLOOR(100000000000 + RAND() * 899999999999) AS CHAR);
            UNTIL NOT EXISTS (SELECT 1 FROM T_Users x WHERE x.MaVach = v_code) END REPEAT;
            UPDATE T_Users u SET u.MaVach = v_code WHERE u.PK_ID = PK_ID;
        END IF;
        SELECT v_code AS MaVach;
    END IF;
END//

DELIMITER ;
