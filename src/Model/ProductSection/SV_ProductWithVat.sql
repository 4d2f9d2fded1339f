-- The view SV_ProductWithVat: each product with its category's name and code, its number of units,
-- and its VAT: the product's own, or its category's where the product has none.
CREATE VIEW SV_ProductWithVat AS
SELECT p.ProductId, p.Name, p.ProductCategoryId, p.Code, p.ClientId, p.HasExpirationDate, p.IsLock,
       c.Name AS ProductCategory,
       c.Code AS ProductCategoryCode,
       (SELECT COUNT(*) FROM ProductUnits u WHERE u.ProductId = p.ProductId) AS UnitsCount,
       CAST(COALESCE(p.Vat, c.Vat) AS float) AS Vat,
       p.BarCode
FROM Products p
LEFT JOIN ProductCategories c ON c.ProductCategoryId = p.ProductCategoryId
