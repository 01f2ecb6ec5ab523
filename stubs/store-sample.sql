-- Sample rows for the store's local database (stand-in for the store's SQL Server data).
INSERT INTO PRODUCT_STORE VALUES ('S001', '0.3');
INSERT INTO PRODUCT VALUES ('10011', '卤鸡腿', 6.5, '只'), ('10020', '夫妻肺片', 28, '份'), ('10028', '牛肚', 30, '斤'), ('10013', '凉拌木耳', NULL, '份');
INSERT INTO QRCODE_INFO VALUES ('10011202612010830000001', '202612010830000001', '10011', 'S001', '1', 6.5, 1, '2026-12-01 08:30:00', '2026-12-01 09:00:00', '2026-12-01 09:00:00');
