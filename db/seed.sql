-- The one seed row: the Administrator account, password "admin" hashed with ELVELIA.Encryption.Encrypter.Hash.
INSERT IGNORE INTO AppUser (ID, OrgID, UserName, Password, ValidFromDate, ValidToDate, Status, Kind, EmployeeID)
VALUES ('7f3a0c1e-5b2d-4e8f-9a61-0c2b3d4e5f60', NULL, 'Administrator', 'jGl25bVBBBW96Qi9Te4V37Fnqchz/Eu4qB9vKrRIqRg=',
        '2000-01-01', '2099-12-31', 1, 2, NULL);
