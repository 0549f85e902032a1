-- Sample data for trying NewObroRel by hand against the SQL Server stand-in (or a real server with GameDatabase.sql).

INSERT INTO T_obrorel_tool_admin (USER_ID, USER_PASSWORD, ADMIN_LEVEL) VALUES ('admin', 'admin123', 0);
INSERT INTO T_obrorel_tool_admin (USER_ID, USER_PASSWORD, ADMIN_LEVEL) VALUES ('crm', 'crm123', 1);
INSERT INTO T_obrorel_tool_admin (USER_ID, USER_PASSWORD, ADMIN_LEVEL) VALUES ('patch', 'patch123', 2);
INSERT INTO T_obrorel_tool_admin (USER_ID, USER_PASSWORD, ADMIN_LEVEL) VALUES ('ipman', 'ipman123', 8);

INSERT INTO T_obrorel_charinfo (USER_INDEX_ID, USER_ID, USER_NICKNAME, Sex, [Level], Battle, win, Draw, Lose, Experience, AdminLevel)
	VALUES (1001, 'player1', 'Drummer', 1, 12, 40, 25, 5, 10, 5400, 0);
INSERT INTO T_obrorel_charinfo (USER_INDEX_ID, USER_ID, USER_NICKNAME, Sex, [Level], Battle, win, Draw, Lose, Experience, AdminLevel)
	VALUES (1002, 'player2', 'Pianist', 0, 7, 15, 6, 2, 7, 1800, 0);
INSERT INTO T_obrorel_charinfo (USER_INDEX_ID, USER_ID, USER_NICKNAME, Sex, [Level], Battle, win, Draw, Lose, Experience, AdminLevel)
	VALUES (1003, 'player3', 'Bassist', 1, 3, 4, 1, 0, 3, 300, 1);

INSERT INTO T_obrorel_charCash (USER_INDEX_ID, GEM, MCASH, O2CASH, MUSICCASH, ITEMCASH) VALUES (1001, 120, 5000, 300, 0, 0);
INSERT INTO T_obrorel_charCash (USER_INDEX_ID, GEM, MCASH, O2CASH, MUSICCASH, ITEMCASH) VALUES (1002, 40, 1200, 0, 0, 0);
INSERT INTO T_obrorel_charCash (USER_INDEX_ID, GEM, MCASH, O2CASH, MUSICCASH, ITEMCASH) VALUES (1003, 0, 100, 50, 0, 0);

INSERT INTO T_obrorel_item_data (ID, NAME, KIND, VAL, GEM, MCASH, DESCRIBE) VALUES (1, 'Red Guitar', 15, 2, 0, 300, 'An instrument');
INSERT INTO T_obrorel_item_data (ID, NAME, KIND, VAL, GEM, MCASH, DESCRIBE) VALUES (2, 'Spiky Hair', 6, 1, 0, 100, 'Hair for men');
INSERT INTO T_obrorel_item_data (ID, NAME, KIND, VAL, GEM, MCASH, DESCRIBE) VALUES (3, 'Long Hair', 6, 0, 0, 100, 'Hair for women');
INSERT INTO T_obrorel_item_data (ID, NAME, KIND, VAL, GEM, MCASH, DESCRIBE) VALUES (4, 'Silver Ring', 11, 2, 5, 0, 'A ring');
INSERT INTO T_obrorel_item_data (ID, NAME, KIND, VAL, GEM, MCASH, DESCRIBE) VALUES (5, 'Black Jacket', 19, 2, 0, 500, 'A jacket');

INSERT INTO T_obrorel_item (USER_INDEX_ID, EQUIP1, EQUIP2, BAG1, BAG2) VALUES (1001, 1, 2, 4, 5);
INSERT INTO T_obrorel_item (USER_INDEX_ID, EQUIP2, BAG1) VALUES (1002, 3, 1);
INSERT INTO T_obrorel_item (USER_INDEX_ID) VALUES (1003);

INSERT INTO T_obrorel_item_data_attribute (ITEM_INDEX_ID, ITEM_NAME, ITEM_USE_COUNT) VALUES (4, 'Silver Ring', 0);

INSERT INTO T_obrorel_company_music_item (COMPANY_ID, COMPANY_NAME, ARTIST) VALUES (12, 'ObroRel Music', 'Various');

INSERT INTO T_obrorel_music_data (ID, TITLE, ARTIST, EDITOR, GEM, MCASH, COMPANY_ID, VERSION) VALUES (101, 'Morning Run', 'Band A', 'Jam', 0, 200, 12, '1.0');
INSERT INTO T_obrorel_music_data (ID, TITLE, ARTIST, EDITOR, GEM, MCASH, COMPANY_ID, VERSION) VALUES (102, 'Night Drive', 'Band B', 'Jam', 3, 0, 12, '1.0');
INSERT INTO T_obrorel_music_data (ID, TITLE, ARTIST, EDITOR, GEM, MCASH, COMPANY_ID, VERSION) VALUES (103, 'Rain Dance', 'Band C', 'Jam', 0, 150, 12, '1.0');

INSERT INTO T_obrorel_musiclist (USER_INDEX_ID, MUSIC_ID) VALUES (1001, 101);
INSERT INTO T_obrorel_musiclist (USER_INDEX_ID, MUSIC_ID) VALUES (1001, 102);
INSERT INTO T_obrorel_musiclist (USER_INDEX_ID, MUSIC_ID) VALUES (1002, 103);

INSERT INTO T_obrorel_SetItem_Info (SetItemID, SetItemTitle, DCRate, SexFlag, ValidFlag) VALUES (501, 'Rock Set', 0.1, '1', '0');
INSERT INTO T_obrorel_SetItem_Data (SetItemID, ItemType, ItemID, ItemGem, ItemMCash) VALUES (501, '1', 1, 0, 270);
INSERT INTO T_obrorel_SetItem_Data (SetItemID, ItemType, ItemID, ItemGem, ItemMCash) VALUES (501, '1', 5, 0, 450);

INSERT INTO T_o2jam_Message (SenderIndexID, SenderID, SenderNickName, ReceiverIndexID, ReceiverID, ReceiverNickName, Title, Content, WriteDate)
	VALUES (1002, 'player2', 'Pianist', 1001, 'player1', 'Drummer', 'Hello', 'Play a duet?', '2026-12-01 10:00:00');
INSERT INTO T_o2jam_Message (SenderIndexID, SenderID, SenderNickName, ReceiverIndexID, ReceiverID, ReceiverNickName, Title, Content, WriteDate, ReadDate)
	VALUES (1001, 'player1', 'Drummer', 1002, 'player2', 'Pianist', 'Re: Hello', 'Sure, tonight', '2026-12-01 11:00:00', '2026-12-01 12:00:00');

INSERT INTO T_obrorel_gift_item (User_Index_ID, ItemID, Sender_Index_ID, SenderNickName, SendDate) VALUES (1001, 5, 1194768, 'Administrator', '2026-12-02 09:00:00');
INSERT INTO T_obrorel_gift_music (User_Index_ID, Music_ID, Sender_Index_ID, SenderNickName, SendDate) VALUES (1002, 101, 1194768, 'Administrator', '2026-12-02 09:30:00');

INSERT INTO T_obrorel_version (VER_GAME, VER_PATCH, VER_LAUNCH, VER_MUSIC) VALUES ('1.20', '3.05', '1.00', '2.10');

INSERT INTO T_obrorel_count_today (today_user_count, today_user_count_all, reg_date) VALUES (150, 2300, '2026-12-08 23:59:00');
INSERT INTO T_obrorel_count_today (today_user_count, today_user_count_all, reg_date) VALUES (175, 2475, '2026-12-09 23:59:00');

INSERT INTO tempdb.dbo.TEMP_T_obrorel_login (USER_INDEX_ID, USER_ID, GATEWAY_ADDR, GATEWAY_PORT) VALUES (1001, 'player1', '127.0.0.1', 15010);
INSERT INTO tempdb.dbo.TEMP_T_obrorel_login (USER_INDEX_ID, USER_ID, GATEWAY_ADDR, GATEWAY_PORT) VALUES (1002, 'player2', '127.0.0.1', 15010);
INSERT INTO tempdb.dbo.TEMP_T_obrorel_login (USER_INDEX_ID, USER_ID, GATEWAY_ADDR, GATEWAY_PORT) VALUES (1003, 'player3', '127.0.0.1', 15020);

INSERT INTO T_obrorel_permit_IP (Permit_IP) VALUES ('127.0.0.1');
INSERT INTO T_obrorel_permit_IP (Permit_IP) VALUES ('127.0.0.2');

INSERT INTO T_obrorel_certify_Country_IP (CLASS_A_1, CLASS_B_1, CLASS_C_1, CLASS_D_1, CLASS_A_2, CLASS_B_2, CLASS_C_2, CLASS_D_2, CountryCode)
	VALUES (127, 0, 0, 1, 127, 0, 0, 255, 'TH');
