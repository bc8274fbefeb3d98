CREATE TABLE State (StateID INTEGER PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO State VALUES (1, 'Maharashtra'), (2, 'Madhya Pradesh'), (3, 'Gujarat');
CREATE TABLE City (Name TEXT NOT NULL, StateID INTEGER REFERENCES State);
INSERT INTO City VALUES ('Nagpur', 1), ('Nashik', 1), ('Mumbai', 1), ('Neemuch', 2), ('Surat', 3);

CREATE TABLE Department (Name TEXT NOT NULL);
INSERT INTO Department VALUES ('Accounts'), ('Administration'), ('Sales');
CREATE TABLE Designation (Code TEXT PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO Designation VALUES ('MGR', 'Manager'), ('MKE', 'Marketing Executive'), ('CLK', 'Clerk');
CREATE TABLE VendorType (Name TEXT NOT NULL);
INSERT INTO VendorType VALUES ('Service'), ('Supply'), ('Contractor');
CREATE TABLE Vendor (Code TEXT PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO Vendor VALUES ('V01', 'Bright Electricals'), ('V02', 'Blue Star Services'), ('V03', 'Metro Traders');
CREATE TABLE Category (Name TEXT NOT NULL, Type TEXT NOT NULL);
INSERT INTO Category VALUES ('Fire Safety', 'Skill'), ('First Aid', 'Skill'), ('Fire Audit', 'Audit'), ('Electrical Audit', 'Audit');
CREATE TABLE ActivityRecurrence (Name TEXT NOT NULL);
INSERT INTO ActivityRecurrence VALUES ('Daily'), ('Weekly'), ('Weekdays'), ('Monthly');
CREATE TABLE ItemGroup (Code TEXT PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO ItemGroup VALUES ('EXT', 'Extinguishers'), ('ELE', 'Electricals'), ('HOS', 'Hoses');
CREATE TABLE Item (Code TEXT PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO Item VALUES ('I01', 'CO2 Extinguisher'), ('I02', 'Cable'), ('I03', 'Hose Reel');
CREATE TABLE Supplier (Code TEXT PRIMARY KEY, Name TEXT NOT NULL);
INSERT INTO Supplier VALUES ('S01', 'Safety First'), ('S02', 'Sun Industries'), ('S03', 'Prime Supplies');
CREATE TABLE Menu (Name TEXT NOT NULL, ModuleName TEXT NOT NULL, IsActive INTEGER NOT NULL);
INSERT INTO Menu VALUES ('Bill Entry', 'DCIF', 1), ('Bill Report', 'DCIF', 0), ('Budget', 'Accounts', 1);
CREATE TABLE BillType (Name TEXT NOT NULL);
INSERT INTO BillType VALUES ('Cash'), ('Credit'), ('Advance');
CREATE TABLE TransportMode (Name TEXT NOT NULL);
INSERT INTO TransportMode VALUES ('Road'), ('Rail'), ('Air');
CREATE TABLE ProjectStage (Name TEXT NOT NULL);
INSERT INTO ProjectStage VALUES ('Planning'), ('Procurement'), ('Installation');
CREATE TABLE Purpose (Name TEXT NOT NULL);
INSERT INTO Purpose VALUES ('Inspection'), ('Installation'), ('Refilling');

CREATE TABLE OfficeType (Name TEXT NOT NULL);
INSERT INTO OfficeType VALUES ('Head Office'), ('Branch'), ('Warehouse');
CREATE TABLE Office (OfficeID TEXT PRIMARY KEY, Code TEXT UNIQUE NOT NULL, Name TEXT NOT NULL);
INSERT INTO Office VALUES ('11111111-1111-1111-1111-111111111111', 'HO', 'Head Office'),
    ('22222222-2222-2222-2222-222222222222', 'BR', 'Branch Office');
CREATE TABLE Employee (EmployeeID TEXT PRIMARY KEY, Code TEXT UNIQUE NOT NULL, Name TEXT NOT NULL, OfficeCode TEXT NOT NULL,
    ReportTo TEXT, IsActive INTEGER NOT NULL, IsAuditor INTEGER NOT NULL);
INSERT INTO Employee VALUES ('aaaaaaaa-0000-0000-0000-000000000001', 'E1', 'Amit Shah', 'HO', NULL, 1, 0),
    ('aaaaaaaa-0000-0000-0000-000000000002', 'E2', 'Anil Rao', 'HO', 'aaaaaaaa-0000-0000-0000-000000000001', 1, 0),
    ('aaaaaaaa-0000-0000-0000-000000000003', 'E3', 'Arun Das', 'HO', 'aaaaaaaa-0000-0000-0000-000000000002', 1, 1),
    ('aaaaaaaa-0000-0000-0000-000000000004', 'E4', 'Ajay Kumar', 'HO', 'aaaaaaaa-0000-0000-0000-000000000003', 1, 0),
    ('aaaaaaaa-0000-0000-0000-000000000005', 'E5', 'Alok Verma', 'HO', 'aaaaaaaa-0000-0000-0000-000000000001', 0, 0),
    ('aaaaaaaa-0000-0000-0000-000000000006', 'E6', 'Arjun Mehta', 'BR', 'aaaaaaaa-0000-0000-0000-000000000001', 1, 1);
CREATE TABLE WorkStation (Name TEXT NOT NULL, OfficeCode TEXT NOT NULL);
INSERT INTO WorkStation VALUES ('Desk 1', 'HO'), ('Desk 2', 'HO'), ('Desk 3', 'BR');
CREATE TABLE Area (Name TEXT NOT NULL, OfficeCode TEXT NOT NULL);
INSERT INTO Area VALUES ('Andheri', 'HO'), ('Aundh', 'BR'), ('Akurdi', 'BR');
CREATE TABLE AccountHead (Code TEXT PRIMARY KEY, Name TEXT NOT NULL, ParentCode TEXT);
INSERT INTO AccountHead VALUES ('1000', 'Assets', NULL), ('1100', 'Cash', '1000'), ('1200', 'Bank', '1000'), ('2000', 'Liabilities', NULL);
