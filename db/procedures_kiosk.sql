-- Smart-locker database: the procedures the kiosk's customer screens call (007_dalsaTec/src/NghiepVu)
-- and the list codes of the dispatchers Load_DMS / sv_GetList they use.
--
-- Conventions as in procedures.sql: IN parameters named as the callers' Entity names, the integer
-- result is a final single SELECT (100 = done, 2 = nothing done: no such record in the state the
-- screen listed it in, -10 = the receiver's balance is too low). The screens check the balance
-- before they call and then debit their own copy of it by the same amount, so a procedure moves
-- exactly that amount.
--
-- States used here (frm_Talmevia.cs TINH_TRANG and the screens' filters):
--   T_Diem_Ngan.TinhTrang  10 free, 11 laundry in it, 12 a ship order in it, 13 a parcel that opens
--                          with CodeOpen (Frm_Keybourd.cs), 25 rented (left as it is)
--   T_GuiDo.TinhTrang      3 order waiting for its sender's drop, 20 deposited at the kiosk, 22 dropped
--                          by a signed-in sender, 42 collected
--   T_Giat.TinhTrang       20 dropped, -20 charity, 21 taken by the sales staff, 41 clean in the
--                          locker, 42 collected by the customer
--   T_SHIP.TinhTrang       0 waiting for the sender's drop, 20 in the locker, 40 taken by the courier
--   T_LayDoShip.TinhTrang  40 waiting for the courier, 41 dropped by him, to be collected (Edit_LayDoShip
--                          stores his 14 so), 42 collected
-- Money moves through kiosk_Users_PS: the balance T_Users.SoDu and one line of the ledger
-- T_Users_PS whose text is the one the screen sends for that amount.

SET NAMES utf8mb4;

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- kiosk_Users_PS: adds Tang and takes Giam from a user's balance and writes the ledger line (with
-- the balance after it). Nothing when both amounts are 0 or there is no user.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS kiosk_Users_PS//
CREATE PROCEDURE kiosk_Users_PS(IN p_User INT, IN p_Diem INT, IN p_NoiDung TEXT,
                                IN p_Tang DECIMAL(18,2), IN p_Giam DECIMAL(18,2))
BEGIN
    IF p_User IS NOT NULL AND (COALESCE(p_Tang, 0) <> 0 OR COALESCE(p_Giam, 0) <> 0) THEN
        UPDATE T_Users u SET u.SoDu = COALESCE(u.SoDu, 0) + COALESCE(p_Tang, 0) - COALESCE(p_Giam, 0)
        WHERE u.PK_ID = p_User;
        INSERT INTO T_Users_PS (PK_ID, FK_UserID, FK_DiemID, NgayLap, NoiDung, PSTang, PSGiam, SoDu, SoCho)
        SELECT UUID(), p_User, p_Diem, NOW(), p_NoiDung, COALESCE(p_Tang, 0), COALESCE(p_Giam, 0), u.SoDu, u.SoCho
        FROM T_Users u WHERE u.PK_ID = p_User;
    END IF;
END//

-- ---------------------------------------------------------------------------------------------
-- kiosk_Ngan_Code: puts a parcel into a compartment: TinhTrang 13 and a new 6-digit CodeOpen that
-- no other parcel of the station uses, the code the receiver types at the kiosk (frm_NhapMaTu).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS kiosk_Ngan_Code//
CREATE PROCEDURE kiosk_Ngan_Code(IN p_Ngan INT)
BEGIN
    DECLARE v_code VARCHAR(7);
    REPEAT
        SET v_code = CAST(100000 + FLOOR(RAND() * 900000) AS CHAR);
    UNTIL NOT EXISTS (SELECT 1 FROM T_Diem_Ngan n, T_Diem_Ngan m WHERE m.PK_ID = p_Ngan
                      AND n.FK_DiemID = m.FK_DiemID AND n.TinhTrang = 13 AND n.CodeOpen = v_code) END REPEAT;
    UPDATE T_Diem_Ngan n SET n.TinhTrang = 13, n.CodeOpen = v_code WHERE n.PK_ID = p_Ngan;
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 16: laundry tickets with their compartment and customer (frm_Home_02, frm_Sale,
-- frm_ChoDo): Cod filters on T_Giat.FK_DiemID / TinhTrang / FK_UserID / FK_SaleGiao.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_16//
CREATE PROCEDURE Load_DMS_16(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT T_Giat.*, n.MaNgan, n.NoiDung, u.TenGoi, u.DienThoai, u.Email FROM T_Giat',
                    ' LEFT JOIN T_Diem_Ngan n ON n.PK_ID = T_Giat.FK_NganID',
                    ' LEFT JOIN T_Users u ON u.PK_ID = T_Giat.FK_UserID) T_Giat WHERE 1=1 ', COALESCE(Cod, ''));
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- Load_DMS 28: parcels left too long (frm_Main.send_Notifile): Tu is the compartment's name,
-- MaDiem the station's code.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Load_DMS_28//
CREATE PROCEDURE Load_DMS_28(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT T_GuiDo.*, n.NoiDung AS Tu, d.MaDiem FROM T_GuiDo',
                    ' LEFT JOIN T_Diem_Ngan n ON n.PK_ID = T_GuiDo.FK_TuID',
                    ' LEFT JOIN T_Diem d ON d.PK_ID = T_GuiDo.FK_DiemID) T_GuiDo WHERE 1=1 ', COALESCE(Cod, ''));
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- sv_GetList 52 (LOAI_PHIEU.TRA_HANG = eLoaiPhieu.Nap_Tien = 52): parcels (T_GuiDo) as the
-- receiver's screens (frm_Home_02, frm_CodeOpen) and the sender's (frm_Home_03) read them:
--   Now the server's time; Tu / MaTu the compartment's name / "board-lock"; TT_NganTu its state;
--   PhiNhan the hourly and IsRequire the daily storage rate of its size (T_TSTC PhiNhan, Zalo);
--   PhiGui the sending fee kept with the parcel, else its size's; NguoiGui / NguoiNhan the phones,
--   TenNguoiGui / TenNguoiNhan the names of sender and receiver. ThuHo and ChiuPhi are never NULL.
-- The screens add Zalo, Click, Caption and ZZZ_Phi themselves, so those are not returned.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sv_GetList_52//
CREATE PROCEDURE sv_GetList_52(IN Cod TEXT)
BEGIN
    SET @q = CONCAT('SELECT * FROM (SELECT g.PK_ID, g.FK_UserGui, g.FK_UserNhan, g.FK_DiemID, g.FK_Ngan, g.FK_TuID,',
                    ' g.NgayLap, g.NgayTT, COALESCE(g.ThuHo, 0) AS ThuHo, g.TinhTrang, g.Huy, g.ImgPath,',
                    ' COALESCE(g.ChiuPhi, 0) AS ChiuPhi, NOW() AS `Now`, COALESCE(n.TinhTrang, 0) AS TT_NganTu,',
                    ' n.NoiDung AS Tu, n.MaNgan AS MaTu, COALESCE(s.PhiNhan, 0) AS PhiNhan, g.PhiNhan AS DLPhiNhan,',
                    ' CAST(COALESCE(NULLIF(s.Zalo, ''''), ''0'') AS DECIMAL(18,2)) AS IsRequire,',
                    ' COALESCE(g.PhiGui, s.PhiGui, 0) AS PhiGui,',
                    ' ug.DienThoai AS NguoiGui, ug.TenGoi AS TenNguoiGui, un.DienThoai AS NguoiNhan, un.TenGoi AS TenNguoiNhan',
                    ' FROM T_GuiDo g LEFT JOIN T_Diem_Ngan n ON n.PK_ID = g.FK_TuID',
                    ' LEFT JOIN T_TSTC s ON s.PK_ID = COALESCE(n.LoaiNgan, g.FK_Ngan)',
                    ' LEFT JOIN T_Users ug ON ug.PK_ID = g.FK_UserGui LEFT JOIN T_Users un ON un.PK_ID = g.FK_UserNhan) T_GuiDo',
                    ' WHERE 1=1 ', COALESCE(Cod, ''));
    PREPARE q FROM @q;
    EXECUTE q;
    DEALLOCATE PREPARE q;
END//

-- ---------------------------------------------------------------------------------------------
-- sv_Edit_Giat: laundry ticket upsert (the ETL_Giat columns) from the kiosk: a drop-off (TinhTrang
-- 20, frm_Home_01; -20 charity, frm_GUIDO_V2) takes its compartment (11) and is dated now when it
-- comes without a date; the sales staff's pick-up (21, frm_Sale) frees it. Returns 100.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sv_Edit_Giat//
CREATE PROCEDURE sv_Edit_Giat(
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
    DECLARE v_found INT;
    DECLARE v_lap DATETIME;
    IF PK_ID IS NULL OR PK_ID = '' THEN SELECT 2; LEAVE proc; END IF;
    -- The ticket is saved as Edit_Giat saves it, keeping its date when none comes (now for a new one).
    SELECT COUNT(*), MAX(t.NgayLap) INTO v_found, v_lap FROM T_Giat t WHERE t.PK_ID = PK_ID;
    CALL Edit_Giat(PK_ID, FK_UserID, FK_DiemID, FK_XuongGiat, FK_NganID,
                   COALESCE(NgayLap, IF(v_found > 0, v_lap, NOW())), FK_MayID, SoTien, MoTa, NgayTT,
                   NhanTu, NhanDen, FK_Quan, FK_Phuong, DiaChi, LienHe, GiaoTai, FK_SaleID, FK_SaleGiao,
                   TinhTrang);
    IF TinhTrang IN (20, -20) THEN
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 11 WHERE n.PK_ID = FK_NganID;
    ELSEIF TinhTrang = 21 THEN
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 10 WHERE n.PK_ID = FK_NganID AND n.TinhTrang = 11;
    END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Xuong_GiaoDo_Sale: the handover of clean laundry (T_Giat PK_ID).
--   41 (frm_ChoDo): the sales staff FK_SaleGiao puts it into compartment FK_NganID (11).
--   42 (frm_Home_02): the customer takes it out of the locker and pays its bill SoTien (ledger
--      text NoiDung); the compartment is free again. Only a ticket waiting in the locker (41).
--   40 / 31 (frm_GiaoDoGiat): the workshop hands a washed ticket (31) to sales staff FK_SaleGiao,
--      or takes a handed one (40) back.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Xuong_GiaoDo_Sale//
CREATE PROCEDURE Xuong_GiaoDo_Sale(
    IN PK_ID        VARCHAR(36),
    IN NoiDung      TEXT,
    IN FK_SaleGiao  INT,
    IN TinhTrang    INT,
    IN FK_NganID    INT)
proc: BEGIN
    DECLARE v_user INT;
    DECLARE v_diem INT;
    DECLARE v_ngan INT;
    DECLARE v_tien DECIMAL(18,2);
    IF TinhTrang = 41 THEN
        UPDATE T_Giat t SET t.TinhTrang = 41, t.FK_SaleGiao = FK_SaleGiao, t.FK_NganID = FK_NganID
        WHERE t.PK_ID = PK_ID;
        IF ROW_COUNT() = 0 THEN SELECT 2; LEAVE proc; END IF;
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 11 WHERE n.PK_ID = FK_NganID;
        SELECT 100; LEAVE proc;
    END IF;
    IF TinhTrang IN (31, 40) THEN
        UPDATE T_Giat t SET t.TinhTrang = TinhTrang, t.FK_SaleGiao = NULLIF(FK_SaleGiao, 0)
        WHERE t.PK_ID = PK_ID AND t.TinhTrang = IF(TinhTrang = 40, 31, 40);
        SELECT IF(ROW_COUNT() > 0, 100, 2); LEAVE proc;
    END IF;
    IF TinhTrang <> 42 THEN SELECT 2; LEAVE proc; END IF;
    SELECT t.FK_UserID, t.FK_DiemID, t.FK_NganID, COALESCE(t.SoTien, 0) INTO v_user, v_diem, v_ngan, v_tien
    FROM T_Giat t WHERE t.PK_ID = PK_ID AND t.TinhTrang = 41;
    IF v_user IS NULL THEN SELECT 2; LEAVE proc; END IF;
    UPDATE T_Giat t SET t.TinhTrang = 42, t.NgayTT = NOW() WHERE t.PK_ID = PK_ID;
    UPDATE T_Diem_Ngan n SET n.TinhTrang = 10 WHERE n.PK_ID = COALESCE(FK_NganID, v_ngan) AND n.TinhTrang = 11;
    CALL kiosk_Users_PS(v_user, v_diem, NoiDung, 0, v_tien);
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- diem_GuiDo (frm_Home_03): the sender FK_NguoiGui puts his order (T_GuiDo 3) into compartment
-- FK_nganTu of station FK_Diem: it waits there for the receiver (22) behind a new open code, and
-- the sender pays the sending fee PhiGui (ledger NoiDung1) unless the receiver bears it (ChiuPhi).
-- NoiDung2 tells of the collection the receiver pays on pick-up and moves no money now.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS diem_GuiDo//
CREATE PROCEDURE diem_GuiDo(
    IN PK_ID        VARCHAR(36),
    IN NoiDung1     TEXT,
    IN NoiDung2     TEXT,
    IN PhiGui       DECIMAL(18,2),
    IN FK_NguoiGui  INT,
    IN FK_Diem      VARCHAR(255),
    IN FK_nganTu    VARCHAR(255))
proc: BEGIN
    DECLARE v_ngan INT DEFAULT CAST(NULLIF(TRIM(FK_nganTu), '') AS SIGNED);
    DECLARE v_diem INT DEFAULT CAST(NULLIF(TRIM(FK_Diem), '') AS SIGNED);
    DECLARE v_chiu INT;
    SELECT COALESCE(t.ChiuPhi, 0) INTO v_chiu FROM T_GuiDo t
    WHERE t.PK_ID = PK_ID AND t.TinhTrang = 3 AND t.FK_UserGui = FK_NguoiGui;
    IF v_chiu IS NULL OR v_ngan IS NULL THEN SELECT 2; LEAVE proc; END IF;
    UPDATE T_GuiDo t SET t.FK_DiemID = v_diem, t.FK_TuID = v_ngan, t.NgayLap = NOW(), t.PhiGui = PhiGui,
        t.TinhTrang = 22
    WHERE t.PK_ID = PK_ID;
    CALL kiosk_Ngan_Code(v_ngan);
    IF v_chiu = 0 THEN CALL kiosk_Users_PS(FK_NguoiGui, v_diem, NoiDung1, 0, PhiGui); END IF;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- diem_NhanDoGui (frm_Home_02, frm_CodeOpen): the receiver FK_NguoiNhan takes parcel PK_ID (20/22)
-- out and pays, each on its own ledger line: ThuHo collected for the sender (NoiDung1), the sending
-- fee PhiGui if he bears it (ChiuPhi, NoiDung2) and the storage fee "PhiNhan " (NoiDung4); the
-- sender gets ThuHo (NoiDung3). The parcel is collected (42, NgayTT, fees kept) and its
-- compartment is free again once no other parcel waits in it (a rented one stays rented).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS diem_NhanDoGui//
CREATE PROCEDURE diem_NhanDoGui(
    IN PK_ID         VARCHAR(36),
    IN NoiDung1      TEXT,
    IN NoiDung2      TEXT,
    IN NoiDung3      TEXT,
    IN NoiDung4      TEXT,
    IN PhiGui        DECIMAL(18,2),
    IN PhiNhan       DECIMAL(18,2),
    IN FK_NguoiNhan  INT,
    IN ThuHo         DECIMAL(18,2))
proc: BEGIN
    DECLARE v_gui INT;
    DECLARE v_diem INT;
    DECLARE v_ngan INT;
    DECLARE v_chiu INT;
    SELECT t.FK_UserGui, t.FK_DiemID, t.FK_TuID, COALESCE(t.ChiuPhi, 0) INTO v_gui, v_diem, v_ngan, v_chiu
    FROM T_GuiDo t WHERE t.PK_ID = PK_ID AND t.TinhTrang IN (20, 22);
    IF v_chiu IS NULL THEN SELECT 2; LEAVE proc; END IF;
    UPDATE T_GuiDo t SET t.TinhTrang = 42, t.NgayTT = NOW(), t.PhiNhan = PhiNhan,
        t.PhiGui = IF(v_chiu = 1, PhiGui, t.PhiGui)
    WHERE t.PK_ID = PK_ID;
    IF NOT EXISTS (SELECT 1 FROM T_GuiDo t WHERE t.FK_TuID = v_ngan AND t.TinhTrang IN (20, 22)) THEN
        UPDATE T_Diem_Ngan n SET n.TinhTrang = 10 WHERE n.PK_ID = v_ngan AND n.TinhTrang = 13;
    END IF;
    CALL kiosk_Users_PS(FK_NguoiNhan, v_diem, NoiDung1, 0, ThuHo);
    IF v_chiu = 1 THEN CALL kiosk_Users_PS(FK_NguoiNhan, v_diem, NoiDung2, 0, PhiGui); END IF;
    CALL kiosk_Users_PS(FK_NguoiNhan, v_diem, NoiDung4, 0, PhiNhan);
    CALL kiosk_Users_PS(v_gui, v_diem, NoiDung3, ThuHo, 0);
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- ZCopy_NghiepVu (frm_CodeOpen "GỬI THÊM ĐỒ"): copies a business record. LoaiID 1
-- (CmdKEEPS.ObjLoaiHD.LoaiHD._emCoDocPhieu): the deposit PK_ID just collected is deposited again
-- in the same compartment for the same receiver, dated now, with nothing to collect, and the
-- compartment opens again with its code. Any other LoaiID: 2.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS ZCopy_NghiepVu//
CREATE PROCEDURE ZCopy_NghiepVu(IN PK_ID VARCHAR(36), IN LoaiID INT)
proc: BEGIN
    DECLARE v_ngan INT;
    IF LoaiID <> 1 THEN SELECT 2; LEAVE proc; END IF;
    SELECT t.FK_TuID INTO v_ngan FROM T_GuiDo t WHERE t.PK_ID = PK_ID;
    IF v_ngan IS NULL THEN SELECT 2; LEAVE proc; END IF;
    INSERT INTO T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_Ngan, FK_TuID, NgayLap, ThuHo,
                         TinhTrang, ChiuPhi, PhiGui)
    SELECT UUID(), t.FK_UserGui, t.FK_UserNhan, t.FK_DiemID, t.FK_Ngan, t.FK_TuID, NOW(), 0,
           20, t.ChiuPhi, t.PhiGui
    FROM T_GuiDo t WHERE t.PK_ID = PK_ID;
    UPDATE T_Diem_Ngan n SET n.TinhTrang = 13 WHERE n.PK_ID = v_ngan AND n.TinhTrang = 10;
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- sb_GUiDo_Orther_V2 (frm_GUIDO_V2, deposit without login): a parcel for the registered user
-- PK_UserNhan goes into the free compartment FK_TuID (size FK_NhomTu) of station FK_DiemID; the
-- receiver bears the sending fee of that size, so -10 when his balance is below it. The parcel
-- (20) waits behind a new open code; FK_UserGui is the signed-in sender or NULL.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sb_GUiDo_Orther_V2//
CREATE PROCEDURE sb_GUiDo_Orther_V2(
    IN PK_UserNhan  VARCHAR(255),
    IN FK_DiemID    VARCHAR(255),
    IN FK_TuID      VARCHAR(255),
    IN FK_NhomTu    VARCHAR(255),
    IN FK_UserGui   VARCHAR(255))
proc: BEGIN
    DECLARE v_nhan INT DEFAULT CAST(NULLIF(TRIM(PK_UserNhan), '') AS SIGNED);
    DECLARE v_ngan INT DEFAULT CAST(NULLIF(TRIM(FK_TuID), '') AS SIGNED);
    DECLARE v_nhom INT DEFAULT CAST(NULLIF(TRIM(FK_NhomTu), '') AS SIGNED);
    DECLARE v_sodu DECIMAL(18,2);
    DECLARE v_phi DECIMAL(18,2) DEFAULT 0;
    SELECT COALESCE(u.SoDu, 0) INTO v_sodu FROM T_Users u WHERE u.PK_ID = v_nhan;
    IF v_sodu IS NULL OR NOT EXISTS (SELECT 1 FROM T_Diem_Ngan n WHERE n.PK_ID = v_ngan AND n.TinhTrang = 10) THEN
        SELECT 2; LEAVE proc;
    END IF;
    SELECT COALESCE(s.PhiGui, 0) INTO v_phi FROM T_TSTC s WHERE s.PK_ID = v_nhom;
    IF v_sodu < v_phi THEN SELECT -10; LEAVE proc; END IF;
    INSERT INTO T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_Ngan, FK_TuID, NgayLap, ThuHo,
                         TinhTrang, ChiuPhi, PhiGui)
    VALUES (UUID(), CAST(NULLIF(TRIM(FK_UserGui), '') AS SIGNED), v_nhan, CAST(FK_DiemID AS SIGNED), v_nhom,
            v_ngan, NOW(), 0, 20, 1, v_phi);
    CALL kiosk_Ngan_Code(v_ngan);
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- sb_GUiDo_Orther_THUETU (frm_GUIDO_V2, LOAIPHIEU 300): a parcel into one of the renter
-- PK_UserNhan's own compartments (TinhTrang 25, FK_UserID = the renter). The rent covers it: no
-- fee, the compartment stays his, and he collects it signed in (frm_Home_02 charges nothing for
-- a rented compartment). Same parameters as sb_GUiDo_Orther_V2; 2 for another's compartment.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS sb_GUiDo_Orther_THUETU//
CREATE PROCEDURE sb_GUiDo_Orther_THUETU(
    IN PK_UserNhan  VARCHAR(255),
    IN FK_DiemID    VARCHAR(255),
    IN FK_TuID      VARCHAR(255),
    IN FK_NhomTu    VARCHAR(255),
    IN FK_UserGui   VARCHAR(255))
proc: BEGIN
    DECLARE v_nhan INT DEFAULT CAST(NULLIF(TRIM(PK_UserNhan), '') AS SIGNED);
    DECLARE v_ngan INT DEFAULT CAST(NULLIF(TRIM(FK_TuID), '') AS SIGNED);
    IF NOT EXISTS (SELECT 1 FROM T_Diem_Ngan n WHERE n.PK_ID = v_ngan AND n.TinhTrang = 25 AND n.FK_UserID = v_nhan) THEN
        SELECT 2; LEAVE proc;
    END IF;
    INSERT INTO T_GuiDo (PK_ID, FK_UserGui, FK_UserNhan, FK_DiemID, FK_Ngan, FK_TuID, NgayLap, ThuHo,
                         TinhTrang, ChiuPhi, PhiGui, PhiNhan)
    VALUES (UUID(), CAST(NULLIF(TRIM(FK_UserGui), '') AS SIGNED), v_nhan, CAST(FK_DiemID AS SIGNED),
            CAST(NULLIF(TRIM(FK_NhomTu), '') AS SIGNED), v_ngan, NOW(), 0, 20, 0, 0, 0);
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Ship_form4 (frm_Home_04): the sender FK_UserSendI puts his ship order PK_SHIP (0) into
-- compartment FK_NganTu of station FK_DiemID for the courier (20, NgayGui now) and pays the
-- shipping fee Phi (ledger NoiDung).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Ship_form4//
CREATE PROCEDURE Ship_form4(
    IN FK_NganTu     VARCHAR(255),
    IN FK_DiemID     INT,
    IN FK_UserSendI  INT,
    IN NoiDung       TEXT,
    IN Phi           DECIMAL(18,2),
    IN PK_SHIP       VARCHAR(36))
proc: BEGIN
    DECLARE v_ngan INT DEFAULT CAST(NULLIF(TRIM(FK_NganTu), '') AS SIGNED);
    UPDATE T_SHIP t SET t.TinhTrang = 20, t.FK_NganID = v_ngan, t.FK_DiemID = FK_DiemID, t.NgayGui = NOW()
    WHERE t.PK_SHIP = PK_SHIP AND t.TinhTrang = 0 AND t.FK_UserSendI = FK_UserSendI AND v_ngan IS NOT NULL;
    IF ROW_COUNT() = 0 THEN SELECT 2; LEAVE proc; END IF;
    UPDATE T_Diem_Ngan n SET n.TinhTrang = 12 WHERE n.PK_ID = v_ngan;
    CALL kiosk_Users_PS(FK_UserSendI, FK_DiemID, NoiDung, 0, Phi);
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- Ship_form5 (frm_Home_05): the courier FK_UserShip, listed for the order in T_SHIP_User, takes
-- ship order PK_SHIPID (20) out of compartment FK_NganTu to deliver it (40) and leaves the
-- deposit Coc (ledger NoiDung). The compartment is free again.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Ship_form5//
CREATE PROCEDURE Ship_form5(
    IN FK_NganTu    INT,
    IN FK_DiemID    INT,
    IN FK_UserShip  INT,
    IN NoiDung      TEXT,
    IN Coc          DECIMAL(18,2),
    IN PK_SHIPID    VARCHAR(36))
proc: BEGIN
    UPDATE T_SHIP t SET t.TinhTrang = 40, t.FK_UserShip = FK_UserShip
    WHERE t.PK_SHIP = PK_SHIPID AND t.TinhTrang = 20
      AND EXISTS (SELECT 1 FROM T_SHIP_User u WHERE u.FK_SHIP = PK_SHIPID AND u.FK_UserID = FK_UserShip);
    IF ROW_COUNT() = 0 THEN SELECT 2; LEAVE proc; END IF;
    UPDATE T_Diem_Ngan n SET n.TinhTrang = 10 WHERE n.PK_ID = FK_NganTu AND n.TinhTrang = 12;
    CALL kiosk_Users_PS(FK_UserShip, FK_DiemID, NoiDung, 0, Coc);
    SELECT 100;
END//

-- ---------------------------------------------------------------------------------------------
-- LdShip_Finish (frm_Home_07): the customer collects his pick-up order PK_ID (T_LayDoShip 41,
-- now 42, NgayNhan now) and pays the storage fee PhiNhan (NoiDung4). The courier who brought it
-- gets, each on its own line, what he paid on the customer's behalf ThuHo (NoiDung1), his fee Phi
-- (NoiDung2) and his deposit Coc back (NoiDung3). The compartment is freed if it was marked taken
-- (12, as Edit_LayDoShip marks it on the courier's drop).
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS LdShip_Finish//
CREATE PROCEDURE LdShip_Finish(
    IN PK_ID     VARCHAR(36),
    IN NoiDung1  TEXT,
    IN NoiDung2  TEXT,
    IN NoiDung3  TEXT,
    IN NoiDung4  TEXT,
    IN PhiNhan   DECIMAL(18,2))
proc: BEGIN
    DECLARE v_user INT;
    DECLARE v_ship INT;
    DECLARE v_diem INT;
    DECLARE v_ngan INT;
    DECLARE v_thuho DECIMAL(18,2);
    DECLARE v_phi DECIMAL(18,2);
    DECLARE v_coc DECIMAL(18,2);
    SELECT t.FK_UserSendI, t.FK_UserShip, t.FK_DiemID, t.FK_NganID, t.ThuHo, t.Phi, t.Coc
    INTO v_user, v_ship, v_diem, v_ngan, v_thuho, v_phi, v_coc
    FROM T_LayDoShip t WHERE t.PK_SHIP = PK_ID AND t.TinhTrang = 41;
    IF v_user IS NULL THEN SELECT 2; LEAVE proc; END IF;
    UPDATE T_LayDoShip t SET t.TinhTrang = 42, t.NgayNhan = NOW() WHERE t.PK_SHIP = PK_ID;
    UPDATE T_Diem_Ngan n SET n.TinhTrang = 10 WHERE n.PK_ID = v_ngan AND n.TinhTrang = 12;
    CALL kiosk_Users_PS(v_user, v_diem, NoiDung4, 0, PhiNhan);
    CALL kiosk_Users_PS(v_ship, v_diem, NoiDung1, v_thuho, 0);
    CALL kiosk_Users_PS(v_ship, v_diem, NoiDung2, v_phi, 0);
    CALL kiosk_Users_PS(v_ship, v_diem, NoiDung3, v_coc, 0);
    SELECT 100;
END//

DELIMITER ;
