DELIMITER $$

-- ---------------------------------------------------------------- OrderBookDC

DROP PROCEDURE IF EXISTS usp_GetOrderBookByID$$
CREATE PROCEDURE usp_GetOrderBookByID(IN p_OrderBookID INT)
BEGIN
    SELECT o.OrderBookID, o.CompanyID, o.CustomerID, o.CustomerAddressID, o.OrderNo, o.OrderDate, o.OrderBy,
           o.DeliveredAt, o.TransportType, o.Transporter, o.Broker, o.DiscountPercent, o.DiscountAmount,
           o.TaxableAmount, o.TotalQuantity, o.GrossAmount, o.NetAmount, o.Notes, o.DispatchDate, o.PrintRate, o.PrintMRP
    FROM tblOrderBook o
    WHERE o.OrderBookID = p_OrderBookID;

    SELECT d.OrderBookDetailID, d.OrderBookID, d.ProductBarcode, d.ProductID, p.ProductNumber, d.ProductLength,
           d.ProductColorID, d.OrderQuantity, d.OrderDeliveredQuantity, d.OrderCostPrice, d.OrderSalePrice, d.OrderMRP, d.RowIndex
    FROM tblOrderBookDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    WHERE d.OrderBookID = p_OrderBookID
    ORDER BY d.RowIndex, d.OrderBookDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GetOrderBookList$$
CREATE PROCEDURE usp_GetOrderBookList(IN p_CompanyID INT, IN p_PartyID INT)
BEGIN
    SELECT o.OrderBookID, o.CustomerID, o.OrderNo, o.OrderDate, o.GrossAmount, o.TotalQuantity,
           c.ContactCompanyName AS CompanyName
    FROM tblOrderBook o
    LEFT JOIN tblContact c ON c.ContactID = o.CustomerID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR o.CompanyID = p_CompanyID)
      AND (COALESCE(p_PartyID, 0) = 0 OR o.CustomerID = p_PartyID)
    ORDER BY o.OrderDate DESC, o.OrderBookID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_DeleteOrderBook$$
CREATE PROCEDURE usp_DeleteOrderBook(IN p_OrderID INT)
BEGIN
    DELETE FROM tblOrderBookDetail WHERE OrderBookID = p_OrderID;
    DELETE FROM tblOrderBook WHERE OrderBookID = p_OrderID;
END$$

DROP PROCEDURE IF EXISTS usp_GetOrdersForExport$$
CREATE PROCEDURE usp_GetOrdersForExport(IN p_OrderIDs VARCHAR(8000))
BEGIN
    SELECT c.* FROM tblContact c
    WHERE c.ContactID IN (SELECT o.CustomerID FROM tblOrderBook o WHERE FIND_IN_SET(o.OrderBookID, p_OrderIDs));

    SELECT a.* FROM tblAddress a
    WHERE a.ContactID IN (SELECT o.CustomerID FROM tblOrderBook o WHERE FIND_IN_SET(o.OrderBookID, p_OrderIDs));

    SELECT ph.* FROM tblPhone ph
    WHERE ph.ContactID IN (SELECT o.CustomerID FROM tblOrderBook o WHERE FIND_IN_SET(o.OrderBookID, p_OrderIDs));

    SELECT o.* FROM tblOrderBook o WHERE FIND_IN_SET(o.OrderBookID, p_OrderIDs);

    SELECT d.*, p.ProductNumber FROM tblOrderBookDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    WHERE FIND_IN_SET(d.OrderBookID, p_OrderIDs)
    ORDER BY d.OrderBookID, d.RowIndex;
END$$

-- The invoice lines take the order's discount and the item group's GST rates: IGST for an
-- inter-state customer, CGST and SGST otherwise.
DROP PROCEDURE IF EXISTS usp_ConvertOrderToInvoice$$
CREATE PROCEDURE usp_ConvertOrderToInvoice(IN p_OrderBookID INT)
BEGIN
    DECLARE v_InterState TINYINT(1) DEFAULT 0;
    DECLARE v_Discount DOUBLE DEFAULT 0;

    SET v_Discount = COALESCE((SELECT DiscountPercent FROM tblOrderBook WHERE OrderBookID = p_OrderBookID), 0);
    SET v_InterState = COALESCE((SELECT c.ContactCustomerType = r.ReferenceID
                                 FROM tblOrderBook o
                                 JOIN tblContact c ON c.ContactID = o.CustomerID
                                 JOIN tblReference r ON r.ReferenceName = 'CustomerTypeInterState'
                                 WHERE o.OrderBookID = p_OrderBookID LIMIT 1), 0);

    SELECT o.OrderBookID, o.CompanyID, o.CustomerID, o.CustomerAddressID, o.OrderBy, o.DeliveredAt, o.TransportType,
           o.Transporter, o.Broker, COALESCE(b.ContactCommissionPercent, 0) AS BrokerPercent,
           v_Discount AS InvoiceDiscountPercent
    FROM tblOrderBook o
    LEFT JOIN tblContact b ON b.ContactID = o.Broker
    WHERE o.OrderBookID = p_OrderBookID;

    DROP TEMPORARY TABLE IF EXISTS tmpOrderInvoiceLine;
    CREATE TEMPORARY TABLE tmpOrderInvoiceLine AS
    SELECT l.*,
           ROUND(l.InvoiceTaxableValue * l.CGSTPercent / 100, 2) AS CGSTAmount,
           ROUND(l.InvoiceTaxableValue * l.SGSTPercent / 100, 2) AS SGSTAmount,
           ROUND(l.InvoiceTaxableValue * l.IGSTPercent / 100, 2) AS IGSTAmount
    FROM (
        SELECT d.RowIndex, d.ProductBarcode, d.ProductID, d.ProductColorID, d.ProductLength, COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
               d.OrderQuantity AS InvoiceQuantity, d.OrderSalePrice AS InvoiceSalePrice,
               ROUND(d.OrderQuantity * d.OrderSalePrice, 2) AS InvoiceValue,
               v_Discount AS InvoiceDiscountPercent,
               ROUND(d.OrderQuantity * d.OrderSalePrice * v_Discount / 100, 2) AS InvoiceDiscount,
               ROUND(d.OrderQuantity * d.OrderSalePrice, 2) - ROUND(d.OrderQuantity * d.OrderSalePrice * v_Discount / 100, 2) AS InvoiceTaxableValue,
               IF(v_InterState, 0, COALESCE(ig.ItemGroupCGSTPercent, 0)) AS CGSTPercent,
               IF(v_InterState, 0, COALESCE(ig.ItemGroupSGSTPercent, 0)) AS SGSTPercent,
               IF(v_InterState, COALESCE(ig.ItemGroupIGSTPercent, 0), 0) AS IGSTPercent
        FROM tblOrderBookDetail d
        LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
        LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
        WHERE d.OrderBookID = p_OrderBookID
    ) l;

    SELECT t.*, t.InvoiceTaxableValue + t.CGSTAmount + t.SGSTAmount + t.IGSTAmount AS InvoiceNetAmount
    FROM tmpOrderInvoiceLine t
    ORDER BY t.RowIndex;

    SELECT COALESCE(SUM(InvoiceQuantity), 0) AS TotalQuantity,
           COALESCE(SUM(InvoiceValue), 0) AS GrossAmount,
           COALESCE(SUM(InvoiceDiscount), 0) AS DiscountAmount,
           COALESCE(SUM(InvoiceTaxableValue), 0) AS InvoiceValue,
           COALESCE(SUM(CGSTAmount), 0) AS CGSTAmount,
           COALESCE(SUM(SGSTAmount), 0) AS SGSTAmount,
           COALESCE(SUM(IGSTAmount), 0) AS IGSTAmount,
           COALESCE(SUM(InvoiceTaxableValue + CGSTAmount + SGSTAmount + IGSTAmount), 0) AS BillAmount
    FROM tmpOrderInvoiceLine;

    DROP TEMPORARY TABLE IF EXISTS tmpOrderInvoiceLine;
END$$

DROP PROCEDURE IF EXISTS usp_GetOrderBookIDByOrderNo$$
CREATE PROCEDURE usp_GetOrderBookIDByOrderNo(IN p_OrderNo VARCHAR(20), IN p_OrderDate DATE,
    IN p_CustomerCompanyName VARCHAR(250), IN p_CustomerShortName VARCHAR(250))
BEGIN
    SELECT o.OrderBookID
    FROM tblOrderBook o
    JOIN tblContact c ON c.ContactID = o.CustomerID
    WHERE o.OrderNo = p_OrderNo
      AND (p_OrderDate IS NULL OR o.OrderDate = p_OrderDate)
      AND (p_CustomerCompanyName IS NULL OR c.ContactCompanyName = p_CustomerCompanyName)
      AND (p_CustomerShortName IS NULL OR c.ContactShortName = p_CustomerShortName)
    ORDER BY o.OrderBookID DESC
    LIMIT 1;
END$$

-- ---------------------------------------------------------------- PaymentDC
-- An invoice's balance is what its payment lines have not yet covered (amount plus discount).
-- A sale return taken into a payment carries PaymentFlag 1 and that payment's PaymentID.
-- usp_GetBankList and usp_SavePaymentFlag are shared with BankDC / ExpenseDC (procedures.sql).

DROP PROCEDURE IF EXISTS usp_GetInvoiceListByCustomer$$
CREATE PROCEDURE usp_GetInvoiceListByCustomer(IN p_CompanyID INT, IN p_CustomerID INT)
BEGIN
    SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate, i.NetAmount, i.AddDiscountAmount,
           i.NetAmount - i.AddDiscountAmount AS TotalAmount,
           i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0) AS InvoiceBalance
    FROM tblInvoice i
    LEFT JOIN (SELECT InvoiceID, SUM(PaymentAmount + PaymentDiscount) AS Paid FROM tblPaymentDetail GROUP BY InvoiceID) pd
           ON pd.InvoiceID = i.InvoiceID
    WHERE i.CustomerID = p_CustomerID
      AND (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND ROUND(i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0), 2) > 0
    ORDER BY i.InvoiceDate, i.InvoiceID;
END$$

DROP PROCEDURE IF EXISTS usp_GetSaleReturnListByCustomer$$
CREATE PROCEDURE usp_GetSaleReturnListByCustomer(IN p_CustomerID INT)
BEGIN
    SELECT SaleReturnID, SaleReturnNo, SaleReturnDate, NetAmount
    FROM tblSaleReturn
    WHERE CustomerID = p_CustomerID AND SaleReturnDeleted = 0 AND PaymentFlag = 0
    ORDER BY SaleReturnDate, SaleReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_GetPaymentList$$
CREATE PROCEDURE usp_GetPaymentList(IN p_CompanyID INT, IN p_CustomerID INT)
BEGIN
    SELECT p.PaymentID, p.CustomerID, p.PaymentNo, p.PaymentDate, p.GrossTotal, p.Cash, p.Cheque, p.Discount,
           c.ContactCompanyName AS CompanyName
    FROM tblPayment p
    LEFT JOIN tblContact c ON c.ContactID = p.CustomerID
    WHERE p.PaymentDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR p.CompanyID = p_CompanyID)
      AND (COALESCE(p_CustomerID, 0) = 0 OR p.CustomerID = p_CustomerID)
    ORDER BY p.PaymentDate DESC, p.PaymentID DESC;
END$$

-- Six sets: the payment; its invoices; the customer's other open invoices, part paid and then
-- unpaid; its sale returns; the customer's sale returns not yet in a payment.
DROP PROCEDURE IF EXISTS usp_GetPaymentDetailsByID$$
CREATE PROCEDURE usp_GetPaymentDetailsByID(IN p_CompanyID INT, IN p_PaymentID INT)
BEGIN
    DECLARE v_CustomerID INT;
    SET v_CustomerID = (SELECT CustomerID FROM tblPayment WHERE PaymentID = p_PaymentID AND PaymentDeleted = 0);

    SELECT PaymentID, CompanyID, CustomerID, PaymentNo, PaymentDate, GrossTotal, Cash, Cheque, GoodsReturn, Discount, Balance,
           ChequeNo, ChequeDate, BankID, BankBranch, Notes
    FROM tblPayment
    WHERE PaymentID = p_PaymentID AND PaymentDeleted = 0;

    DROP TEMPORARY TABLE IF EXISTS tmpPaymentInvoice;
    CREATE TEMPORARY TABLE tmpPaymentInvoice AS
    SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate, i.NetAmount,
           i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0) AS InvoiceBalance,
           COALESCE(pd.InThis, 0) AS InThis, COALESCE(pd.LineCount, 0) AS LineCount
    FROM tblInvoice i
    LEFT JOIN (SELECT InvoiceID, SUM(PaymentAmount + PaymentDiscount) AS Paid, MAX(PaymentID = p_PaymentID) AS InThis,
                      COUNT(*) AS LineCount
               FROM tblPaymentDetail GROUP BY InvoiceID) pd ON pd.InvoiceID = i.InvoiceID
    WHERE i.CustomerID = v_CustomerID
      AND (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID);

    SELECT InvoiceID, InvoiceNo, InvoiceDate, NetAmount, InvoiceBalance FROM tmpPaymentInvoice
    WHERE InThis = 1 ORDER BY InvoiceDate, InvoiceID;
    SELECT InvoiceID, InvoiceNo, InvoiceDate, NetAmount, InvoiceBalance FROM tmpPaymentInvoice
    WHERE InThis = 0 AND LineCount > 0 AND ROUND(InvoiceBalance, 2) > 0 ORDER BY InvoiceDate, InvoiceID;
    SELECT InvoiceID, InvoiceNo, InvoiceDate, NetAmount, InvoiceBalance FROM tmpPaymentInvoice
    WHERE LineCount = 0 AND ROUND(InvoiceBalance, 2) > 0 ORDER BY InvoiceDate, InvoiceID;
    DROP TEMPORARY TABLE IF EXISTS tmpPaymentInvoice;

    SELECT SaleReturnID, SaleReturnNo, SaleReturnDate, NetAmount
    FROM tblSaleReturn
    WHERE PaymentID = p_PaymentID AND SaleReturnDeleted = 0
    ORDER BY SaleReturnDate, SaleReturnID;

    SELECT SaleReturnID, SaleReturnNo, SaleReturnDate, NetAmount
    FROM tblSaleReturn
    WHERE CustomerID = v_CustomerID AND SaleReturnDeleted = 0 AND PaymentFlag = 0
    ORDER BY SaleReturnDate, SaleReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_GetPaymentHistoryByInvoiceID$$
CREATE PROCEDURE usp_GetPaymentHistoryByInvoiceID(IN p_CompanyID INT, IN p_InvoiceID INT)
BEGIN
    SELECT d.PaymentDetailID, p.PaymentNo, p.PaymentDate, d.PaymentAmount, d.PaymentDiscount
    FROM tblPaymentDetail d
    JOIN tblPayment p ON p.PaymentID = d.PaymentID
    WHERE d.InvoiceID = p_InvoiceID AND p.PaymentDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR p.CompanyID = p_CompanyID)
    ORDER BY p.PaymentDate, d.PaymentDetailID;
END$$

-- Takes the payment's lines away and frees its invoices and sale returns, so a save can write
-- them again.
DROP PROCEDURE IF EXISTS usp_ClearPaymentDetails$$
CREATE PROCEDURE usp_ClearPaymentDetails(IN p_PaymentID INT)
BEGIN
    UPDATE tblInvoice i SET i.PaymentFlag = 0
    WHERE i.InvoiceID IN (SELECT d.InvoiceID FROM tblPaymentDetail d WHERE d.PaymentID = p_PaymentID)
      AND NOT EXISTS(SELECT 1 FROM tblPaymentDetail o WHERE o.InvoiceID = i.InvoiceID AND o.PaymentID <> p_PaymentID);
    UPDATE tblSaleReturn SET PaymentFlag = 0, PaymentID = NULL WHERE PaymentID = p_PaymentID;
    DELETE FROM tblPaymentDetail WHERE PaymentID = p_PaymentID;
END$$

DROP PROCEDURE IF EXISTS usp_DeletePaymentDetails$$
CREATE PROCEDURE usp_DeletePaymentDetails(IN p_PaymentID INT)
BEGIN
    CALL usp_ClearPaymentDetails(p_PaymentID);
    UPDATE tblPayment SET PaymentDeleted = 1 WHERE PaymentID = p_PaymentID;
END$$

-- ---------------------------------------------------------------- ProductCategoryDC

-- Group 0 lists every category.
DROP PROCEDURE IF EXISTS usp_GetProductCategoryList$$
CREATE PROCEDURE usp_GetProductCategoryList(IN p_GroupID INT)
BEGIN
    SELECT ProductCategoryID, ProductCategoryName, ProductCategoryDescription, ProductCategoryGroupID
    FROM tblProductCategory
    WHERE COALESCE(p_GroupID, 0) <= 0 OR ProductCategoryGroupID = p_GroupID
    ORDER BY ProductCategoryName;
END$$

-- ---------------------------------------------------------------- ProductColorDC

DROP PROCEDURE IF EXISTS usp_GetProductColorList$$
CREATE PROCEDURE usp_GetProductColorList()
BEGIN
    SELECT pc.ProductColorID, pc.ProductID, pc.ColorID,
           COALESCE(NULLIF(pc.ProductColorImage, ''), (SELECT i.ProductImage FROM tblProductImage i
             WHERE i.ProductID = pc.ProductID AND i.ProductColorID = pc.ColorID LIMIT 1)) AS ProductColorImage
    FROM tblProductColor pc
    ORDER BY pc.ProductID, pc.ProductColorID;
END$$

DROP PROCEDURE IF EXISTS usp_GetProductColorListByProductID$$
CREATE PROCEDURE usp_GetProductColorListByProductID(IN p_ProductID INT)
BEGIN
    SELECT pc.ProductColorID, pc.ProductID, pc.ColorID,
           COALESCE(NULLIF(pc.ProductColorImage, ''), (SELECT i.ProductImage FROM tblProductImage i
             WHERE i.ProductID = pc.ProductID AND i.ProductColorID = pc.ColorID LIMIT 1)) AS ProductColorImage
    FROM tblProductColor pc
    WHERE pc.ProductID = p_ProductID
    ORDER BY pc.ProductColorID;
END$$

-- p_ProductColorID carries the colour's ColorID (ProductColorDC.SaveProductImage passes it).
DROP PROCEDURE IF EXISTS usp_SaveProductColorImage$$
CREATE PROCEDURE usp_SaveProductColorImage(IN p_ProductID INT, IN p_ProductColorID INT,
    IN p_ProductImage VARCHAR(4000), IN p_ProductWebPath VARCHAR(4000))
BEGIN
    INSERT INTO tblProductImage (ProductID, ProductColorID, ProductImage, ProductWebPath)
    VALUES (p_ProductID, p_ProductColorID, p_ProductImage, p_ProductWebPath);
END$$

-- ---------------------------------------------------------------- ProductDC

DROP PROCEDURE IF EXISTS usp_GetProductDetailsByID$$
CREATE PROCEDURE usp_GetProductDetailsByID(IN p_ProductID INT)
BEGIN
    SELECT p.ProductID, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductBrandID, p.ProductSourceCode,
           p.ProductModel, p.ProductModelGroup, p.ProductSerialNumber, p.ProductType, p.ProductLength,
           p.ProductOpeningQuantity, p.ProductCostPrice, p.ProductSalePrice, p.ProductMRP, p.ProductItemGroupID,
           p.ProductCategoryID, COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN, p.ProductSupplierID, p.ProductSupplierDNo, p.ProductActive
    FROM tblProduct p
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    WHERE p.ProductID = p_ProductID;

    SELECT ProductToProductID, ProductToProductMasterPartID AS ProductPartID, ProductToProductLength AS ProductLength,
           ProductToProductDescription AS ProductDescription, ProductToProductOpeningQuantity AS ProductOpeningQuantity,
           ProductToProductCostPrice AS ProductCostPrice, ProductToProductSalePrice AS ProductSalePrice,
           ProductToProductMRP AS ProductMRP
    FROM tblProductToProduct
    WHERE ProductToProductProductID = p_ProductID
    ORDER BY ProductToProductID;

    SELECT ProductColorID, ProductID, ColorID, ProductColorLength, ProductColorOpeningQty
    FROM tblProductColor
    WHERE ProductID = p_ProductID
    ORDER BY ProductColorID;

    SELECT i.ProductID, i.ProductColorID, c.ColorName, c.ColorCode, i.ProductImage
    FROM tblProductImage i
    LEFT JOIN tblColor c ON c.ColorID = i.ProductColorID
    WHERE i.ProductID = p_ProductID
    ORDER BY i.ProductImageID;
END$$

DROP PROCEDURE IF EXISTS usp_GetProductDetailsByNumber$$
CREATE PROCEDURE usp_GetProductDetailsByNumber(IN p_ProductNumber VARCHAR(300))
BEGIN
    DECLARE v_ProductID INT;

    SET v_ProductID = (SELECT ProductID FROM tblProduct
                       WHERE ProductNumber = p_ProductNumber AND ProductDeleted = 0
                       ORDER BY ProductID LIMIT 1);

    SELECT p.ProductID, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductBrandID, b.BrandName AS ProductBrand,
           p.ProductModel, p.ProductModelGroup, p.ProductSerialNumber, p.ProductType, p.ProductLength,
           p.ProductOpeningQuantity, p.ProductCostPrice, p.ProductSalePrice, p.ProductMRP, p.ProductItemGroupID,
           p.ProductCategoryID, COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN, p.ProductSupplierID, p.ProductSupplierDNo
    FROM tblProduct p
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    WHERE p.ProductID = v_ProductID;

    SELECT ProductToProductID, ProductToProductMasterPartID AS ProductPartID, ProductToProductLength AS ProductLength,
           ProductToProductDescription AS ProductDescription, ProductToProductOpeningQuantity AS ProductOpeningQuantity,
           ProductToProductCostPrice AS ProductCostPrice, ProductToProductSalePrice AS ProductSalePrice,
           ProductToProductMRP AS ProductMRP
    FROM tblProductToProduct
    WHERE ProductToProductProductID = v_ProductID
    ORDER BY ProductToProductID;
END$$

-- An empty number and brand 0 list everything.
DROP PROCEDURE IF EXISTS usp_GetProductList$$
CREATE PROCEDURE usp_GetProductList(IN p_ProductNumber VARCHAR(50), IN p_ProductBrandID INT, IN p_IncludeInActive TINYINT(1))
BEGIN
    SELECT p.ProductID, p.ProductNumber, p.ProductName, p.ProductSourceCode, p.ProductDescription,
           p.ProductBrandID, b.BrandName AS ProductBrand
    FROM tblProduct p
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    WHERE p.ProductDeleted = 0
      AND (COALESCE(p_ProductNumber, '') = '' OR p.ProductNumber LIKE CONCAT('%', p_ProductNumber, '%'))
      AND (COALESCE(p_ProductBrandID, 0) = 0 OR p.ProductBrandID = p_ProductBrandID)
      AND (COALESCE(p_IncludeInActive, 0) = 1 OR p.ProductActive = 1)
    ORDER BY p.ProductNumber;
END$$

DROP PROCEDURE IF EXISTS usp_BSF_GetProductList$$
CREATE PROCEDURE usp_BSF_GetProductList(IN p_SupplierID INT, IN p_SupplierDNo VARCHAR(50))
BEGIN
    SELECT p.ProductID, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductBrandID,
           b.BrandName AS ProductBrand, s.ContactCompanyName AS ProductSupplier
    FROM tblProduct p
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    LEFT JOIN tblContact s ON s.ContactID = p.ProductSupplierID
    WHERE p.ProductDeleted = 0
      AND (COALESCE(p_SupplierID, 0) = 0 OR p.ProductSupplierID = p_SupplierID)
      AND (COALESCE(p_SupplierDNo, '') = '' OR p.ProductSupplierDNo LIKE CONCAT('%', p_SupplierDNo, '%'))
    ORDER BY p.ProductNumber;
END$$

DROP PROCEDURE IF EXISTS usp_DeleteProduct$$
CREATE PROCEDURE usp_DeleteProduct(IN p_ProductID INT)
BEGIN
    UPDATE tblProduct SET ProductDeleted = 1 WHERE ProductID = p_ProductID;
END$$

DROP PROCEDURE IF EXISTS usp_GetProductToProductMappingID$$
CREATE PROCEDURE usp_GetProductToProductMappingID(IN p_ProductID INT, IN p_SubProductName VARCHAR(50), OUT p_ProductToProductID INT)
BEGIN
    SET p_ProductToProductID = (SELECT ProductToProductID FROM tblProductToProduct
                                WHERE ProductToProductProductID = p_ProductID
                                  AND (ProductToProductLength = p_SubProductName OR ProductToProductDescription = p_SubProductName)
                                ORDER BY ProductToProductID LIMIT 1);
END$$

DROP PROCEDURE IF EXISTS usp_CheckDuplicateProduct$$
CREATE PROCEDURE usp_CheckDuplicateProduct(IN p_ProductID INT, IN p_ProductNumber VARCHAR(50), OUT p_ProductExist TINYINT(1))
BEGIN
    SET p_ProductExist = EXISTS(SELECT 1 FROM tblProduct
                                WHERE ProductNumber = p_ProductNumber
                                  AND ProductID <> COALESCE(p_ProductID, 0)
                                  AND ProductDeleted = 0);
END$$

DROP PROCEDURE IF EXISTS usp_GetProductImageByProductID$$
CREATE PROCEDURE usp_GetProductImageByProductID(IN p_ProductID INT)
BEGIN
    SELECT i.ProductID, i.ProductColorID, c.ColorName
    FROM tblProductImage i
    LEFT JOIN tblColor c ON c.ColorID = i.ProductColorID
    WHERE i.ProductID = p_ProductID
    ORDER BY i.ProductImageID;
END$$

-- One barcode per product, colour, size and purchase (purchase 0 = the product's opening stock).
-- Saving the same stock again updates its quantity and prices; a new row gets the next number.
DROP PROCEDURE IF EXISTS usp_AssignBarcode$$
CREATE PROCEDURE usp_AssignBarcode(IN p_ProductID INT, IN p_ColorID INT, IN p_ProductLength VARCHAR(10),
    IN p_ProductQuantity INT, IN p_ProductCostPrice DECIMAL(18,2), IN p_ProductSalePrice DECIMAL(18,2),
    IN p_ProductMRP DECIMAL(18,2), IN p_ProductWholesalePrice DECIMAL(18,2), IN p_ProductValuedBy INT, IN p_PurchaseID INT)
BEGIN
    DECLARE v_BarcodeID INT;

    SET v_BarcodeID = (SELECT BarcodeID FROM tblBarcode
                       WHERE ProductID = p_ProductID AND ColorID = p_ColorID AND ProductLength = p_ProductLength
                         AND COALESCE(PurchaseID, 0) = COALESCE(p_PurchaseID, 0)
                       LIMIT 1);

    IF v_BarcodeID IS NULL THEN
        INSERT INTO tblBarcode (ProductID, ColorID, ProductLength, ProductQuantity, ProductCostPrice, ProductSalePrice,
                                ProductMRP, ProductWholesalePrice, ProductValuedBy, PurchaseID)
        VALUES (p_ProductID, p_ColorID, p_ProductLength, p_ProductQuantity, p_ProductCostPrice, p_ProductSalePrice,
                p_ProductMRP, p_ProductWholesalePrice, p_ProductValuedBy, p_PurchaseID);
        SET v_BarcodeID = LAST_INSERT_ID();
        UPDATE tblBarcode SET BarCode = LPAD(v_BarcodeID, 10, '0') WHERE BarcodeID = v_BarcodeID;
    ELSE
        UPDATE tblBarcode
        SET ProductQuantity = p_ProductQuantity, ProductCostPrice = p_ProductCostPrice, ProductSalePrice = p_ProductSalePrice,
            ProductMRP = p_ProductMRP, ProductWholesalePrice = p_ProductWholesalePrice, ProductValuedBy = p_ProductValuedBy
        WHERE BarcodeID = v_BarcodeID;
    END IF;
END$$

DROP PROCEDURE IF EXISTS usp_GetProductDetailsByBarcode$$
CREATE PROCEDURE usp_GetProductDetailsByBarcode(IN p_Barcode VARCHAR(20))
BEGIN
    SELECT bc.BarCode AS Barcode, bc.ProductID, bc.ColorID, bc.ProductLength, p.ProductNumber, p.ProductName,
           p.ProductDescription, bc.ProductCostPrice, bc.ProductSalePrice, bc.ProductMRP, bc.ProductWholesalePrice
    FROM tblBarcode bc
    JOIN tblProduct p ON p.ProductID = bc.ProductID
    WHERE bc.BarCode = p_Barcode;
END$$

DROP PROCEDURE IF EXISTS usp_GetProductRateBySize$$
CREATE PROCEDURE usp_GetProductRateBySize(IN p_ProductID INT, IN p_ProductLength VARCHAR(20))
BEGIN
    SELECT ProductToProductCostPrice, ProductToProductSalePrice, ProductToProductMRP
    FROM tblProductToProduct
    WHERE ProductToProductProductID = p_ProductID AND ProductToProductLength = p_ProductLength
    ORDER BY ProductToProductID;
END$$

-- ---------------------------------------------------------------- PurchaseDC

DROP PROCEDURE IF EXISTS usp_DeletePurchaseDetailsByPurchaseID$$
CREATE PROCEDURE usp_DeletePurchaseDetailsByPurchaseID(IN p_PurchaseID INT)
BEGIN
    DELETE FROM tblPurchaseDetail WHERE PurchaseID = p_PurchaseID;
END$$

DROP PROCEDURE IF EXISTS usp_DeletePurchaseOrder$$
CREATE PROCEDURE usp_DeletePurchaseOrder(IN p_PurchaseOrderID INT)
BEGIN
    DELETE FROM tblPurchaseDetail WHERE PurchaseID = p_PurchaseOrderID;
    DELETE FROM tblPurchase WHERE PurchaseID = p_PurchaseOrderID;
END$$

-- Supplier 0 and an empty product number list everything.
DROP PROCEDURE IF EXISTS usp_GetPurchaseList$$
CREATE PROCEDURE usp_GetPurchaseList(IN p_CompanyID INT, IN p_SupplierID INT, IN p_ProductNumber VARCHAR(50))
BEGIN
    SELECT pu.PurchaseID, pu.PurchaseBillNo, pu.PurchaseDate, pu.SupplierID, pu.NetAmount,
           c.ContactCompanyName AS CompanyName
    FROM tblPurchase pu
    LEFT JOIN tblContact c ON c.ContactID = pu.SupplierID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR pu.CompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR pu.SupplierID = p_SupplierID)
      AND (COALESCE(p_ProductNumber, '') = ''
           OR EXISTS(SELECT 1 FROM tblPurchaseDetail d JOIN tblProduct p ON p.ProductID = d.ProductID
                     WHERE d.PurchaseID = pu.PurchaseID AND p.ProductNumber LIKE CONCAT('%', p_ProductNumber, '%')))
    ORDER BY pu.PurchaseDate DESC, pu.PurchaseID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_GetPurchaseByID$$
CREATE PROCEDURE usp_GetPurchaseByID(IN p_PurchaseID INT)
BEGIN
    SELECT PurchaseID, CompanyID, SupplierID, PurchaseNumber, PurchaseBillNo, PurchaseDate, ValuedBy, DiscountPercent,
           TotalQuantity, GrossAmount, CGSTAmount, SGSTAmount, IGSTAmount, NetAmount
    FROM tblPurchase
    WHERE PurchaseID = p_PurchaseID;

    SELECT d.PurchaseDetailID, d.PurchaseID, d.ProductID, p.ProductNumber, d.ProductColorID, d.ProductLength,
           d.PurchaseQuantity, d.PurchaseCostPrice, d.PurchaseSalePrice, d.PurchaseMRP, d.PurchaseDiscountPercent,
           d.PurchaseDiscount, d.PurchaseTaxableValue, d.PurchaseGrossAmount, d.PurchaseCGSTPercent, d.PurchaseCGSTAmount,
           d.PurchaseSGSTPercent, d.PurchaseSGSTAmount, d.PurchaseIGSTPercent, d.PurchaseIGSTAmount, d.PurchaseNetAmount
    FROM tblPurchaseDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    WHERE d.PurchaseID = p_PurchaseID
    ORDER BY d.PurchaseDetailID;
END$$

-- ---------------------------------------------------------------- PurchaseReturnDC

DROP PROCEDURE IF EXISTS usp_DeletePurchaseReturn$$
CREATE PROCEDURE usp_DeletePurchaseReturn(IN p_PurchaseReturnID INT)
BEGIN
    UPDATE tblPurchaseReturn SET PurchaseReturnDeleted = 1 WHERE PurchaseReturnID = p_PurchaseReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_DeletePurchaseReturnDetailsByPurchaseReturnID$$
CREATE PROCEDURE usp_DeletePurchaseReturnDetailsByPurchaseReturnID(IN p_PurchaseReturnID INT)
BEGIN
    DELETE FROM tblPurchaseReturnDetail WHERE PurchaseReturnID = p_PurchaseReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_GetPurchaseReturnByID$$
CREATE PROCEDURE usp_GetPurchaseReturnByID(IN p_PurchaseReturnID INT)
BEGIN
    SELECT PurchaseReturnID, CompanyID, SupplierID, PurchaseReturnNumber, PurchaseReturnDate, TotalQuantity, GrossAmount
    FROM tblPurchaseReturn
    WHERE PurchaseReturnID = p_PurchaseReturnID;

    SELECT d.PurchaseReturnDetailID, d.PurchaseReturnID, d.PurchaseID, d.ProductID, p.ProductNumber, d.ProductLength,
           d.ProductColorID, d.PurchaseReturnQuantity, d.PurchaseReturnCostPrice, d.PurchaseReturnSalePrice, d.PurchaseReturnMRP
    FROM tblPurchaseReturnDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    WHERE d.PurchaseReturnID = p_PurchaseReturnID
    ORDER BY d.PurchaseReturnDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GetPurchaseReturnList$$
CREATE PROCEDURE usp_GetPurchaseReturnList(IN p_CompanyID INT, IN p_SupplierID INT)
BEGIN
    SELECT r.PurchaseReturnID, r.PurchaseReturnDate, r.SupplierID, r.TotalQuantity, r.GrossAmount,
           c.ContactCompanyName AS CompanyName
    FROM tblPurchaseReturn r
    LEFT JOIN tblContact c ON c.ContactID = r.SupplierID
    WHERE r.PurchaseReturnDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR r.CompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR r.SupplierID = p_SupplierID)
    ORDER BY r.PurchaseReturnDate DESC, r.PurchaseReturnID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_GetPurchaseListByProductID$$
CREATE PROCEDURE usp_GetPurchaseListByProductID(IN p_CompanyID INT, IN p_SupplierID INT, IN p_ProductID INT)
BEGIN
    SELECT pu.PurchaseID, pu.PurchaseBillNo
    FROM tblPurchase pu
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR pu.CompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR pu.SupplierID = p_SupplierID)
      AND EXISTS(SELECT 1 FROM tblPurchaseDetail d WHERE d.PurchaseID = pu.PurchaseID AND d.ProductID = p_ProductID)
    ORDER BY pu.PurchaseDate DESC, pu.PurchaseID DESC;
END$$

-- ---------------------------------------------------------------- RMPaymentDC
-- Same scheme as customer payments: an RM purchase's balance is its net amount less its payment
-- lines; an RM purchase return taken into a payment carries PaymentFlag 1 and the PaymentID.

DROP PROCEDURE IF EXISTS usp_GetInvoiceListBySupplier$$
CREATE PROCEDURE usp_GetInvoiceListBySupplier(IN p_CompanyID INT, IN p_SupplierID INT)
BEGIN
    SELECT r.RMPurchaseID, r.RMPurchaseBillNo, r.RMPurchaseBillDate, r.RMPurchaseNetAmount AS NetAmount,
           r.RMPurchaseNetAmount - COALESCE(pd.Paid, 0) AS InvoiceBalance
    FROM tblRMPurchase r
    LEFT JOIN (SELECT RMPurchaseID, SUM(PaymentAmount + PaymentDiscount) AS Paid FROM tblRMPaymentDetail GROUP BY RMPurchaseID) pd
           ON pd.RMPurchaseID = r.RMPurchaseID
    WHERE r.RMPurchaseSupplierID = p_SupplierID AND r.RMPurchaseDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR r.RMCompanyID = p_CompanyID)
      AND ROUND(r.RMPurchaseNetAmount - COALESCE(pd.Paid, 0), 2) > 0
    ORDER BY r.RMPurchaseBillDate, r.RMPurchaseID;
END$$

DROP PROCEDURE IF EXISTS usp_GetPurchaseReturnListBySupplier$$
CREATE PROCEDURE usp_GetPurchaseReturnListBySupplier(IN p_SupplierID INT)
BEGIN
    SELECT rr.RMPurchaseReturnID, rr.RMPurchaseReturnNo, rr.RMPurchaseReturnDate, rr.RMPurchaseReturnNetAmount,
           r.RMPurchaseBillNo, r.RMPurchaseBillDate, rr.RMPurchaseReturnCreditNoteNo, rr.RMPurchaseReturnCreditNoteDate
    FROM tblRMPurchaseReturn rr
    LEFT JOIN tblRMPurchase r ON r.RMPurchaseID = rr.RMPurchaseID
    WHERE rr.RMPurchaseReturnSupplierID = p_SupplierID AND rr.RMPurchaseReturnDeleted = 0 AND rr.PaymentFlag = 0
    ORDER BY rr.RMPurchaseReturnDate, rr.RMPurchaseReturnID;
END$$

-- p_DocumentID is a comma list of IDs ("12,15"); p_DocumentType is RMPurchase or RMPurchaseReturn.
DROP PROCEDURE IF EXISTS usp_SaveRMPaymentFlag$$
CREATE PROCEDURE usp_SaveRMPaymentFlag(IN p_DocumentType VARCHAR(50), IN p_DocumentID VARCHAR(1000), IN p_PaymentID INT)
BEGIN
    IF p_DocumentType = 'RMPurchase' THEN
        UPDATE tblRMPurchase SET PaymentFlag = 1 WHERE FIND_IN_SET(RMPurchaseID, p_DocumentID);
    ELSEIF p_DocumentType = 'RMPurchaseReturn' THEN
        UPDATE tblRMPurchaseReturn SET PaymentFlag = 1, PaymentID = p_PaymentID WHERE FIND_IN_SET(RMPurchaseReturnID, p_DocumentID);
    END IF;
END$$

DROP PROCEDURE IF EXISTS usp_GetRMPaymentList$$
CREATE PROCEDURE usp_GetRMPaymentList(IN p_CompanyID INT, IN p_SupplierID INT)
BEGIN
    SELECT p.RMPaymentID, p.SupplierID, p.PaymentNo, p.PaymentDate, p.GrossTotal, p.Cash, p.Cheque, p.Discount,
           c.ContactCompanyName AS CompanyName
    FROM tblRMPayment p
    LEFT JOIN tblContact c ON c.ContactID = p.SupplierID
    WHERE p.RMPaymentDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR p.CompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR p.SupplierID = p_SupplierID)
    ORDER BY p.PaymentDate DESC, p.RMPaymentID DESC;
END$$

-- Six sets: the payment; its RM purchases; the supplier's other open RM purchases, part paid and
-- then unpaid; its RM purchase returns; the supplier's returns not yet in a payment.
DROP PROCEDURE IF EXISTS usp_GetRMPaymentDetailsByID$$
CREATE PROCEDURE usp_GetRMPaymentDetailsByID(IN p_CompanyID INT, IN p_PaymentID INT)
BEGIN
    DECLARE v_SupplierID INT;
    SET v_SupplierID = (SELECT SupplierID FROM tblRMPayment WHERE RMPaymentID = p_PaymentID AND RMPaymentDeleted = 0);

    SELECT RMPaymentID, CompanyID, SupplierID, PaymentNo, PaymentDate, GrossTotal, Cash, Cheque, GoodsReturn, Discount, Balance,
           ChequeNo, ChequeDate, BankID, BankBranch, Notes
    FROM tblRMPayment
    WHERE RMPaymentID = p_PaymentID AND RMPaymentDeleted = 0;

    DROP TEMPORARY TABLE IF EXISTS tmpRMPaymentPurchase;
    CREATE TEMPORARY TABLE tmpRMPaymentPurchase AS
    SELECT r.RMPurchaseID, r.RMPurchaseBillNo, r.RMPurchaseBillDate, r.RMPurchaseNetAmount,
           r.RMPurchaseNetAmount - COALESCE(pd.Paid, 0) AS RMPurchaseBalance,
           COALESCE(pd.InThis, 0) AS InThis, COALESCE(pd.LineCount, 0) AS LineCount
    FROM tblRMPurchase r
    LEFT JOIN (SELECT RMPurchaseID, SUM(PaymentAmount + PaymentDiscount) AS Paid, MAX(PaymentID = p_PaymentID) AS InThis,
                      COUNT(*) AS LineCount
               FROM tblRMPaymentDetail GROUP BY RMPurchaseID) pd ON pd.RMPurchaseID = r.RMPurchaseID
    WHERE r.RMPurchaseSupplierID = v_SupplierID AND r.RMPurchaseDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR r.RMCompanyID = p_CompanyID);

    SELECT RMPurchaseID, RMPurchaseBillNo, RMPurchaseBillDate, RMPurchaseNetAmount, RMPurchaseBalance FROM tmpRMPaymentPurchase
    WHERE InThis = 1 ORDER BY RMPurchaseBillDate, RMPurchaseID;
    SELECT RMPurchaseID, RMPurchaseBillNo, RMPurchaseBillDate, RMPurchaseNetAmount, RMPurchaseBalance FROM tmpRMPaymentPurchase
    WHERE InThis = 0 AND LineCount > 0 AND ROUND(RMPurchaseBalance, 2) > 0 ORDER BY RMPurchaseBillDate, RMPurchaseID;
    SELECT RMPurchaseID, RMPurchaseBillNo, RMPurchaseBillDate, RMPurchaseNetAmount, RMPurchaseBalance FROM tmpRMPaymentPurchase
    WHERE LineCount = 0 AND ROUND(RMPurchaseBalance, 2) > 0 ORDER BY RMPurchaseBillDate, RMPurchaseID;
    DROP TEMPORARY TABLE IF EXISTS tmpRMPaymentPurchase;

    SELECT RMPurchaseReturnID, RMPurchaseReturnNo, RMPurchaseReturnDate, RMPurchaseReturnCreditNoteNo,
           RMPurchaseReturnCreditNoteDate, RMPurchaseReturnNetAmount
    FROM tblRMPurchaseReturn
    WHERE PaymentID = p_PaymentID AND RMPurchaseReturnDeleted = 0
    ORDER BY RMPurchaseReturnDate, RMPurchaseReturnID;

    SELECT RMPurchaseReturnID, RMPurchaseReturnNo, RMPurchaseReturnDate, RMPurchaseReturnCreditNoteNo,
           RMPurchaseReturnCreditNoteDate, RMPurchaseReturnNetAmount
    FROM tblRMPurchaseReturn
    WHERE RMPurchaseReturnSupplierID = v_SupplierID AND RMPurchaseReturnDeleted = 0 AND PaymentFlag = 0
    ORDER BY RMPurchaseReturnDate, RMPurchaseReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_GetPaymentHistoryByRMPurchaseID$$
CREATE PROCEDURE usp_GetPaymentHistoryByRMPurchaseID(IN p_CompanyID INT, IN p_RMPurchaseID INT)
BEGIN
    SELECT d.RMPaymentDetailID, p.PaymentNo, p.PaymentDate, d.PaymentAmount, d.PaymentDiscount
    FROM tblRMPaymentDetail d
    JOIN tblRMPayment p ON p.RMPaymentID = d.PaymentID
    WHERE d.RMPurchaseID = p_RMPurchaseID AND p.RMPaymentDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR p.CompanyID = p_CompanyID)
    ORDER BY p.PaymentDate, d.RMPaymentDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_ClearRMPaymentDetails$$
CREATE PROCEDURE usp_ClearRMPaymentDetails(IN p_PaymentID INT)
BEGIN
    UPDATE tblRMPurchase r SET r.PaymentFlag = 0
    WHERE r.RMPurchaseID IN (SELECT d.RMPurchaseID FROM tblRMPaymentDetail d WHERE d.PaymentID = p_PaymentID)
      AND NOT EXISTS(SELECT 1 FROM tblRMPaymentDetail o WHERE o.RMPurchaseID = r.RMPurchaseID AND o.PaymentID <> p_PaymentID);
    UPDATE tblRMPurchaseReturn SET PaymentFlag = 0, PaymentID = NULL WHERE PaymentID = p_PaymentID;
    DELETE FROM tblRMPaymentDetail WHERE PaymentID = p_PaymentID;
END$$

DROP PROCEDURE IF EXISTS usp_DeleteRMPaymentDetails$$
CREATE PROCEDURE usp_DeleteRMPaymentDetails(IN p_PaymentID INT)
BEGIN
    CALL usp_ClearRMPaymentDetails(p_PaymentID);
    UPDATE tblRMPayment SET RMPaymentDeleted = 1 WHERE RMPaymentID = p_PaymentID;
END$$

-- ---------------------------------------------------------------- RMProcessDC

DROP PROCEDURE IF EXISTS usp_GetRMProcessList$$
CREATE PROCEDURE usp_GetRMProcessList()
BEGIN
    SELECT RMProcessID, RMProcessName, RMProcessDescription, RMProcessActive
    FROM tblRMProcess
    ORDER BY RMProcessName;
END$$

-- ---------------------------------------------------------------- RMPurchaseDC

DROP PROCEDURE IF EXISTS usp_DeleteRMPurchase$$
CREATE PROCEDURE usp_DeleteRMPurchase(IN p_RMPurchaseID INT)
BEGIN
    UPDATE tblRMPurchase SET RMPurchaseDeleted = 1 WHERE RMPurchaseID = p_RMPurchaseID;
END$$

DROP PROCEDURE IF EXISTS usp_GetRMPurchaseByID$$
CREATE PROCEDURE usp_GetRMPurchaseByID(IN p_RMPurchaseID INT, IN p_OutputTable INT)
BEGIN
    SELECT RMPurchaseID, RMCompanyID, RMPurchaseSupplierID, RMPurchaseBillNo, RMPurchaseBillDate, RMPurchaseCreditDays,
           RMPurchaseGrossAmount, RMPurchaseDiscountPercent, RMPurchaseDiscountAmount, RMPurchaseTaxableAmount,
           RMPurchaseCGSTAmount, RMPurchaseSGSTAmount, RMPurchaseIGSTAmount, RMPurchaseRoundOff, RMPurchaseBillAmount,
           RMPurchaseDamage, RMPurchaseNetAmount, RMPurchaseNotes
    FROM tblRMPurchase
    WHERE RMPurchaseID = p_RMPurchaseID;

    SELECT d.RMPurchaseDetailID, d.RMPurchaseID, d.RMPurchaseDetailRawMaterialID, d.RMPurchaseDetailHSN, d.RMPurchaseDetailWidth,
           d.RMPurchaseDetailQtyPerUnit, d.RMPurchaseDetailTotalQty, d.RMPurchaseDetailTotalUnits, d.RMPurchaseDetailRatePer,
           d.RMPurchaseDetailDiscountPercent, d.RMPurchaseDetailDiscountAmount, d.RMPurchaseDetailTaxableAmount,
           d.RMPurchaseDetailPrice, d.RMPurchaseDetailCGSTPercent, d.RMPurchaseDetailCGSTAmount, d.RMPurchaseDetailSGSTPercent,
           d.RMPurchaseDetailSGSTAmount, d.RMPurchaseDetailIGSTPercent, d.RMPurchaseDetailIGSTAmount, d.RMPurchaseDetailTotal,
           d.RMPurchaseDetailImage,
           rm.RawMaterialName AS RMPurchaseDetailDNo, rm.RawMaterialDescription AS RMPurchaseDetailDescription,
           rm.RawMaterialMeasureUnit AS RMPurchaseDetailMeasurementUnit, rm.RawMaterialGroupID AS RMPurchaseDetailGroup,
           rm.RawMaterialTypeID AS RMPurchaseDetailType
    FROM tblRMPurchaseDetail d
    LEFT JOIN tblRawMaterial rm ON rm.RawMaterialID = d.RMPurchaseDetailRawMaterialID
    WHERE d.RMPurchaseID = p_RMPurchaseID
    ORDER BY d.RMPurchaseDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GetRMPurchaseList$$
CREATE PROCEDURE usp_GetRMPurchaseList(IN p_CompanyID INT, IN p_SupplierID INT)
BEGIN
    SELECT r.RMPurchaseID, r.RMPurchaseBillNo, r.RMPurchaseBillDate, r.RMPurchaseSupplierID, r.RMPurchaseGrossAmount,
           r.RMPurchaseBillAmount, c.ContactCompanyName AS CompanyName
    FROM tblRMPurchase r
    LEFT JOIN tblContact c ON c.ContactID = r.RMPurchaseSupplierID
    WHERE r.RMPurchaseDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR r.RMCompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR r.RMPurchaseSupplierID = p_SupplierID)
    ORDER BY r.RMPurchaseBillDate DESC, r.RMPurchaseID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_GetRMPurchaseListByProductID$$
CREATE PROCEDURE usp_GetRMPurchaseListByProductID(IN p_CompanyID INT, IN p_SupplierID INT, IN p_RMProductID INT)
BEGIN
    SELECT r.RMPurchaseID, r.RMPurchaseBillNo
    FROM tblRMPurchase r
    WHERE r.RMPurchaseDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR r.RMCompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR r.RMPurchaseSupplierID = p_SupplierID)
      AND EXISTS(SELECT 1 FROM tblRMPurchaseDetail d
                 WHERE d.RMPurchaseID = r.RMPurchaseID AND d.RMPurchaseDetailRawMaterialID = p_RMProductID)
    ORDER BY r.RMPurchaseBillDate DESC, r.RMPurchaseID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_CheckDuplicateRMPurchase$$
CREATE PROCEDURE usp_CheckDuplicateRMPurchase(IN p_CompanyID INT, IN p_RMSupplierID INT, IN p_RMPurchaseBillNo VARCHAR(50),
    IN p_RMPurchaseBillDate DATE, OUT p_RecordCount INT)
BEGIN
    SELECT COUNT(*) INTO p_RecordCount
    FROM tblRMPurchase
    WHERE RMPurchaseDeleted = 0
      AND RMCompanyID = p_CompanyID
      AND RMPurchaseSupplierID = p_RMSupplierID
      AND RMPurchaseBillNo = p_RMPurchaseBillNo
      AND RMPurchaseBillDate = p_RMPurchaseBillDate;
END$$

-- ---------------------------------------------------------------- RMPurchaseReturnDC

DROP PROCEDURE IF EXISTS usp_DeleteRMPurchaseReturn$$
CREATE PROCEDURE usp_DeleteRMPurchaseReturn(IN p_RMPurchaseReturnID INT)
BEGIN
    UPDATE tblRMPurchaseReturn SET RMPurchaseReturnDeleted = 1 WHERE RMPurchaseReturnID = p_RMPurchaseReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_GetRMPurchaseReturnByID$$
CREATE PROCEDURE usp_GetRMPurchaseReturnByID(IN p_RMPurchaseReturnID INT, IN p_OutputTable INT)
BEGIN
    SELECT RMPurchaseReturnID, RMPurchaseReturnCompanyID, RMPurchaseReturnSupplierID, RMPurchaseID, RMPurchaseReturnNo,
           RMPurchaseReturnDate, RMPurchaseReturnTransporterID, RMPurchaseReturnLRNo, RMPurchaseReturnLRDate,
           RMPurchaseReturnCreditNoteNo, RMPurchaseReturnCreditNoteDate, RMPurchaseReturnGrossAmount,
           RMPurchaseReturnCGSTAmount, RMPurchaseReturnSGSTAmount, RMPurchaseReturnIGSTAmount, RMPurchaseReturnRoundOff,
           RMPurchaseReturnTransportChgs, RMPurchaseReturnNetAmount, RMPurchaseReturnNotes
    FROM tblRMPurchaseReturn
    WHERE RMPurchaseReturnID = p_RMPurchaseReturnID;

    SELECT d.RMPurchaseReturnDetailID, d.RMPurchaseReturnID, d.RMPurchaseID, d.RMPurchaseReturnDetailRawMaterialID,
           d.RMPurchaseReturnDetailHSN, d.RMPurchaseReturnDetailWidth, d.RMPurchaseReturnDetailQtyPerUnit,
           d.RMPurchaseReturnDetailTotalUnits, d.RMPurchaseReturnDetailTotalQty, d.RMPurchaseReturnDetailTotalPurchaseQty,
           d.RMPurchaseReturnDetailRatePer, d.RMPurchaseReturnDetailDiscountPercent, d.RMPurchaseReturnDetailDiscountAmount,
           d.RMPurchaseReturnDetailTaxableValue, d.RMPurchaseReturnDetailPrice, d.RMPurchaseReturnDetailCGSTPercent,
           d.RMPurchaseReturnDetailCGSTAmount, d.RMPurchaseReturnDetailSGSTPercent, d.RMPurchaseReturnDetailSGSTAmount,
           d.RMPurchaseReturnDetailIGSTPercent, d.RMPurchaseReturnDetailIGSTAmount, d.RMPurchaseReturnDetailTotal,
           rm.RawMaterialName AS RMPurchaseReturnDetailDNo, rm.RawMaterialDescription AS RMPurchaseReturnDetailDescription,
           rm.RawMaterialMeasureUnit AS RMPurchaseReturnDetailMeasurementUnit
    FROM tblRMPurchaseReturnDetail d
    LEFT JOIN tblRawMaterial rm ON rm.RawMaterialID = d.RMPurchaseReturnDetailRawMaterialID
    WHERE d.RMPurchaseReturnID = p_RMPurchaseReturnID
    ORDER BY d.RMPurchaseReturnDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GetRMPurchaseReturnList$$
CREATE PROCEDURE usp_GetRMPurchaseReturnList(IN p_CompanyID INT, IN p_SupplierID INT)
BEGIN
    SELECT r.RMPurchaseReturnID, r.RMPurchaseReturnNo, r.RMPurchaseReturnDate, r.RMPurchaseReturnSupplierID,
           r.RMPurchaseReturnNetAmount, c.ContactCompanyName AS CompanyName
    FROM tblRMPurchaseReturn r
    LEFT JOIN tblContact c ON c.ContactID = r.RMPurchaseReturnSupplierID
    WHERE r.RMPurchaseReturnDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR r.RMPurchaseReturnCompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR r.RMPurchaseReturnSupplierID = p_SupplierID)
    ORDER BY r.RMPurchaseReturnDate DESC, r.RMPurchaseReturnID DESC;
END$$

-- ---------------------------------------------------------------- RawMaterialDC, RawMaterialGroupDC, RawMaterialTypeDC

DROP PROCEDURE IF EXISTS usp_GetRawMaterialList$$
CREATE PROCEDURE usp_GetRawMaterialList(IN p_IncludeInActive TINYINT(1))
BEGIN
    SELECT RawMaterialID, RawMaterialName, RawMaterialDescription, RawMaterialGroupID, RawMaterialMeasureUnit,
           RawMaterialWidth, RawMaterialTypeID, RawMaterialHSN, RawMaterialActive
    FROM tblRawMaterial
    WHERE RawMaterialDeleted = 0 AND (COALESCE(p_IncludeInActive, 0) = 1 OR RawMaterialActive = 1)
    ORDER BY RawMaterialName;
END$$

DROP PROCEDURE IF EXISTS usp_GetRawMaterialByID$$
CREATE PROCEDURE usp_GetRawMaterialByID(IN p_RawMaterialID INT)
BEGIN
    SELECT RawMaterialID, RawMaterialName, RawMaterialDescription, RawMaterialGroupID, RawMaterialMeasureUnit,
           RawMaterialWidth, RawMaterialTypeID, RawMaterialHSN, RawMaterialActive
    FROM tblRawMaterial
    WHERE RawMaterialID = p_RawMaterialID;
END$$

DROP PROCEDURE IF EXISTS usp_GetRawMaterialGroupList$$
CREATE PROCEDURE usp_GetRawMaterialGroupList(IN p_IncludeInActive TINYINT(1))
BEGIN
    SELECT RawMaterialGroupID, RawMaterialGroupName, RawMaterialGroupDescription, RawMaterialGroupActive
    FROM tblRawMaterialGroup
    WHERE RawMaterialGroupDeleted = 0 AND (COALESCE(p_IncludeInActive, 0) = 1 OR RawMaterialGroupActive = 1)
    ORDER BY RawMaterialGroupName;
END$$

-- Group -1 (or 0) lists the types of every group.
DROP PROCEDURE IF EXISTS usp_GetRawMaterialTypeList$$
CREATE PROCEDURE usp_GetRawMaterialTypeList(IN p_IncludeInActive TINYINT(1), IN p_GroupID INT)
BEGIN
    SELECT RawMaterialTypeID, RawMaterialTypeName, RawMaterialTypeDescription, RawMaterialTypeGroupID, RawMaterialTypeActive
    FROM tblRawMaterialType
    WHERE RawMaterialTypeDeleted = 0 AND (COALESCE(p_IncludeInActive, 0) = 1 OR RawMaterialTypeActive = 1)
      AND (COALESCE(p_GroupID, -1) <= 0 OR RawMaterialTypeGroupID = p_GroupID)
    ORDER BY RawMaterialTypeName;
END$$

-- ---------------------------------------------------------------- SaleReturnDC

DROP PROCEDURE IF EXISTS usp_DeleteSaleReturn$$
CREATE PROCEDURE usp_DeleteSaleReturn(IN p_SaleReturnID INT)
BEGIN
    UPDATE tblSaleReturn SET SaleReturnDeleted = 1 WHERE SaleReturnID = p_SaleReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_GetSaleReturnByID$$
CREATE PROCEDURE usp_GetSaleReturnByID(IN p_SaleReturnID INT)
BEGIN
    SELECT SaleReturnID, CompanyID, CustomerID, CustomerAddressID, SaleReturnNo, SaleReturnDate, SaleReturnBy, Broker,
           DebitNoteNo, DebitNoteDate, InvoiceID, TotalQuantity, GrossAmount, DiscountPercent, DiscountAmount,
           TaxableAmount, CGSTAmount, SGSTAmount, IGSTAmount, Rounding, NetAmount, SaleReturnRemarks
    FROM tblSaleReturn
    WHERE SaleReturnID = p_SaleReturnID;

    SELECT d.SaleReturnDetailID, d.SaleReturnID, d.InvoiceID, i.InvoiceNo, i.InvoiceDate, d.ProductID, d.ProductBarcode,
           d.ProductColorID, d.ProductLength, d.InvoiceQuantity, d.ProductQuantity, d.ProductCostPrice, d.ProductSalePrice,
           d.ProductMRP, d.ProductValue, d.ProductDiscountPercent, d.ProductDiscount, d.ProductTaxableValue,
           d.ProductCGSTPercent, d.ProductCGSTAmount, d.ProductSGSTPercent, d.ProductSGSTAmount, d.ProductIGSTPercent,
           d.ProductIGSTAmount, d.ProductTotal, p.ProductNumber, p.ProductDescription, COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           b.BrandName, ig.ItemGroupName AS ProductGroup, pc.ProductCategoryName AS ProductCategory
    FROM tblSaleReturnDetail d
    LEFT JOIN tblInvoice i ON i.InvoiceID = d.InvoiceID
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblProductCategory pc ON pc.ProductCategoryID = p.ProductCategoryID
    WHERE d.SaleReturnID = p_SaleReturnID
    ORDER BY d.SaleReturnDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GetSaleReturnList$$
CREATE PROCEDURE usp_GetSaleReturnList(IN p_CompanyID INT, IN p_PartyID INT)
BEGIN
    SELECT r.SaleReturnID, r.CustomerID, r.SaleReturnNo, r.SaleReturnDate, r.TotalQuantity, r.GrossAmount, r.NetAmount,
           c.ContactCompanyName AS CompanyName
    FROM tblSaleReturn r
    LEFT JOIN tblContact c ON c.ContactID = r.CustomerID
    WHERE r.SaleReturnDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR r.CompanyID = p_CompanyID)
      AND (COALESCE(p_PartyID, 0) = 0 OR r.CustomerID = p_PartyID)
    ORDER BY r.SaleReturnDate DESC, r.SaleReturnID DESC;
END$$

-- The invoice lines of one product, colour and size, with what was already returned of them.
DROP PROCEDURE IF EXISTS usp_GetInvoiceDetailByProduct$$
CREATE PROCEDURE usp_GetInvoiceDetailByProduct(IN p_InvoiceID INT, IN p_ProductID INT, IN p_ProductColorID INT,
    IN p_ProductLength VARCHAR(10))
BEGIN
    SELECT d.*, i.InvoiceNo, i.InvoiceDate, p.ProductNumber, p.ProductDescription,
           (SELECT COALESCE(SUM(sd.ProductQuantity), 0) FROM tblSaleReturnDetail sd
             JOIN tblSaleReturn sr ON sr.SaleReturnID = sd.SaleReturnID
             WHERE sr.SaleReturnDeleted = 0 AND sd.InvoiceID = d.InvoiceID AND sd.ProductID = d.ProductID
               AND sd.ProductColorID = d.ProductColorID AND sd.ProductLength = d.ProductLength) AS ReturnedQuantity
    FROM tblInvoiceDetail d
    JOIN tblInvoice i ON i.InvoiceID = d.InvoiceID
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    WHERE d.InvoiceID = p_InvoiceID AND d.ProductID = p_ProductID
      AND d.ProductColorID = p_ProductColorID AND d.ProductLength = p_ProductLength
    ORDER BY d.InvoiceDetailID;
END$$

-- ---------------------------------------------------------------- SizeDC

DROP PROCEDURE IF EXISTS usp_GetSizeList$$
CREATE PROCEDURE usp_GetSizeList(IN p_IncludeInActive TINYINT(1))
BEGIN
    SELECT SizeID, SizeCode, SizeDescription, Size1, Size2, Size3, Size4, Size5, Size6, Size7, Size8, Size9, Size10,
           Size11, Size12, Size13, Size14, Size15, Size16, SizeActive
    FROM tblSize
    WHERE COALESCE(p_IncludeInActive, 0) = 1 OR SizeActive = 1
    ORDER BY SizeCode;
END$$

DROP PROCEDURE IF EXISTS usp_GetSizeByID$$
CREATE PROCEDURE usp_GetSizeByID(IN p_SizeID INT)
BEGIN
    SELECT SizeID, SizeCode, SizeDescription, Size1, Size2, Size3, Size4, Size5, Size6, Size7, Size8, Size9, Size10,
           Size11, Size12, Size13, Size14, Size15, Size16, SizeActive
    FROM tblSize
    WHERE SizeID = p_SizeID;
END$$

-- The sizes a product is priced in, in the order they were saved.
DROP PROCEDURE IF EXISTS usp_GetSizeListByProductID$$
CREATE PROCEDURE usp_GetSizeListByProductID(IN p_ProductID INT)
BEGIN
    SELECT ProductToProductLength
    FROM tblProductToProduct
    WHERE ProductToProductProductID = p_ProductID AND COALESCE(ProductToProductLength, '') <> ''
    ORDER BY ProductToProductID;
END$$

-- ---------------------------------------------------------------- TaxDC

DROP PROCEDURE IF EXISTS usp_GetTaxList$$
CREATE PROCEDURE usp_GetTaxList()
BEGIN
    SELECT TaxID, TaxHSN, TaxName, TaxPercent, TaxType, TaxEquation, TaxLimitAmount, TaxLowerLimit, TaxUpperLimit,
           TaxStartDate, TaxEndDate, TaxActive, TaxDefault
    FROM tblTax
    WHERE TaxDeleted = 0
    ORDER BY TaxHSN, TaxType, TaxStartDate;
END$$

-- Greater than zero when the invoice is taxed inter-state (it has IGST lines).
DROP PROCEDURE IF EXISTS usp_GetTaxTypeByInvoiceID$$
CREATE PROCEDURE usp_GetTaxTypeByInvoiceID(IN p_InvoiceID INT)
BEGIN
    SELECT COUNT(*) AS TaxType
    FROM tblInvoiceDetail
    WHERE InvoiceID = p_InvoiceID AND COALESCE(IGSTAmount, 0) <> 0;
END$$

DROP PROCEDURE IF EXISTS usp_GetActiveTaxList$$
CREATE PROCEDURE usp_GetActiveTaxList()
BEGIN
    SELECT TaxID, TaxHSN, TaxName, TaxPercent, TaxType, TaxEquation, TaxLimitAmount, TaxStartDate, TaxEndDate, TaxDefault
    FROM tblTax
    WHERE TaxDeleted = 0 AND TaxActive = 1
    ORDER BY TaxHSN, TaxType, TaxStartDate;
END$$

-- Taxes of one type valid on the date for the HSN (a tax without HSN applies to all) and the unit
-- rate (an empty or zero limit is open). The HSN's own tax comes first, a bounded slab before an
-- open one, then the default one.
DROP PROCEDURE IF EXISTS usp_GetApplicableTax$$
CREATE PROCEDURE usp_GetApplicableTax(IN p_InvoiceDate DATE, IN p_TaxType INT, IN p_TaxHSN VARCHAR(10), IN p_ProductRate DECIMAL(18,2))
BEGIN
    SELECT TaxID, TaxHSN, TaxName, TaxPercent, TaxType, TaxEquation, TaxLimitAmount, TaxLowerLimit, TaxUpperLimit,
           COALESCE(TaxStartDate, DATE '1900-01-01') AS TaxStartDate, COALESCE(TaxEndDate, DATE '9999-12-31') AS TaxEndDate,
           TaxActive
    FROM tblTax
    WHERE TaxDeleted = 0 AND TaxActive = 1
      AND TaxType = p_TaxType
      AND (COALESCE(TaxHSN, '') = '' OR TaxHSN = p_TaxHSN)
      AND (TaxStartDate IS NULL OR TaxStartDate <= p_InvoiceDate)
      AND (TaxEndDate IS NULL OR TaxEndDate >= p_InvoiceDate)
      AND (COALESCE(TaxLowerLimit, 0) = 0 OR p_ProductRate >= TaxLowerLimit)
      AND (COALESCE(TaxUpperLimit, 0) = 0 OR p_ProductRate <= TaxUpperLimit)
    ORDER BY COALESCE(TaxHSN, '') = '', TaxUpperLimit = 0, TaxDefault DESC, TaxID;
END$$

-- ---------------------------------------------------------------- TransportDC

DROP PROCEDURE IF EXISTS usp_GetTransportList$$
CREATE PROCEDURE usp_GetTransportList(IN p_CompanyID INT, IN p_CustomerID INT)
BEGIN
    SELECT t.TransportID, t.TransportDocNo, t.TransportDocDate, c.ContactCompanyName AS TransportCustomer
    FROM tblTransport t
    LEFT JOIN tblContact c ON c.ContactID = t.TransportCustomerID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR t.TransportCompanyID = p_CompanyID)
      AND (COALESCE(p_CustomerID, 0) = 0 OR t.TransportCustomerID = p_CustomerID)
    ORDER BY t.TransportDocDate DESC, t.TransportID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_GetTransportByID$$
CREATE PROCEDURE usp_GetTransportByID(IN p_CompanyID INT, IN p_TransportID INT)
BEGIN
    SELECT TransportID, TransportCompanyID, TransportCustomerID, TransportDocNo, TransportDocDate, TransportParcelCount,
           TransportTransporterID, TransportLRNo, TransportLRDate, TransportCourierNo, TransportCourierDate
    FROM tblTransport
    WHERE TransportID = p_TransportID
      AND (COALESCE(p_CompanyID, 0) = 0 OR TransportCompanyID = p_CompanyID);
END$$

DELIMITER ;
