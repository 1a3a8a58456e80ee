-- The Northwind tables that NorthWindContext maps, with a few of Northwind's own rows.
DROP SCHEMA IF EXISTS dbo CASCADE;
CREATE SCHEMA dbo;

CREATE TABLE dbo."Categories" (
    "CategoryID" serial PRIMARY KEY,
    "CategoryName" text,
    "Description" text,
    "Picture" bytea
);

CREATE TABLE dbo."Products" (
    "ProductID" serial PRIMARY KEY,
    "ProductName" text,
    "QuantityPerUnit" text,
    "UnitPrice" numeric(18, 2),
    "UnitsInStock" smallint,
    "UnitsOnOrder" smallint,
    "ReorderLevel" smallint,
    "Discontinued" boolean NOT NULL,
    "CategoryID" int NOT NULL REFERENCES dbo."Categories"
);

INSERT INTO dbo."Categories" ("CategoryName", "Description") VALUES
    ('Beverages', 'Soft drinks, coffees, teas, beers, and ales'),
    ('Condiments', 'Sweet and savory sauces, relishes, spreads, and seasonings');

INSERT INTO dbo."Products" ("ProductName", "QuantityPerUnit", "UnitPrice", "UnitsInStock", "UnitsOnOrder", "ReorderLevel", "Discontinued", "CategoryID") VALUES
    ('Chai', '10 boxes x 20 bags', 18, 39, 0, 10, false, 1),
    ('Chang', '24 - 12 oz bottles', 19, 17, 40, 25, false, 1),
    ('Aniseed Syrup', '12 - 550 ml bottles', 10, 13, 70, 25, false, 2),
    ('Chef Anton''s Cajun Seasoning', '48 - 6 oz jars', 22, 53, 0, 0, false, 2),
    ('Chef Anton''s Gumbo Mix', '36 boxes', 21.35, 0, 0, 0, true, 2);
