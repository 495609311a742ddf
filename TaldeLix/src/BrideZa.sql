-- BrideZa: the program's database, as SQL text for the SQLite file that the Access engine stand-in
-- (stubs/OleDb) opens. The build and the tests make BrideZa.mdb from it. Weights by container size:
-- 4 quarts a gallon, 5 gallons a pail, 453.592 g and 0.45359237 kg a pound.
CREATE TABLE Product (Product_Id INTEGER PRIMARY KEY, Product_Name TEXT);
CREATE TABLE Color (Color_Id INTEGER PRIMARY KEY, Product_Id INTEGER, Color_Name TEXT);
CREATE TABLE Product_Size (Size_Id INTEGER PRIMARY KEY, Color_Id INTEGER, Size_Name TEXT, Price DOUBLE);
CREATE TABLE Pantone (PantoneId INTEGER PRIMARY KEY, Pantone_Name TEXT);
CREATE TABLE Container_Size (Size_Id INTEGER PRIMARY KEY, [Size] TEXT);
CREATE TABLE Item_Master (Item_Master_ID INTEGER PRIMARY KEY, Item_Code TEXT, Item_Desc TEXT, Price DOUBLE DEFAULT 0);
CREATE TABLE Ink_Item (Ink_id INTEGER PRIMARY KEY, PantoneId INTEGER, Ink_Number TEXT);
CREATE TABLE Ink_Assoc (ID INTEGER PRIMARY KEY, Ink_item TEXT, [Gallon(Lbs)] DOUBLE DEFAULT 0, [Quart(Lbs)] DOUBLE DEFAULT 0, [Pint(Grams)] DOUBLE DEFAULT 0, [Gallon(Grams)] DOUBLE DEFAULT 0, [Quart(Grams)] DOUBLE DEFAULT 0, [5 Gallon(Lbs)] DOUBLE DEFAULT 0, [5Gall(KG)] DOUBLE DEFAULT 0, Item_Desc TEXT, Item_Master_ID INTEGER, Ink_id INTEGER);
CREATE TABLE CustomInkItem (Custom_Ink_ID INTEGER PRIMARY KEY, Custom_Ink_Number TEXT);
CREATE TABLE CustomItem (ID INTEGER PRIMARY KEY, [Custom_Ink _Id] INTEGER, Custom_item TEXT, Custom_Desc TEXT, Custom_price DOUBLE DEFAULT 0, [Gallon(Lbs)] DOUBLE DEFAULT 0, [Quart(Lbs)] DOUBLE DEFAULT 0, [Pint(Grams)] DOUBLE DEFAULT 0, [Gallon(Grams)] DOUBLE DEFAULT 0, [Quart(Grams)] DOUBLE DEFAULT 0, [5 Gallon(Lbs)] DOUBLE DEFAULT 0, [5Gall(KG)] DOUBLE DEFAULT 0);

INSERT INTO Product VALUES (1, 'Plastisol Ink'), (2, 'Water Based Ink');
INSERT INTO Color VALUES (1, 1, 'White'), (2, 1, 'Black'), (3, 2, 'Red');
INSERT INTO Product_Size VALUES (1, 1, 'Quart', 12.5), (2, 1, 'Gallon', 40), (3, 2, 'Gallon', 42), (4, 3, 'Pint', 8);
INSERT INTO Pantone VALUES (1, 'Pantone Warm'), (2, 'Pantone Cool'), (3, 'Custom');
INSERT INTO Container_Size VALUES (1, '----  Select Size  ----'), (2, 'Gallon(Lbs)'), (3, 'Quart(Lbs)'), (4, 'Pint(Grams)'), (5, 'Gallon(Grams)'), (6, 'Quart(Grams)'), (7, '5 Gallon(Lbs)'), (8, '5Gall(KG)');
INSERT INTO Item_Master VALUES (1, 'W-100', 'Titanium White', 2.5), (2, 'Y-200', 'Lemon Yellow', 4), (3, 'R-300', 'Warm Red', 6), (4, 'B-400', 'Process Blue', 5), (5, 'K-500', 'Carbon Black', 3);
INSERT INTO Ink_Item VALUES (1, 1, 'PMS 100'), (2, 1, 'PMS 101'), (3, 2, 'PMS 300'), (4, 2, 'PMS 301');
INSERT INTO Ink_Assoc (Ink_item, [Gallon(Lbs)], [Quart(Lbs)], [Pint(Grams)], [Gallon(Grams)], [Quart(Grams)], [5 Gallon(Lbs)], [5Gall(KG)], Item_Desc, Item_Master_ID, Ink_id) VALUES
  ('W-100', 6, 1.5, 340.194, 2721.552, 680.388, 30, 13.608, 'Titanium White', 1, 1),
  ('Y-200', 2, 0.5, 113.398, 907.184, 226.796, 10, 4.536, 'Lemon Yellow', 2, 1),
  ('W-100', 4, 1, 226.796, 1814.368, 453.592, 20, 9.072, 'Titanium White', 1, 2),
  ('R-300', 4, 1, 226.796, 1814.368, 453.592, 20, 9.072, 'Warm Red', 3, 2),
  ('W-100', 5, 1.25, 283.495, 2267.96, 566.99, 25, 11.34, 'Titanium White', 1, 3),
  ('B-400', 3, 0.75, 170.097, 1360.776, 340.194, 15, 6.804, 'Process Blue', 4, 3),
  ('B-400', 6, 1.5, 340.194, 2721.552, 680.388, 30, 13.608, 'Process Blue', 4, 4),
  ('K-500', 1.5, 0.375, 85.049, 680.388, 170.097, 7.5, 3.402, 'Carbon Black', 5, 4),
  ('W-100', 0.5, 0.125, 28.35, 226.796, 56.699, 2.5, 1.134, 'Titanium White', 1, 4);
