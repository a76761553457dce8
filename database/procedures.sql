DELIMITER $$

-- ---------------------------------------------------------------- BankDC

DROP PROCEDURE IF EXISTS usp_GetBankList$$
CREATE PROCEDURE usp_GetBankList()
BEGIN
    SELECT BankID, BankName FROM tblBank ORDER BY BankName, BankID;
END$$

DROP PROCEDURE IF EXISTS usp_SaveBank$$
CREATE PROCEDURE usp_SaveBank(IN p_BankID INT, IN p_BankName VARCHAR(50))
BEGIN
    IF COALESCE(p_BankID, 0) > 0 THEN
        UPDATE tblBank SET BankName = p_BankName WHERE BankID = p_BankID;
    ELSE
        INSERT INTO tblBank (BankName) VALUES (p_BankName);
    END IF;
END$$

-- ---------------------------------------------------------------- BarcodeDC

-- 0 / '' mean "any" for product, colour and size.
DROP PROCEDURE IF EXISTS usp_GetBarcodeListByProductID$$
CREATE PROCEDURE usp_GetBarcodeListByProductID(IN p_ProductID INT, IN p_ProductColorID INT, IN p_ProductLength VARCHAR(10))
BEGIN
    SELECT b.BarcodeID, b.ProductID, b.ColorID, b.ProductLength, b.ProductQuantity, b.ProductCostPrice,
           b.ProductSalePrice, b.ProductMRP, b.ProductWholesalePrice, b.ProductValuedBy, b.BarCode,
           b.PurchaseID, pu.PurchaseBillNo
    FROM tblBarcode b
    LEFT JOIN tblPurchase pu ON pu.PurchaseID = b.PurchaseID
    WHERE (COALESCE(p_ProductID, 0) = 0 OR b.ProductID = p_ProductID)
      AND (COALESCE(p_ProductColorID, 0) = 0 OR b.ColorID = p_ProductColorID)
      AND (COALESCE(p_ProductLength, '') = '' OR b.ProductLength = p_ProductLength)
    ORDER BY b.BarcodeID;
END$$

-- ---------------------------------------------------------------- BrandDC

DROP PROCEDURE IF EXISTS usp_GetBrandList$$
CREATE PROCEDURE usp_GetBrandList()
BEGIN
    SELECT BrandID, BrandName, BrandIsPrimary FROM tblBrand ORDER BY BrandName, BrandID;
END$$

-- ---------------------------------------------------------------- ChallanDC

DROP PROCEDURE IF EXISTS usp_GetChallanByID$$
CREATE PROCEDURE usp_GetChallanByID(IN p_ChallanID INT, IN p_OutputTable INT)
BEGIN
    SELECT c.ChallanID, c.CompanyID, c.CustomerID, c.ChallanNo, c.ChallanDate, c.ChallanBy, c.DeliveredAt,
           c.TransportType, c.Transporter, c.ChallanLRNumber, c.ChallanLRDate, c.Broker, c.BrokerPercent,
           c.TotalQuantity, c.GrossAmount, c.DiscountPercent, c.DiscountAmount, c.TaxableAmount, c.CGSTAmount,
           c.SGSTAmount, c.IGSTAmount, c.BillAmount, c.ChallanPackingCharge, c.Rounding, c.NetAmount,
           c.Export, c.InvoiceID, GREATEST(c.PaymentFlag, COALESCE(i.PaymentFlag, 0)) AS PaymentFlag
    FROM tblChallan c
    LEFT JOIN tblInvoice i ON i.InvoiceID = c.InvoiceID
    WHERE c.ChallanID = p_ChallanID;

    SELECT d.ChallanDetailID, d.ChallanID, d.ProductID, d.ProductBarcode, d.ProductColorID, d.ProductLength,
           d.ChallanQuantity, d.ChallanCostPrice, d.ChallanSalePrice, d.ChallanMRP, d.ChallanValue,
           d.ChallanDiscountPercent, d.ChallanDiscount, d.ChallanTaxableValue, d.CGSTPercent, d.CGSTAmount,
           d.SGSTPercent, d.SGSTAmount, d.IGSTPercent, d.IGSTAmount, d.ChallanNetAmount, d.RowIndex,
           p.ProductNumber, p.ProductDescription, b.BrandName, ig.ItemGroupName AS ProductGroup,
           pc.ProductCategoryName AS ProductCategory, ig.ItemGroupHSNCode AS ProductHSN,
           (SELECT pi.ProductImage FROM tblProductImage pi
             WHERE pi.ProductID = d.ProductID AND pi.ProductColorID = d.ProductColorID LIMIT 1) AS ProductImage
    FROM tblChallanDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblProductCategory pc ON pc.ProductCategoryID = p.ProductCategoryID
    WHERE d.ChallanID = p_ChallanID
    ORDER BY d.RowIndex, d.ChallanDetailID;
END$$

-- p_PaymentFlag: 'True' = paid only, 'False' = unpaid only, anything else = all. A challan counts
-- as paid when it, or the invoice it was made into, is flagged paid.
DROP PROCEDURE IF EXISTS usp_GetChallanList$$
CREATE PROCEDURE usp_GetChallanList(IN p_CompanyID INT, IN p_PartyID INT, IN p_PaymentFlag VARCHAR(10))
BEGIN
    SELECT c.ChallanID, c.CustomerID, c.ChallanNo, c.ChallanDate, c.DiscountAmount, c.GrossAmount, c.NetAmount,
           ct.ContactCompanyName AS CompanyName
    FROM tblChallan c
    LEFT JOIN tblContact ct ON ct.ContactID = c.CustomerID
    LEFT JOIN tblInvoice i ON i.InvoiceID = c.InvoiceID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR c.CompanyID = p_CompanyID)
      AND (COALESCE(p_PartyID, 0) = 0 OR c.CustomerID = p_PartyID)
      AND (COALESCE(p_PaymentFlag, '') NOT IN ('True', 'False')
           OR GREATEST(c.PaymentFlag, COALESCE(i.PaymentFlag, 0)) = (p_PaymentFlag = 'True'))
    ORDER BY c.ChallanDate DESC, c.ChallanID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_DeleteChallan$$
CREATE PROCEDURE usp_DeleteChallan(IN p_ChallanID INT)
BEGIN
    DELETE FROM tblChallanDetail WHERE ChallanID = p_ChallanID;
    DELETE FROM tblChallan WHERE ChallanID = p_ChallanID;
END$$

DROP PROCEDURE IF EXISTS usp_GetChallanListByProductID$$
CREATE PROCEDURE usp_GetChallanListByProductID(IN p_CompanyID INT, IN p_CustomerID INT, IN p_ProductID INT,
                                               IN p_ProductColorID INT, IN p_ProductLength VARCHAR(10))
BEGIN
    SELECT DISTINCT c.ChallanID, c.ChallanNo
    FROM tblChallan c
    JOIN tblChallanDetail d ON d.ChallanID = c.ChallanID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR c.CompanyID = p_CompanyID)
      AND (COALESCE(p_CustomerID, 0) = 0 OR c.CustomerID = p_CustomerID)
      AND d.ProductID = p_ProductID
      AND (COALESCE(p_ProductColorID, 0) = 0 OR d.ProductColorID = p_ProductColorID)
      AND (COALESCE(p_ProductLength, '') = '' OR d.ProductLength = p_ProductLength)
    ORDER BY c.ChallanID DESC;
END$$

-- Recomputes quantity, gross and net of challans from their lines, as the challan screen does
-- (gross = sum of quantity x sale price, net = gross - discount). An empty name means every
-- challan; otherwise only the challans of the customer with that company or short name.
DROP PROCEDURE IF EXISTS usp_CalculateChallanTotals$$
CREATE PROCEDURE usp_CalculateChallanTotals(IN p_CustomerName VARCHAR(100))
BEGIN
    UPDATE tblChallan c
    JOIN (SELECT ChallanID, SUM(COALESCE(ChallanQuantity, 0)) AS Qty,
                 SUM(COALESCE(ChallanQuantity, 0) * COALESCE(ChallanSalePrice, 0)) AS Gross
          FROM tblChallanDetail GROUP BY ChallanID) t ON t.ChallanID = c.ChallanID
    LEFT JOIN tblContact ct ON ct.ContactID = c.CustomerID
    SET c.TotalQuantity = t.Qty,
        c.GrossAmount = t.Gross,
        c.NetAmount = t.Gross - COALESCE(c.DiscountAmount, 0)
    WHERE COALESCE(p_CustomerName, '') = ''
       OR ct.ContactCompanyName = p_CustomerName OR ct.ContactShortName = p_CustomerName;
END$$

-- ---------------------------------------------------------------- ChallanReturnDC

DROP PROCEDURE IF EXISTS usp_DeleteChallanReturn$$
CREATE PROCEDURE usp_DeleteChallanReturn(IN p_ChallanReturnID INT)
BEGIN
    DELETE FROM tblChallanReturnDetail WHERE ChallanReturnID = p_ChallanReturnID;
    DELETE FROM tblChallanReturn WHERE ChallanReturnID = p_ChallanReturnID;
END$$

DROP PROCEDURE IF EXISTS usp_GetChallanReturnByID$$
CREATE PROCEDURE usp_GetChallanReturnByID(IN p_ChallanReturnID INT)
BEGIN
    SELECT r.ChallanReturnID, r.CompanyID, r.CustomerID, r.ChallanReturnNo, r.ChallanReturnDate, r.ChallanReturnBy,
           r.Broker, r.DebitNoteNo, r.DebitNoteDate, r.TotalQuantity, r.GrossAmount, r.DiscountPercent,
           r.DiscountAmount, r.Rounding, r.NetAmount, r.ChallanReturnRemarks
    FROM tblChallanReturn r
    WHERE r.ChallanReturnID = p_ChallanReturnID;

    SELECT d.ChallanReturnDetailID, d.ChallanReturnID, d.ChallanNo, d.ProductID, p.ProductNumber, d.ProductBarcode,
           d.ProductColorID, d.ProductLength, d.ProductQuantity, d.ProductCostPrice, d.ProductSalePrice, d.ProductMRP,
           d.ProductValue, d.ProductDiscountPercent, d.ProductDiscount, d.ProductTaxableValue,
           d.ProductCGSTPercent, d.ProductCGSTAmount, d.ProductSGSTPercent, d.ProductSGSTAmount,
           d.ProductIGSTPercent, d.ProductIGSTAmount, d.ProductTotal
    FROM tblChallanReturnDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    WHERE d.ChallanReturnID = p_ChallanReturnID
    ORDER BY d.ChallanReturnDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GetChallanReturnList$$
CREATE PROCEDURE usp_GetChallanReturnList(IN p_CompanyID INT, IN p_PartyID INT)
BEGIN
    SELECT r.ChallanReturnID, r.CustomerID, r.ChallanReturnNo, r.ChallanReturnDate, r.TotalQuantity, r.GrossAmount,
           COALESCE((SELECT SUM(COALESCE(d.ProductCGSTAmount, 0) + COALESCE(d.ProductSGSTAmount, 0) + COALESCE(d.ProductIGSTAmount, 0))
                     FROM tblChallanReturnDetail d WHERE d.ChallanReturnID = r.ChallanReturnID), 0) AS TaxAmount,
           r.NetAmount, ct.ContactCompanyName AS CompanyName
    FROM tblChallanReturn r
    LEFT JOIN tblContact ct ON ct.ContactID = r.CustomerID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR r.CompanyID = p_CompanyID)
      AND (COALESCE(p_PartyID, 0) = 0 OR r.CustomerID = p_PartyID)
    ORDER BY r.ChallanReturnDate DESC, r.ChallanReturnID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_GetChallanDetailByProduct$$
CREATE PROCEDURE usp_GetChallanDetailByProduct(IN p_ChallanID INT, IN p_ProductID INT, IN p_ProductColorID INT,
                                               IN p_ProductLength VARCHAR(10))
BEGIN
    SELECT d.*, c.ChallanNo, c.ChallanDate, p.ProductNumber, p.ProductDescription
    FROM tblChallanDetail d
    JOIN tblChallan c ON c.ChallanID = d.ChallanID
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    WHERE d.ChallanID = p_ChallanID
      AND d.ProductID = p_ProductID
      AND (COALESCE(p_ProductColorID, 0) = 0 OR d.ProductColorID = p_ProductColorID)
      AND (COALESCE(p_ProductLength, '') = '' OR d.ProductLength = p_ProductLength)
    ORDER BY d.RowIndex, d.ChallanDetailID;
END$$

-- ---------------------------------------------------------------- ColorDC

DROP PROCEDURE IF EXISTS usp_GetColorList$$
CREATE PROCEDURE usp_GetColorList()
BEGIN
    SELECT ColorID, ColorCode, ColorName,
           IF(COALESCE(ColorCode, '') = '', ColorName, CONCAT(ColorName, ' (', ColorCode, ')')) AS ColorDisplayName
    FROM tblColor
    ORDER BY ColorName, ColorID;
END$$

-- The product's colours: its colour rows (one image record each, ProductColorID holding the
-- colour) and the colours it has opening stock in.
DROP PROCEDURE IF EXISTS usp_GetColorListByProductID$$
CREATE PROCEDURE usp_GetColorListByProductID(IN p_ProductID INT)
BEGIN
    SELECT c.ColorID, c.ColorName,
           IF(COALESCE(c.ColorCode, '') = '', c.ColorName, CONCAT(c.ColorName, ' (', c.ColorCode, ')')) AS ColorDisplayName
    FROM tblColor c
    WHERE c.ColorID IN (SELECT pc.ColorID FROM tblProductColor pc WHERE pc.ProductID = p_ProductID)
       OR c.ColorID IN (SELECT i.ProductColorID FROM tblProductImage i WHERE i.ProductID = p_ProductID)
    ORDER BY c.ColorName, c.ColorID;
END$$

-- Every colour in the comma list p_ColorIDs is folded into p_ColorID: the rows that use it are
-- pointed at p_ColorID and the folded colours are removed.
DROP PROCEDURE IF EXISTS usp_MergeColors$$
CREATE PROCEDURE usp_MergeColors(IN p_ColorID INT, IN p_ColorIDs VARCHAR(4000))
BEGIN
    DECLARE v_List VARCHAR(4000) DEFAULT REPLACE(COALESCE(p_ColorIDs, ''), ' ', '');

    UPDATE tblProductColor SET ColorID = p_ColorID WHERE FIND_IN_SET(ColorID, v_List) AND ColorID <> p_ColorID;
    UPDATE tblBarcode SET ColorID = p_ColorID WHERE FIND_IN_SET(ColorID, v_List) AND ColorID <> p_ColorID;
    UPDATE tblProductImage SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    UPDATE tblChallanDetail SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    UPDATE tblChallanReturnDetail SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    UPDATE tblInvoiceDetail SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    UPDATE tblSaleReturnDetail SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    UPDATE tblOrderBookDetail SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    UPDATE tblPurchaseDetail SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    UPDATE tblPurchaseReturnDetail SET ProductColorID = p_ColorID WHERE FIND_IN_SET(ProductColorID, v_List) AND ProductColorID <> p_ColorID;
    DELETE FROM tblColor WHERE FIND_IN_SET(ColorID, v_List) AND ColorID <> p_ColorID;
END$$

-- ---------------------------------------------------------------- CompanyDC

DROP PROCEDURE IF EXISTS usp_GetCompanyList$$
CREATE PROCEDURE usp_GetCompanyList()
BEGIN
    SELECT CompanyID, CompanyName, CompanyFirstName, CompanyLastName, CompanyAddress1, CompanyAddress2, CompanyCity
    FROM tblCompany
    ORDER BY CompanyName, CompanyID;
END$$

DROP PROCEDURE IF EXISTS usp_DeleteCompany$$
CREATE PROCEDURE usp_DeleteCompany(IN p_CompanyID INT)
BEGIN
    DELETE FROM tblCompanyPermission WHERE CompanyID = p_CompanyID;
    DELETE FROM tblCompany WHERE CompanyID = p_CompanyID;
END$$

DROP PROCEDURE IF EXISTS usp_GetCompanyByID$$
CREATE PROCEDURE usp_GetCompanyByID(IN p_CompanyID INT)
BEGIN
    SELECT CompanyID, CompanyName, CompanyShortName, CompanyFirstName, CompanyLastName, CompanyEmail,
           CompanyAddress1, CompanyAddress2, CompanyCity, CompanyState, CompanyZip, CompanyOfficePhone1,
           CompanyOfficePhone2, CompanyFax, CompanyCST, CompanyBST, CompanyTIN, CompanyBankName, CompanyBankBranch,
           CompanyBankAccountNo, CompanyBankIFSCCode, CompanyBankName2, CompanyBankBranch2, CompanyBankAccountNo2,
           CompanyBankIFSCCode2, CompanyGSTIN, CompanyType, CompanyNotes, CompanyTerms, CompanyDisclaimer
    FROM tblCompany
    WHERE CompanyID = p_CompanyID;
END$$

DROP PROCEDURE IF EXISTS usp_GetCompanyPermissions$$
CREATE PROCEDURE usp_GetCompanyPermissions(IN p_CompanyID INT)
BEGIN
    SELECT cp.CompanyPermissionID, cp.CompanyID, cp.MenuID, cp.MenuPermission, m.MenuName, m.MenuDescription
    FROM tblCompanyPermission cp
    JOIN tblMenu m ON m.MenuID = cp.MenuID
    WHERE cp.CompanyID = p_CompanyID
    ORDER BY m.MenuID;
END$$

-- ---------------------------------------------------------------- ContactDC
-- A contact's first address and first phone (lowest ID) are its primary ones. DisplayName is the
-- company name (or the person's name) with the short name in brackets.

DROP PROCEDURE IF EXISTS usp_DeleteContact$$
CREATE PROCEDURE usp_DeleteContact(IN p_ContactID INT)
BEGIN
    DELETE FROM tblAddress WHERE ContactID = p_ContactID;
    DELETE FROM tblPhone WHERE ContactID = p_ContactID;
    DELETE FROM tblContact WHERE ContactID = p_ContactID;
END$$

DROP PROCEDURE IF EXISTS usp_GetContactByID$$
CREATE PROCEDURE usp_GetContactByID(IN p_ContactID INT)
BEGIN
    SELECT c.ContactID, c.ContactFirstName, c.ContactLastName, c.ContactCompanyName, c.ContactCompanyCode,
           c.ContactShortName, c.ContactBillingName, c.ContactEmail, c.ContactWebsite, c.ContactUsername,
           c.ContactPassword, c.ContactDateOfBirth, c.ContactDateOfAnniversary, c.ContactCode, c.ContactCST,
           c.ContactBST, c.ContactTIN, c.ContactPAN, c.ContactType, c.ContactAgentType, c.ContactTransportType,
           c.ContactTransporter, c.ContactBalanceType, c.ContactCustomerType, c.ContactGroup, c.ContactCreditDays,
           c.ContactCreditLimit, c.ContactDiscountPercent, c.ContactCommissionPercent, c.ContactTDSPercent,
           c.ContactImage, c.ContactNotes, c.ContactBroker, c.ContactActive,
           a.AddressID, a.AddressLine1, a.AddressLine2, a.AddressState AS AddressStateID, gs.GeoLocationDescription AS AddressState,
           a.AddressCity AS AddressCityID, gc.GeoLocationDescription AS AddressCity, a.AddressZipCode,
           ph.PhoneID, ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2, ph.PhoneFax
    FROM tblContact c
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(a1.AddressID) FROM tblAddress a1 WHERE a1.ContactID = c.ContactID)
    LEFT JOIN tblGeoLocation gs ON gs.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation gc ON gc.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(p1.PhoneID) FROM tblPhone p1 WHERE p1.ContactID = c.ContactID)
    WHERE c.ContactID = p_ContactID;

    SELECT a.AddressID, a.ContactID, a.AddressLine1, a.AddressLine2, a.AddressState AS AddressStateID,
           gs.GeoLocationDescription AS AddressState, a.AddressCity AS AddressCityID,
           gc.GeoLocationDescription AS AddressCity, a.AddressZipCode, a.AddressType, a.AddressGSTIN
    FROM tblAddress a
    LEFT JOIN tblGeoLocation gs ON gs.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation gc ON gc.GeoLocationID = a.AddressCity
    WHERE a.ContactID = p_ContactID
    ORDER BY a.AddressID;
END$$

-- Text filters match anywhere in the field and '' means any; 0 means any state, city or broker;
-- p_ContactType is '' for any type or a comma list of type IDs; p_IncludeAll also lists inactive
-- contacts.
DROP PROCEDURE IF EXISTS usp_GetContactList$$
CREATE PROCEDURE usp_GetContactList(IN p_ContactFirstName VARCHAR(300), IN p_ContactLastName VARCHAR(300),
                                    IN p_ContactCompany VARCHAR(300), IN p_ContactState INT, IN p_ContactCity INT,
                                    IN p_ContactMobile VARCHAR(300), IN p_ContactType VARCHAR(50),
                                    IN p_ContactBroker INT, IN p_IncludeAll TINYINT(1))
BEGIN
    SELECT c.ContactID, c.ContactFirstName, c.ContactLastName, c.ContactCompanyName, c.ContactShortName,
           CONCAT(COALESCE(NULLIF(c.ContactCompanyName, ''), TRIM(CONCAT_WS(' ', c.ContactFirstName, c.ContactLastName))),
                  IF(COALESCE(c.ContactShortName, '') = '', '', CONCAT(' (', c.ContactShortName, ')'))) AS DisplayName,
           a.AddressID, gc.GeoLocationDescription AS AddressCity, gs.GeoLocationDescription AS AddressState,
           ph.PhoneID, ph.PhoneMobile1, ph.PhoneMobile2,
           c.ContactType AS ContactTypeID, r.ReferenceLabel AS ContactTypeDescription
    FROM tblContact c
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(a1.AddressID) FROM tblAddress a1 WHERE a1.ContactID = c.ContactID)
    LEFT JOIN tblGeoLocation gs ON gs.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation gc ON gc.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(p1.PhoneID) FROM tblPhone p1 WHERE p1.ContactID = c.ContactID)
    LEFT JOIN tblReference r ON r.ReferenceID = c.ContactType
    WHERE (COALESCE(p_ContactFirstName, '') = '' OR c.ContactFirstName LIKE CONCAT('%', p_ContactFirstName, '%'))
      AND (COALESCE(p_ContactLastName, '') = '' OR c.ContactLastName LIKE CONCAT('%', p_ContactLastName, '%'))
      AND (COALESCE(p_ContactCompany, '') = '' OR c.ContactCompanyName LIKE CONCAT('%', p_ContactCompany, '%')
           OR c.ContactShortName LIKE CONCAT('%', p_ContactCompany, '%'))
      AND (COALESCE(p_ContactState, 0) = 0 OR a.AddressState = p_ContactState)
      AND (COALESCE(p_ContactCity, 0) = 0 OR a.AddressCity = p_ContactCity)
      AND (COALESCE(p_ContactMobile, '') = '' OR ph.PhoneMobile1 LIKE CONCAT('%', p_ContactMobile, '%')
           OR ph.PhoneMobile2 LIKE CONCAT('%', p_ContactMobile, '%'))
      AND (COALESCE(p_ContactType, '') = '' OR FIND_IN_SET(c.ContactType, REPLACE(p_ContactType, ' ', '')))
      AND (COALESCE(p_ContactBroker, 0) = 0 OR c.ContactBroker = p_ContactBroker)
      AND (COALESCE(p_IncludeAll, 0) = 1 OR COALESCE(c.ContactActive, 1) = 1)
    ORDER BY DisplayName, c.ContactID;
END$$

-- Same filters as usp_GetContactList with a single type ID (0 = any); one flat row per contact
-- for the spreadsheet export.
DROP PROCEDURE IF EXISTS usp_GetContactList4Export$$
CREATE PROCEDURE usp_GetContactList4Export(IN p_ContactFirstName VARCHAR(300), IN p_ContactLastName VARCHAR(300),
                                           IN p_ContactCompany VARCHAR(300), IN p_ContactState INT, IN p_ContactCity INT,
                                           IN p_ContactMobile VARCHAR(300), IN p_ContactType INT,
                                           IN p_ContactBroker INT, IN p_IncludeAll TINYINT(1))
BEGIN
    SELECT c.ContactCompanyName, c.ContactShortName, c.ContactFirstName, c.ContactLastName,
           r.ReferenceLabel AS ContactType, a.AddressLine1, a.AddressLine2, gc.GeoLocationDescription AS AddressCity,
           gs.GeoLocationDescription AS AddressState, a.AddressZipCode, a.AddressGSTIN, ph.PhoneOffice1,
           ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2, c.ContactEmail
    FROM tblContact c
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(a1.AddressID) FROM tblAddress a1 WHERE a1.ContactID = c.ContactID)
    LEFT JOIN tblGeoLocation gs ON gs.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation gc ON gc.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(p1.PhoneID) FROM tblPhone p1 WHERE p1.ContactID = c.ContactID)
    LEFT JOIN tblReference r ON r.ReferenceID = c.ContactType
    WHERE (COALESCE(p_ContactFirstName, '') = '' OR c.ContactFirstName LIKE CONCAT('%', p_ContactFirstName, '%'))
      AND (COALESCE(p_ContactLastName, '') = '' OR c.ContactLastName LIKE CONCAT('%', p_ContactLastName, '%'))
      AND (COALESCE(p_ContactCompany, '') = '' OR c.ContactCompanyName LIKE CONCAT('%', p_ContactCompany, '%')
           OR c.ContactShortName LIKE CONCAT('%', p_ContactCompany, '%'))
      AND (COALESCE(p_ContactState, 0) = 0 OR a.AddressState = p_ContactState)
      AND (COALESCE(p_ContactCity, 0) = 0 OR a.AddressCity = p_ContactCity)
      AND (COALESCE(p_ContactMobile, '') = '' OR ph.PhoneMobile1 LIKE CONCAT('%', p_ContactMobile, '%')
           OR ph.PhoneMobile2 LIKE CONCAT('%', p_ContactMobile, '%'))
      AND (COALESCE(p_ContactType, 0) = 0 OR c.ContactType = p_ContactType)
      AND (COALESCE(p_ContactBroker, 0) = 0 OR c.ContactBroker = p_ContactBroker)
      AND (COALESCE(p_IncludeAll, 0) = 1 OR COALESCE(c.ContactActive, 1) = 1)
    ORDER BY c.ContactCompanyName, c.ContactID;
END$$

DROP PROCEDURE IF EXISTS usp_GetContactListByContactType$$
CREATE PROCEDURE usp_GetContactListByContactType(IN p_ContactType INT, IN p_ContactBroker INT, IN p_IncludeAll TINYINT(1))
BEGIN
    SELECT c.ContactID, c.ContactFirstName, c.ContactLastName, c.ContactCompanyName, c.ContactShortName,
           CONCAT(COALESCE(NULLIF(c.ContactCompanyName, ''), TRIM(CONCAT_WS(' ', c.ContactFirstName, c.ContactLastName))),
                  IF(COALESCE(c.ContactShortName, '') = '', '', CONCAT(' (', c.ContactShortName, ')'))) AS DisplayName,
           TRIM(CONCAT_WS(' ', c.ContactFirstName, c.ContactLastName)) AS FullName
    FROM tblContact c
    WHERE c.ContactType = p_ContactType
      AND (COALESCE(p_ContactBroker, 0) = 0 OR c.ContactBroker = p_ContactBroker)
      AND (COALESCE(p_IncludeAll, 0) = 1 OR COALESCE(c.ContactActive, 1) = 1)
    ORDER BY DisplayName, c.ContactID;
END$$

-- p_ContactType is a comma list of type IDs, e.g. '12,13,14'.
DROP PROCEDURE IF EXISTS usp_GetContactListByContactTypes$$
CREATE PROCEDURE usp_GetContactListByContactTypes(IN p_ContactType VARCHAR(100), IN p_ContactBroker INT, IN p_IncludeAll TINYINT(1))
BEGIN
    SELECT c.ContactID, c.ContactFirstName, c.ContactLastName, c.ContactCompanyName, c.ContactShortName,
           CONCAT(COALESCE(NULLIF(c.ContactCompanyName, ''), TRIM(CONCAT_WS(' ', c.ContactFirstName, c.ContactLastName))),
                  IF(COALESCE(c.ContactShortName, '') = '', '', CONCAT(' (', c.ContactShortName, ')'))) AS DisplayName,
           TRIM(CONCAT_WS(' ', c.ContactFirstName, c.ContactLastName)) AS FullName
    FROM tblContact c
    WHERE FIND_IN_SET(c.ContactType, REPLACE(COALESCE(p_ContactType, ''), ' ', ''))
      AND (COALESCE(p_ContactBroker, 0) = 0 OR c.ContactBroker = p_ContactBroker)
      AND (COALESCE(p_IncludeAll, 0) = 1 OR COALESCE(c.ContactActive, 1) = 1)
    ORDER BY DisplayName, c.ContactID;
END$$

DROP PROCEDURE IF EXISTS usp_GetAgentsByAgentType$$
CREATE PROCEDURE usp_GetAgentsByAgentType(IN p_AgentType INT)
BEGIN
    SELECT c.ContactID, c.ContactFirstName, c.ContactLastName, c.ContactCompanyName, c.ContactShortName,
           CONCAT(COALESCE(NULLIF(c.ContactCompanyName, ''), TRIM(CONCAT_WS(' ', c.ContactFirstName, c.ContactLastName))),
                  IF(COALESCE(c.ContactShortName, '') = '', '', CONCAT(' (', c.ContactShortName, ')'))) AS DisplayName,
           TRIM(CONCAT_WS(' ', c.ContactFirstName, c.ContactLastName)) AS FullName
    FROM tblContact c
    WHERE c.ContactAgentType = p_AgentType
      AND COALESCE(c.ContactActive, 1) = 1
    ORDER BY DisplayName, c.ContactID;
END$$

-- Product numbers per supplier: the supplier's company code (else its short name) followed by a
-- four-digit running number. The number last used is kept in tblSequence under
-- 'ProductNumber<SupplierID>'; Generate shows the next one, Update takes it.
DROP PROCEDURE IF EXISTS usp_BSF_GenerateProductNumber$$
CREATE PROCEDURE usp_BSF_GenerateProductNumber(IN p_SupplierID INT, OUT p_returnValue VARCHAR(50))
BEGIN
    DECLARE v_Prefix VARCHAR(100) DEFAULT (SELECT COALESCE(NULLIF(ContactCompanyCode, ''), ContactShortName, '')
                                           FROM tblContact WHERE ContactID = p_SupplierID);
    DECLARE v_Last INT DEFAULT (SELECT COALESCE(MAX(SequenceValue), 0) FROM tblSequence
                                WHERE SequenceModule = CONCAT('ProductNumber', p_SupplierID));

    SET p_returnValue = CONCAT(COALESCE(v_Prefix, ''), LPAD(v_Last + 1, 4, '0'));
END$$

DROP PROCEDURE IF EXISTS usp_BSF_UpdateProductNumber$$
CREATE PROCEDURE usp_BSF_UpdateProductNumber(IN p_SupplierID INT)
BEGIN
    INSERT INTO tblSequence (SequenceModule, SequenceValue) VALUES (CONCAT('ProductNumber', p_SupplierID), 1)
    ON DUPLICATE KEY UPDATE SequenceValue = SequenceValue + 1;
END$$

DROP PROCEDURE IF EXISTS usp_GetContactByCompanyName$$
CREATE PROCEDURE usp_GetContactByCompanyName(IN p_ContactCompanyName VARCHAR(50), IN p_ContactShortName VARCHAR(50),
                                             OUT p_ContactID INT)
BEGIN
    SET p_ContactID = COALESCE((SELECT MIN(ContactID) FROM tblContact
                                WHERE ContactCompanyName = p_ContactCompanyName
                                  AND (COALESCE(p_ContactShortName, '') = '' OR ContactShortName = p_ContactShortName)), 0);
END$$

-- ---------------------------------------------------------------- ExpenseDC
-- An expense's balance is its net amount less what its payment lines paid and allowed.

DROP PROCEDURE IF EXISTS usp_GetExpenseList$$
CREATE PROCEDURE usp_GetExpenseList(IN p_CompanyID INT, IN p_VendorID INT)
BEGIN
    SELECT e.ExpenseID, e.SupplierID, e.InvoiceNumber, e.InvoiceDate, e.NetAmount, ct.ContactCompanyName AS CompanyName
    FROM tblExpense e
    LEFT JOIN tblContact ct ON ct.ContactID = e.SupplierID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR e.CompanyID = p_CompanyID)
      AND (COALESCE(p_VendorID, 0) = 0 OR e.SupplierID = p_VendorID)
    ORDER BY e.InvoiceDate DESC, e.ExpenseID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_GetExpenseByID$$
CREATE PROCEDURE usp_GetExpenseByID(IN p_ExpenseID INT)
BEGIN
    SELECT ExpenseID, CompanyID, SupplierID, InvoiceNumber, InvoiceDate, GrossAmount, TDSPercent, TDSAmount,
           CGSTAmount, SGSTAmount, IGSTAmount, Rounding, NetAmount, Notes
    FROM tblExpense
    WHERE ExpenseID = p_ExpenseID;

    SELECT ExpenseDetailID, ExpenseID, Particulars, HSN, Qty, Rate, GrossAmount, CGSTAmount, SGSTAmount,
           IGSTAmount, NetAmount
    FROM tblExpenseDetail
    WHERE ExpenseID = p_ExpenseID
    ORDER BY ExpenseDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_DeleteExpense$$
CREATE PROCEDURE usp_DeleteExpense(IN p_ExpenseID INT)
BEGIN
    DELETE FROM tblExpenseDetail WHERE ExpenseID = p_ExpenseID;
    DELETE FROM tblExpense WHERE ExpenseID = p_ExpenseID;
END$$

-- The supplier's expenses that still have something to pay.
DROP PROCEDURE IF EXISTS usp_GetExpenseListBySupplier$$
CREATE PROCEDURE usp_GetExpenseListBySupplier(IN p_CompanyID INT, IN p_SupplierID INT)
BEGIN
    SELECT e.ExpenseID, e.InvoiceNumber, e.InvoiceDate, e.GrossAmount, e.TDSAmount, e.NetAmount,
           ROUND(COALESCE(e.NetAmount, 0) - COALESCE(pd.Paid, 0), 2) AS ExpenseBalance
    FROM tblExpense e
    LEFT JOIN (SELECT ExpenseID, SUM(COALESCE(PaymentAmount, 0) + COALESCE(PaymentDiscount, 0)) AS Paid
               FROM tblExpensePaymentDetail GROUP BY ExpenseID) pd ON pd.ExpenseID = e.ExpenseID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR e.CompanyID = p_CompanyID)
      AND e.SupplierID = p_SupplierID
      AND ROUND(COALESCE(e.NetAmount, 0) - COALESCE(pd.Paid, 0), 2) > 0
    ORDER BY e.InvoiceDate, e.ExpenseID;
END$$

-- Before a payment is saved again its lines are removed; its expenses keep the flag only while
-- another payment still pays them.
DROP PROCEDURE IF EXISTS usp_ClearExpensePaymentDetails$$
CREATE PROCEDURE usp_ClearExpensePaymentDetails(IN p_ExpensePaymentID INT)
BEGIN
    DELETE FROM tblExpensePaymentDetail WHERE ExpensePaymentID = p_ExpensePaymentID;
    UPDATE tblExpense e
    SET e.PaymentFlag = EXISTS (SELECT 1 FROM tblExpensePaymentDetail o WHERE o.ExpenseID = e.ExpenseID),
        e.PaymentID = (SELECT MAX(o.ExpensePaymentID) FROM tblExpensePaymentDetail o WHERE o.ExpenseID = e.ExpenseID)
    WHERE e.PaymentID = p_ExpensePaymentID;
END$$

-- p_DocumentID is a comma list of IDs ("12,15") taken into payment p_PaymentID; p_DocumentType is
-- Invoice, SaleReturn (customer payments) or Expense.
DROP PROCEDURE IF EXISTS usp_SavePaymentFlag$$
CREATE PROCEDURE usp_SavePaymentFlag(IN p_DocumentType VARCHAR(10), IN p_DocumentID VARCHAR(1000), IN p_PaymentID INT)
BEGIN
    DECLARE v_List VARCHAR(1000) DEFAULT REPLACE(COALESCE(p_DocumentID, ''), ' ', '');

    IF p_DocumentType = 'Invoice' THEN
        UPDATE tblInvoice SET PaymentFlag = 1 WHERE FIND_IN_SET(InvoiceID, v_List);
    ELSEIF p_DocumentType = 'SaleReturn' THEN
        UPDATE tblSaleReturn SET PaymentFlag = 1, PaymentID = p_PaymentID WHERE FIND_IN_SET(SaleReturnID, v_List);
    ELSEIF p_DocumentType = 'Expense' THEN
        UPDATE tblExpense SET PaymentFlag = 1, PaymentID = p_PaymentID WHERE FIND_IN_SET(ExpenseID, v_List);
    END IF;
END$$

DROP PROCEDURE IF EXISTS usp_GetExpensePaymentList$$
CREATE PROCEDURE usp_GetExpensePaymentList(IN p_CompanyID INT, IN p_SupplierID INT)
BEGIN
    SELECT ep.ExpensePaymentID, ep.SupplierID, ep.PaymentNo, ep.PaymentDate, ep.GrossTotal, ep.Cash, ep.Cheque,
           ep.Discount, ct.ContactCompanyName AS CompanyName
    FROM tblExpensePayment ep
    LEFT JOIN tblContact ct ON ct.ContactID = ep.SupplierID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR ep.CompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR ep.SupplierID = p_SupplierID)
    ORDER BY ep.PaymentDate DESC, ep.ExpensePaymentID DESC;
END$$

-- Four sets: the payment; the expenses it pays (their balance before it); the supplier's other
-- open expenses dated up to the payment date; those dated after it.
DROP PROCEDURE IF EXISTS usp_GetExpensePaymentDetailsByID$$
CREATE PROCEDURE usp_GetExpensePaymentDetailsByID(IN p_CompanyID INT, IN p_PaymentID INT)
BEGIN
    DECLARE v_SupplierID INT DEFAULT (SELECT SupplierID FROM tblExpensePayment WHERE ExpensePaymentID = p_PaymentID
                                      AND (COALESCE(p_CompanyID, 0) = 0 OR CompanyID = p_CompanyID));
    DECLARE v_PaymentDate DATE DEFAULT (SELECT PaymentDate FROM tblExpensePayment WHERE ExpensePaymentID = p_PaymentID);

    SELECT ExpensePaymentID, SupplierID, PaymentNo, PaymentDate, GrossTotal, Cash, Cheque, GoodsReturn, Discount,
           Balance, ChequeNo, ChequeDate, BankID, BankBranch, Notes
    FROM tblExpensePayment
    WHERE ExpensePaymentID = p_PaymentID AND (COALESCE(p_CompanyID, 0) = 0 OR CompanyID = p_CompanyID);

    SELECT e.ExpenseID, e.InvoiceNumber, e.InvoiceDate, e.TDSAmount AS ExpenseTDS, e.NetAmount,
           ROUND(COALESCE(e.NetAmount, 0) - COALESCE(pd.Paid, 0), 2) AS ExpenseBalance
    FROM tblExpense e
    LEFT JOIN (SELECT ExpenseID, SUM(COALESCE(PaymentAmount, 0) + COALESCE(PaymentDiscount, 0)) AS Paid
               FROM tblExpensePaymentDetail WHERE ExpensePaymentID <> p_PaymentID GROUP BY ExpenseID) pd
           ON pd.ExpenseID = e.ExpenseID
    WHERE e.ExpenseID IN (SELECT ExpenseID FROM tblExpensePaymentDetail WHERE ExpensePaymentID = p_PaymentID)
      AND v_SupplierID IS NOT NULL
    ORDER BY e.InvoiceDate, e.ExpenseID;

    SELECT e.ExpenseID, e.InvoiceNumber, e.InvoiceDate, e.TDSAmount AS ExpenseTDS, e.NetAmount,
           ROUND(COALESCE(e.NetAmount, 0) - COALESCE(pd.Paid, 0), 2) AS ExpenseBalance
    FROM tblExpense e
    LEFT JOIN (SELECT ExpenseID, SUM(COALESCE(PaymentAmount, 0) + COALESCE(PaymentDiscount, 0)) AS Paid
               FROM tblExpensePaymentDetail GROUP BY ExpenseID) pd ON pd.ExpenseID = e.ExpenseID
    WHERE e.SupplierID = v_SupplierID
      AND (COALESCE(p_CompanyID, 0) = 0 OR e.CompanyID = p_CompanyID)
      AND e.ExpenseID NOT IN (SELECT ExpenseID FROM tblExpensePaymentDetail WHERE ExpensePaymentID = p_PaymentID)
      AND ROUND(COALESCE(e.NetAmount, 0) - COALESCE(pd.Paid, 0), 2) > 0
      AND (v_PaymentDate IS NULL OR e.InvoiceDate <= v_PaymentDate)
    ORDER BY e.InvoiceDate, e.ExpenseID;

    SELECT e.ExpenseID, e.InvoiceNumber, e.InvoiceDate, e.TDSAmount AS ExpenseTDS, e.NetAmount,
           ROUND(COALESCE(e.NetAmount, 0) - COALESCE(pd.Paid, 0), 2) AS ExpenseBalance
    FROM tblExpense e
    LEFT JOIN (SELECT ExpenseID, SUM(COALESCE(PaymentAmount, 0) + COALESCE(PaymentDiscount, 0)) AS Paid
               FROM tblExpensePaymentDetail GROUP BY ExpenseID) pd ON pd.ExpenseID = e.ExpenseID
    WHERE e.SupplierID = v_SupplierID
      AND (COALESCE(p_CompanyID, 0) = 0 OR e.CompanyID = p_CompanyID)
      AND e.ExpenseID NOT IN (SELECT ExpenseID FROM tblExpensePaymentDetail WHERE ExpensePaymentID = p_PaymentID)
      AND ROUND(COALESCE(e.NetAmount, 0) - COALESCE(pd.Paid, 0), 2) > 0
      AND e.InvoiceDate > v_PaymentDate
    ORDER BY e.InvoiceDate, e.ExpenseID;
END$$

-- Deletes the payment: its lines, the flag on its expenses, and the payment itself.
DROP PROCEDURE IF EXISTS usp_DeleteExpensePaymentDetails$$
CREATE PROCEDURE usp_DeleteExpensePaymentDetails(IN p_PaymentID INT)
BEGIN
    DELETE FROM tblExpensePaymentDetail WHERE ExpensePaymentID = p_PaymentID;
    UPDATE tblExpense e
    SET e.PaymentFlag = EXISTS (SELECT 1 FROM tblExpensePaymentDetail o WHERE o.ExpenseID = e.ExpenseID),
        e.PaymentID = (SELECT MAX(o.ExpensePaymentID) FROM tblExpensePaymentDetail o WHERE o.ExpenseID = e.ExpenseID)
    WHERE e.PaymentID = p_PaymentID;
    DELETE FROM tblExpensePayment WHERE ExpensePaymentID = p_PaymentID;
END$$

DROP PROCEDURE IF EXISTS usp_GetPaymentHistoryByExpenseID$$
CREATE PROCEDURE usp_GetPaymentHistoryByExpenseID(IN p_CompanyID INT, IN p_ExpenseID INT)
BEGIN
    SELECT d.ExpensePaymentDetailID, ep.PaymentNo, ep.PaymentDate, d.PaymentAmount, d.PaymentDiscount
    FROM tblExpensePaymentDetail d
    JOIN tblExpensePayment ep ON ep.ExpensePaymentID = d.ExpensePaymentID
    WHERE d.ExpenseID = p_ExpenseID
      AND (COALESCE(p_CompanyID, 0) = 0 OR ep.CompanyID = p_CompanyID)
    ORDER BY ep.PaymentDate, d.ExpensePaymentDetailID;
END$$

-- ---------------------------------------------------------------- GeoLocationDC
-- Locations form a tree: country (parent 0), its states, their cities.

DROP PROCEDURE IF EXISTS usp_DeleteGeoLocation$$
CREATE PROCEDURE usp_DeleteGeoLocation(IN p_GeoLocationID INT)
BEGIN
    DELETE c FROM tblGeoLocation c JOIN tblGeoLocation p ON c.GeoLocationParentID = p.GeoLocationID
    WHERE p.GeoLocationID = p_GeoLocationID;
    DELETE FROM tblGeoLocation WHERE GeoLocationID = p_GeoLocationID;
END$$

-- The children of the location named p_ParentValue: states of a country ('State') or cities of a
-- state ('City'); any other column name gives no rows.
DROP PROCEDURE IF EXISTS usp_GetDynamicFieldValue$$
CREATE PROCEDURE usp_GetDynamicFieldValue(IN p_ModuleName VARCHAR(50), IN p_ColumnName VARCHAR(50), IN p_ParentValue VARCHAR(50))
BEGIN
    SELECT g.GeoLocationID,
           IF(p_ColumnName = 'State', g.GeoLocationDescription, NULL) AS GeoLocationState,
           IF(p_ColumnName = 'City', g.GeoLocationDescription, NULL) AS GeoLocationCity
    FROM tblGeoLocation g
    JOIN tblGeoLocation pg ON pg.GeoLocationID = g.GeoLocationParentID
    WHERE p_ColumnName IN ('State', 'City')
      AND pg.GeoLocationDescription = p_ParentValue
    ORDER BY g.GeoLocationDescription;
END$$

DROP PROCEDURE IF EXISTS usp_GetGeoLocation$$
CREATE PROCEDURE usp_GetGeoLocation(IN p_GeoLocationParentID VARCHAR(50), IN p_GeoLocationType VARCHAR(50))
BEGIN
    SELECT GeoLocationID, GeoLocationDescription
    FROM tblGeoLocation
    WHERE GeoLocationParentID = CAST(p_GeoLocationParentID AS SIGNED)
      AND GeoLocationType = CAST(p_GeoLocationType AS SIGNED)
    ORDER BY GeoLocationDescription;
END$$

-- With no city the entry is a state of the country, else a city of the state (with its zip
-- code); missing parents are added. A positive p_GeoLocationID renames (and re-parents) that row
-- instead of adding one. Types are the LocationTypeCountry / State / City reference IDs.
DROP PROCEDURE IF EXISTS usp_SaveGeoLocation$$
CREATE PROCEDURE usp_SaveGeoLocation(IN p_GeoLocationID INT, IN p_Country VARCHAR(300), IN p_State VARCHAR(300),
                                     IN p_City VARCHAR(300), IN p_ZipCode VARCHAR(20))
BEGIN
    DECLARE v_CountryID INT DEFAULT NULL;
    DECLARE v_StateID INT DEFAULT NULL;
    DECLARE v_CountryType INT DEFAULT NULL;
    DECLARE v_StateType INT DEFAULT NULL;
    DECLARE v_CityType INT DEFAULT NULL;

    SELECT MAX(ReferenceID) INTO v_CountryType FROM tblReference WHERE ReferenceName = 'LocationTypeCountry';
    SELECT MAX(ReferenceID) INTO v_StateType FROM tblReference WHERE ReferenceName = 'LocationTypeState';
    SELECT MAX(ReferenceID) INTO v_CityType FROM tblReference WHERE ReferenceName = 'LocationTypeCity';

    SELECT MIN(GeoLocationID) INTO v_CountryID FROM tblGeoLocation
    WHERE GeoLocationDescription = p_Country AND GeoLocationParentID = 0;
    IF v_CountryID IS NULL THEN
        INSERT INTO tblGeoLocation (GeoLocationParentID, GeoLocationDescription, GeoLocationType, GeoLocationActive)
        VALUES (0, p_Country, v_CountryType, 1);
        SET v_CountryID = LAST_INSERT_ID();
    END IF;

    IF COALESCE(p_City, '') = '' THEN
        IF COALESCE(p_GeoLocationID, 0) > 0 THEN
            UPDATE tblGeoLocation SET GeoLocationDescription = p_State, GeoLocationParentID = v_CountryID,
                   GeoLocationType = v_StateType
            WHERE GeoLocationID = p_GeoLocationID;
        ELSEIF NOT EXISTS (SELECT 1 FROM tblGeoLocation WHERE GeoLocationParentID = v_CountryID
                           AND GeoLocationDescription = p_State) THEN
            INSERT INTO tblGeoLocation (GeoLocationParentID, GeoLocationDescription, GeoLocationType, GeoLocationActive)
            VALUES (v_CountryID, p_State, v_StateType, 1);
        END IF;
    ELSE
        SELECT MIN(GeoLocationID) INTO v_StateID FROM tblGeoLocation
        WHERE GeoLocationParentID = v_CountryID AND GeoLocationDescription = p_State;
        IF v_StateID IS NULL THEN
            INSERT INTO tblGeoLocation (GeoLocationParentID, GeoLocationDescription, GeoLocationType, GeoLocationActive)
            VALUES (v_CountryID, p_State, v_StateType, 1);
            SET v_StateID = LAST_INSERT_ID();
        END IF;

        IF COALESCE(p_GeoLocationID, 0) > 0 THEN
            UPDATE tblGeoLocation SET GeoLocationDescription = p_City, GeoLocationParentID = v_StateID,
                   GeoLocationType = v_CityType, GeoLocationZipCode = p_ZipCode
            WHERE GeoLocationID = p_GeoLocationID;
        ELSEIF NOT EXISTS (SELECT 1 FROM tblGeoLocation WHERE GeoLocationParentID = v_StateID
                           AND GeoLocationDescription = p_City) THEN
            INSERT INTO tblGeoLocation (GeoLocationParentID, GeoLocationDescription, GeoLocationType,
                                        GeoLocationZipCode, GeoLocationActive)
            VALUES (v_StateID, p_City, v_CityType, p_ZipCode, 1);
        END IF;
    END IF;
END$$

-- ---------------------------------------------------------------- GroupPermissionDC

-- One row per menu: the contact type's flags where it has a row, all off (ID 0) where it has none.
DROP PROCEDURE IF EXISTS usp_GetContactTypePermission$$
CREATE PROCEDURE usp_GetContactTypePermission(IN p_ContactTypeID INT)
BEGIN
    SELECT COALESCE(ctp.ContactTypePermissionID, 0) AS ContactTypePermissionID, p_ContactTypeID AS ContactTypeID,
           m.MenuID, m.MenuName, m.MenuNavigationForm, m.MenuDescription,
           COALESCE(ctp.`View`, 0) AS `View`, COALESCE(ctp.`Add`, 0) AS `Add`, COALESCE(ctp.`Edit`, 0) AS `Edit`,
           COALESCE(ctp.`Delete`, 0) AS `Delete`, COALESCE(ctp.`Import`, 0) AS `Import`,
           COALESCE(ctp.`Export`, 0) AS `Export`
    FROM tblMenu m
    LEFT JOIN tblContactTypePermission ctp ON ctp.MenuID = m.MenuID AND ctp.ContactTypeID = p_ContactTypeID
    ORDER BY m.MenuID;
END$$

-- ---------------------------------------------------------------- InvoiceDC

-- p_ProductNo '' means any; otherwise only invoices with a line of a product whose number
-- contains it.
DROP PROCEDURE IF EXISTS usp_GetInvoiceList$$
CREATE PROCEDURE usp_GetInvoiceList(IN p_CompanyID INT, IN p_PartyID INT, IN p_ProductNo VARCHAR(50))
BEGIN
    SELECT i.InvoiceID, i.CustomerID, i.InvoiceNo, i.InvoiceDate, i.TotalQuantity, i.GrossAmount, i.DiscountAmount,
           i.NetAmount, ct.ContactCompanyName AS CompanyName
    FROM tblInvoice i
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND (COALESCE(p_PartyID, 0) = 0 OR i.CustomerID = p_PartyID)
      AND (COALESCE(p_ProductNo, '') = ''
           OR EXISTS (SELECT 1 FROM tblInvoiceDetail d JOIN tblProduct p ON p.ProductID = d.ProductID
                      WHERE d.InvoiceID = i.InvoiceID AND p.ProductNumber LIKE CONCAT('%', p_ProductNo, '%')))
    ORDER BY i.InvoiceDate DESC, i.InvoiceID DESC;
END$$

DROP PROCEDURE IF EXISTS usp_GetInvoiceByID$$
CREATE PROCEDURE usp_GetInvoiceByID(IN p_InvoiceID INT, IN p_OutputTable INT)
BEGIN
    SELECT i.InvoiceID, i.CompanyID, i.CustomerID, i.CustomerAddressID, i.InvoiceNo, i.InvoiceDate, i.InvoiceBy,
           i.DeliveredAt, i.TransportType, i.Transporter, i.Broker, i.BrokerPercent, i.CreditDays, i.CreditLimit,
           i.InvoiceLRNumber, i.InvoiceLRDate, i.InvoiceEWayBillNo, i.InvoiceEWayBillDate, i.InvoicePurchaseOrderNo,
           i.InvoicePurchaseOrderDate, i.ValuedBy, i.Export, i.PrintMRP, i.TotalQuantity, i.GrossAmount,
           i.DiscountPercent, i.DiscountAmount, i.TaxableAmount, i.CGSTAmount, i.SGSTAmount, i.IGSTAmount,
           i.BillAmount, i.Rounding, i.InvoicePackingCharge, i.NetAmount, i.AddDiscountPercent, i.AddDiscountAmount,
           i.ChallanID
    FROM tblInvoice i
    WHERE i.InvoiceID = p_InvoiceID;

    SELECT d.InvoiceDetailID, d.InvoiceID, d.ProductID, d.ProductBarcode, d.ProductColorID, d.ProductLength,
           d.InvoiceQuantity, d.InvoiceCostPrice, d.InvoiceSalePrice, d.InvoiceMRP, d.InvoiceDiscountPercent,
           d.InvoiceDiscount, d.InvoiceTaxableValue, d.InvoiceValue, d.CGSTPercent, d.CGSTAmount, d.SGSTPercent,
           d.SGSTAmount, d.IGSTPercent, d.IGSTAmount, d.InvoiceNetAmount, d.RowIndex,
           p.ProductNumber, p.ProductDescription, b.BrandName, ig.ItemGroupName AS ProductGroup,
           pc.ProductCategoryName AS ProductCategory, ig.ItemGroupHSNCode AS ProductHSN,
           (SELECT pi.ProductImage FROM tblProductImage pi
             WHERE pi.ProductID = d.ProductID AND pi.ProductColorID = d.ProductColorID LIMIT 1) AS ProductImage
    FROM tblInvoiceDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblProductCategory pc ON pc.ProductCategoryID = p.ProductCategoryID
    WHERE d.InvoiceID = p_InvoiceID
    ORDER BY d.RowIndex, d.InvoiceDetailID;
END$$

-- p_ChallanID is a comma list of challan IDs that the invoice was made from.
DROP PROCEDURE IF EXISTS usp_SaveInvoiceIDToChallan$$
CREATE PROCEDURE usp_SaveInvoiceIDToChallan(IN p_InvoiceID INT, IN p_ChallanID TEXT)
BEGIN
    UPDATE tblChallan SET InvoiceID = p_InvoiceID
    WHERE FIND_IN_SET(ChallanID, REPLACE(COALESCE(p_ChallanID, ''), ' ', ''));
END$$

-- The challans made into the invoice become open again.
DROP PROCEDURE IF EXISTS usp_DeleteInvoice$$
CREATE PROCEDURE usp_DeleteInvoice(IN p_InvoiceID INT)
BEGIN
    UPDATE tblChallan SET InvoiceID = NULL WHERE InvoiceID = p_InvoiceID;
    DELETE FROM tblInvoiceDetail WHERE InvoiceID = p_InvoiceID;
    DELETE FROM tblInvoice WHERE InvoiceID = p_InvoiceID;
END$$

DROP PROCEDURE IF EXISTS usp_GetInvoiceListByProductID$$
CREATE PROCEDURE usp_GetInvoiceListByProductID(IN p_CompanyID INT, IN p_CustomerID INT, IN p_ProductID INT,
                                               IN p_ProductColorID INT, IN p_ProductLength VARCHAR(10))
BEGIN
    SELECT DISTINCT i.InvoiceID, i.InvoiceNo
    FROM tblInvoice i
    JOIN tblInvoiceDetail d ON d.InvoiceID = i.InvoiceID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND (COALESCE(p_CustomerID, 0) = 0 OR i.CustomerID = p_CustomerID)
      AND d.ProductID = p_ProductID
      AND (COALESCE(p_ProductColorID, 0) = 0 OR d.ProductColorID = p_ProductColorID)
      AND (COALESCE(p_ProductLength, '') = '' OR d.ProductLength = p_ProductLength)
    ORDER BY i.InvoiceID DESC;
END$$

-- One flat row per invoice line, for export.
DROP PROCEDURE IF EXISTS usp_AA_GetInvoiceDetailsForExport$$
CREATE PROCEDURE usp_AA_GetInvoiceDetailsForExport(IN p_InvoiceID INT)
BEGIN
    SELECT i.InvoiceNo, i.InvoiceDate, ct.ContactCompanyName AS Customer, p.ProductNumber, p.ProductDescription,
           ig.ItemGroupHSNCode AS ProductHSN, c.ColorName AS ProductColor, d.ProductLength, d.InvoiceQuantity,
           d.InvoiceSalePrice, d.InvoiceMRP, d.InvoiceDiscount, d.InvoiceTaxableValue, d.CGSTAmount, d.SGSTAmount,
           d.IGSTAmount, d.InvoiceNetAmount
    FROM tblInvoiceDetail d
    JOIN tblInvoice i ON i.InvoiceID = d.InvoiceID
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor c ON c.ColorID = d.ProductColorID
    WHERE d.InvoiceID = p_InvoiceID
    ORDER BY d.RowIndex, d.InvoiceDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GetOnlyInvoiceListByCustomer$$
CREATE PROCEDURE usp_GetOnlyInvoiceListByCustomer(IN p_CompanyID INT, IN p_CustomerID INT)
BEGIN
    SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate, i.TotalQuantity, i.GrossAmount, i.NetAmount
    FROM tblInvoice i
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND i.CustomerID = p_CustomerID
    ORDER BY i.InvoiceDate DESC, i.InvoiceID DESC;
END$$

-- Copies the invoice and its lines under a new number and ID, drawn from the 'InvoiceNo' and
-- 'Invoice' sequences as a new invoice's are, dated today and not yet paid or linked to a challan.
-- The new ID comes back in p_NewInvoiceID (NULL when the invoice does not exist).
DROP PROCEDURE IF EXISTS usp_DuplicateInvoice$$
CREATE PROCEDURE usp_DuplicateInvoice(IN p_InvoiceID INT, OUT p_NewInvoiceID VARCHAR(50))
BEGIN
    DECLARE v_No INT;
    DECLARE v_ID INT;

    SET p_NewInvoiceID = NULL;
    IF EXISTS (SELECT 1 FROM tblInvoice WHERE InvoiceID = p_InvoiceID) THEN
        INSERT INTO tblSequence (SequenceModule, SequenceValue) VALUES ('InvoiceNo', 1)
        ON DUPLICATE KEY UPDATE SequenceValue = SequenceValue + 1;
        SET v_No = (SELECT SequenceValue FROM tblSequence WHERE SequenceModule = 'InvoiceNo');
        INSERT INTO tblSequence (SequenceModule, SequenceValue) VALUES ('Invoice', 1)
        ON DUPLICATE KEY UPDATE SequenceValue = SequenceValue + 1;
        SET v_ID = (SELECT SequenceValue FROM tblSequence WHERE SequenceModule = 'Invoice');

        INSERT INTO tblInvoice (InvoiceID, CompanyID, CustomerID, CustomerAddressID, ChallanID, InvoiceNo, InvoiceDate,
               InvoiceBy, DeliveredAt, TransportType, Transporter, Broker, BrokerPercent, CreditDays, CreditLimit,
               InvoiceLRNumber, InvoiceLRDate, InvoiceEWayBillNo, InvoiceEWayBillDate, InvoicePurchaseOrderNo,
               InvoicePurchaseOrderDate, ValuedBy, `Export`, PrintMRP, PaymentFlag, TotalQuantity, GrossAmount,
               DiscountPercent, DiscountAmount, TaxableAmount, CGSTAmount, SGSTAmount, IGSTAmount, BillAmount, Rounding,
               InvoicePackingCharge, NetAmount, AddDiscountPercent, AddDiscountAmount)
        SELECT v_ID, CompanyID, CustomerID, CustomerAddressID, NULL, v_No, CURDATE(),
               InvoiceBy, DeliveredAt, TransportType, Transporter, Broker, BrokerPercent, CreditDays, CreditLimit,
               InvoiceLRNumber, InvoiceLRDate, InvoiceEWayBillNo, InvoiceEWayBillDate, InvoicePurchaseOrderNo,
               InvoicePurchaseOrderDate, ValuedBy, `Export`, PrintMRP, 0, TotalQuantity, GrossAmount,
               DiscountPercent, DiscountAmount, TaxableAmount, CGSTAmount, SGSTAmount, IGSTAmount, BillAmount, Rounding,
               InvoicePackingCharge, NetAmount, AddDiscountPercent, AddDiscountAmount
        FROM tblInvoice WHERE InvoiceID = p_InvoiceID;

        INSERT INTO tblInvoiceDetail (InvoiceID, ProductID, ProductBarcode, ProductColorID, ProductLength, InvoiceQuantity,
               InvoiceCostPrice, InvoiceSalePrice, InvoiceMRP, InvoiceDiscountPercent, InvoiceDiscount,
               InvoiceTaxableValue, InvoiceValue, CGSTPercent, CGSTAmount, SGSTPercent, SGSTAmount, IGSTPercent,
               IGSTAmount, InvoiceNetAmount, RowIndex)
        SELECT v_ID, ProductID, ProductBarcode, ProductColorID, ProductLength, InvoiceQuantity,
               InvoiceCostPrice, InvoiceSalePrice, InvoiceMRP, InvoiceDiscountPercent, InvoiceDiscount,
               InvoiceTaxableValue, InvoiceValue, CGSTPercent, CGSTAmount, SGSTPercent, SGSTAmount, IGSTPercent,
               IGSTAmount, InvoiceNetAmount, RowIndex
        FROM tblInvoiceDetail WHERE InvoiceID = p_InvoiceID
        ORDER BY RowIndex, InvoiceDetailID;

        SET p_NewInvoiceID = v_ID;
    END IF;
END$$

-- ---------------------------------------------------------------- ItemGroupDC

DROP PROCEDURE IF EXISTS usp_GetItemGroupList$$
CREATE PROCEDURE usp_GetItemGroupList(IN p_IncludeInActive TINYINT(1))
BEGIN
    SELECT ItemGroupID, ItemGroupName, ItemGroupDescription, ItemGroupSizeID, ItemGroupActive, ItemGroupSGSTPercent,
           ItemGroupCGSTPercent, ItemGroupIGSTPercent, ItemGroupHSNCode
    FROM tblItemGroup
    WHERE COALESCE(p_IncludeInActive, 0) = 1 OR COALESCE(ItemGroupActive, 1) = 1
    ORDER BY ItemGroupName, ItemGroupID;
END$$

-- The size set of the item group; -1 gives every size set.
DROP PROCEDURE IF EXISTS usp_GetSizeByItemGroupID$$
CREATE PROCEDURE usp_GetSizeByItemGroupID(IN p_ItemGroupID INT)
BEGIN
    SELECT s.SizeID, s.Size1, s.Size2, s.Size3, s.Size4, s.Size5, s.Size6, s.Size7, s.Size8, s.Size9, s.Size10,
           s.Size11, s.Size12, s.Size13, s.Size14, s.Size15, s.Size16
    FROM tblSize s
    WHERE p_ItemGroupID = -1
       OR s.SizeID = (SELECT ig.ItemGroupSizeID FROM tblItemGroup ig WHERE ig.ItemGroupID = p_ItemGroupID)
    ORDER BY s.SizeID;
END$$

-- ---------------------------------------------------------------- LoginDC

-- p_Password arrives already encrypted and is compared byte for byte.
DROP PROCEDURE IF EXISTS usp_AuthenticateUser$$
CREATE PROCEDURE usp_AuthenticateUser(IN p_UserName VARCHAR(50), IN p_Password VARCHAR(100))
BEGIN
    SELECT ContactID, ContactUsername, ContactFirstName, ContactLastName, ContactType
    FROM tblContact
    WHERE COALESCE(p_UserName, '') <> ''
      AND ContactUsername = p_UserName
      AND CAST(ContactPassword AS BINARY) = CAST(p_Password AS BINARY)
      AND COALESCE(ContactActive, 1) = 1;
END$$

-- ---------------------------------------------------------------- MainDC

DROP PROCEDURE IF EXISTS usp_GetMenuListByParentID$$
CREATE PROCEDURE usp_GetMenuListByParentID(IN p_MenuParentID INT)
BEGIN
    SELECT MenuID, MenuName, MenuLabel, MenuParentID, MenuNavigationForm, MenuNavigationFormTitle, MenuArguments,
           MenuIsActive
    FROM tblMenu
    WHERE COALESCE(MenuParentID, 0) = COALESCE(p_MenuParentID, 0)
      AND COALESCE(MenuIsActive, 1) = 1
    ORDER BY MenuOrder, MenuID;
END$$

DROP PROCEDURE IF EXISTS usp_GetUIControlList$$
CREATE PROCEDURE usp_GetUIControlList()
BEGIN
    SELECT UIControlID, UIControlName, UIControlNamespace, UIControlFolder
    FROM tblUIControl
    ORDER BY UIControlID;
END$$

-- ---------------------------------------------------------------- ReportDC

DROP PROCEDURE IF EXISTS usp_GetReportsList$$
CREATE PROCEDURE usp_GetReportsList()
BEGIN
    SELECT ReportID, ReportName, ReportNamespace, ReportFolder, ReportCustomer
    FROM tblReport
    ORDER BY ReportID;
END$$

DELIMITER ;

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

-- p_ProductNumber is a LIKE pattern as the caller makes it (the search screen appends '%'); an
-- empty number and brand 0 list everything.
DROP PROCEDURE IF EXISTS usp_GetProductList$$
CREATE PROCEDURE usp_GetProductList(IN p_ProductNumber VARCHAR(50), IN p_ProductBrandID INT, IN p_IncludeInActive TINYINT(1))
BEGIN
    SELECT p.ProductID, p.ProductNumber, p.ProductName, p.ProductSourceCode, p.ProductDescription,
           p.ProductBrandID, b.BrandName AS ProductBrand
    FROM tblProduct p
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    WHERE p.ProductDeleted = 0
      AND (COALESCE(p_ProductNumber, '') = '' OR p.ProductNumber LIKE p_ProductNumber)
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
        UPDATE tblBarcode SET BarCode = LPAD(v_BarcodeID, 9, '0') WHERE BarcodeID = v_BarcodeID;
    ELSE
        UPDATE tblBarcode
        SET ProductQuantity = p_ProductQuantity, ProductCostPrice = p_ProductCostPrice, ProductSalePrice = p_ProductSalePrice,
            ProductMRP = p_ProductMRP, ProductWholesalePrice = p_ProductWholesalePrice, ProductValuedBy = p_ProductValuedBy
        WHERE BarcodeID = v_BarcodeID;
    END IF;
END$$

-- A barcode without a wholesale price gives its cost price, as usp_GetBarcodeForPrint does.
DROP PROCEDURE IF EXISTS usp_GetProductDetailsByBarcode$$
CREATE PROCEDURE usp_GetProductDetailsByBarcode(IN p_Barcode VARCHAR(20))
BEGIN
    SELECT bc.BarCode AS Barcode, bc.ProductID, bc.ColorID, bc.ProductLength, p.ProductNumber, p.ProductName,
           p.ProductDescription, bc.ProductCostPrice, bc.ProductSalePrice, bc.ProductMRP,
           COALESCE(NULLIF(bc.ProductWholesalePrice, 0), bc.ProductCostPrice) AS ProductWholesalePrice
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

DELIMITER $$

-- ---------------------------------------------------------------- ReportDC
-- Report procedures. Where ReportDC writes into a returned column (CustomerPhone, CopyType,
-- TransporterPhone, ClosingBalance, RunningTotal, InvoiceNo, PurchaseBill, Size01..Size16) the
-- procedure returns it as an empty text or a zero DOUBLE, so the column can take what is written.
-- The same rules as the document procedures hold: an invoice is owed its net amount less its
-- additional discount, less what non-deleted payment lines paid and allowed on it; a sale return
-- not yet taken into a payment (PaymentFlag 0) is a credit of the customer; RM purchases and
-- expenses are owed their net amount less their payment lines; an RM purchase return not yet in a
-- payment is a credit with the supplier. Detail tables hold the ColorID in ProductColorID.
-- In filters, 0 / NULL / '' mean "all"; a list of IDs is a comma list.
-- Line figures: InvoiceDiscount, InvoiceTaxableValue and the sale / challan return Product*
-- discount and taxable value are per piece, InvoiceValue is the line's taxable total, and the tax
-- amounts are line totals.

-- Stock movements, for the stock procedures below (not called by the program itself): one row per
-- product, colour and size with the opening stock (product colours), purchases, purchase returns,
-- sales (invoices, and challans not made into an invoice, so none is counted twice) and the goods
-- that came back (sale returns, challan returns), for one company's documents dated up to
-- p_StockDate. Opening stock belongs to no company and is always counted.
DROP PROCEDURE IF EXISTS FillStockMovement$$
CREATE PROCEDURE FillStockMovement(IN p_CompanyID INT, IN p_StockDate DATE)
BEGIN
    DECLARE v_Company INT DEFAULT COALESCE(p_CompanyID, 0);
    DECLARE v_Date DATE DEFAULT COALESCE(p_StockDate, DATE '9999-12-31');

    DROP TEMPORARY TABLE IF EXISTS tmpStockMove;
    CREATE TEMPORARY TABLE tmpStockMove AS
    SELECT m.ProductID, m.ColorID, m.ProductLength,
           SUM(m.Opening) AS OpeningStock, SUM(m.Purchase) AS TotalPurchase, SUM(m.PurchaseReturn) AS TotalPurchaseReturn,
           SUM(m.Sale) AS TotalSale, SUM(m.SaleReturn) AS TotalSaleReturn
    FROM (
        SELECT pc.ProductID, pc.ColorID, pc.ProductColorLength AS ProductLength, pc.ProductColorOpeningQty AS Opening,
               0 AS Purchase, 0 AS PurchaseReturn, 0 AS Sale, 0 AS SaleReturn
        FROM tblProductColor pc
        UNION ALL
        SELECT d.ProductID, d.ProductColorID, d.ProductLength, 0, d.PurchaseQuantity, 0, 0, 0
        FROM tblPurchaseDetail d JOIN tblPurchase h ON h.PurchaseID = d.PurchaseID
        WHERE (v_Company = 0 OR h.CompanyID = v_Company) AND h.PurchaseDate <= v_Date
        UNION ALL
        SELECT d.ProductID, d.ProductColorID, d.ProductLength, 0, 0, d.PurchaseReturnQuantity, 0, 0
        FROM tblPurchaseReturnDetail d JOIN tblPurchaseReturn h ON h.PurchaseReturnID = d.PurchaseReturnID
        WHERE h.PurchaseReturnDeleted = 0 AND (v_Company = 0 OR h.CompanyID = v_Company) AND h.PurchaseReturnDate <= v_Date
        UNION ALL
        SELECT d.ProductID, d.ProductColorID, d.ProductLength, 0, 0, 0, d.InvoiceQuantity, 0
        FROM tblInvoiceDetail d JOIN tblInvoice h ON h.InvoiceID = d.InvoiceID
        WHERE (v_Company = 0 OR h.CompanyID = v_Company) AND h.InvoiceDate <= v_Date
        UNION ALL
        SELECT d.ProductID, d.ProductColorID, d.ProductLength, 0, 0, 0, d.ChallanQuantity, 0
        FROM tblChallanDetail d JOIN tblChallan h ON h.ChallanID = d.ChallanID
        WHERE COALESCE(h.InvoiceID, 0) = 0 AND (v_Company = 0 OR h.CompanyID = v_Company) AND h.ChallanDate <= v_Date
        UNION ALL
        SELECT d.ProductID, d.ProductColorID, d.ProductLength, 0, 0, 0, 0, d.ProductQuantity
        FROM tblSaleReturnDetail d JOIN tblSaleReturn h ON h.SaleReturnID = d.SaleReturnID
        WHERE h.SaleReturnDeleted = 0 AND (v_Company = 0 OR h.CompanyID = v_Company) AND h.SaleReturnDate <= v_Date
        UNION ALL
        SELECT d.ProductID, d.ProductColorID, d.ProductLength, 0, 0, 0, 0, d.ProductQuantity
        FROM tblChallanReturnDetail d JOIN tblChallanReturn h ON h.ChallanReturnID = d.ChallanReturnID
        WHERE h.ChallanReturnDeleted = 0 AND (v_Company = 0 OR h.CompanyID = v_Company) AND h.ChallanReturnDate <= v_Date
    ) m
    WHERE m.ProductID IS NOT NULL
    GROUP BY m.ProductID, m.ColorID, m.ProductLength;
END$$

-- Stock per product, colour and size: opening + purchases - purchase returns - sales + returns.
-- Called without parameters (one set: all stock today) or with them (company, then the stock of
-- that company's documents up to p_StockDate, filtered by item group, product and colours).
DROP PROCEDURE IF EXISTS usp_GetClosingStock$$
CREATE PROCEDURE usp_GetClosingStock(IN p_CompanyID INT, IN p_ProductGroupID INT, IN p_ProductID INT,
                                     IN p_ColorIDs VARCHAR(1000), IN p_StockDate DATE)
BEGIN
    DECLARE v_Colors VARCHAR(1000) DEFAULT REPLACE(COALESCE(p_ColorIDs, ''), ' ', '');

    IF p_CompanyID IS NOT NULL OR p_StockDate IS NOT NULL THEN
        SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;
    END IF;

    CALL FillStockMovement(p_CompanyID, p_StockDate);

    SELECT s.ProductID, p.ProductNumber, p.ProductName, p.ProductDescription, ig.ItemGroupName AS ProductGroup,
           s.ColorID AS ProductColorID, col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode, s.ProductLength,
           s.OpeningStock, s.TotalPurchase, s.TotalPurchaseReturn, s.TotalSale, s.TotalSaleReturn,
           s.OpeningStock + s.TotalPurchase - s.TotalPurchaseReturn - s.TotalSale + s.TotalSaleReturn AS ClosingStock,
           p_StockDate AS StockDate
    FROM tmpStockMove s
    JOIN tblProduct p ON p.ProductID = s.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = s.ColorID
    WHERE p.ProductDeleted = 0
      AND (COALESCE(p_ProductGroupID, 0) = 0 OR p.ProductItemGroupID = p_ProductGroupID)
      AND (COALESCE(p_ProductID, 0) = 0 OR s.ProductID = p_ProductID)
      AND (v_Colors = '' OR FIND_IN_SET(s.ColorID, v_Colors))
    ORDER BY p.ProductNumber, s.ProductID, col.ColorName, s.ColorID,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = s.ProductID AND pp.ProductToProductLength = s.ProductLength), 2147483647),
             s.ProductLength;

    DROP TEMPORARY TABLE IF EXISTS tmpStockMove;
END$$

-- The current stock of every company's documents, with the first company as the letterhead.
DROP PROCEDURE IF EXISTS usp_BSF_GetCurrentStockReport$$
CREATE PROCEDURE usp_BSF_GetCurrentStockReport()
BEGIN
    SELECT c.* FROM tblCompany c ORDER BY c.CompanyID LIMIT 1;
    CALL usp_GetClosingStock(NULL, NULL, NULL, NULL, NULL);
END$$

-- Stock of one product for every colour it has (colour rows, images, movements) in every size it
-- is priced in (in the order saved), so each colour lists the same sizes in the same order.
DROP PROCEDURE IF EXISTS usp_GetCurrentStockByProductID$$
CREATE PROCEDURE usp_GetCurrentStockByProductID(IN p_ProductID INT)
BEGIN
    CALL FillStockMovement(NULL, NULL);

    DROP TEMPORARY TABLE IF EXISTS tmpStockColor;
    CREATE TEMPORARY TABLE tmpStockColor AS
    SELECT ColorID FROM tblProductColor WHERE ProductID = p_ProductID AND ColorID IS NOT NULL
    UNION SELECT ProductColorID FROM tblProductImage WHERE ProductID = p_ProductID AND ProductColorID IS NOT NULL
    UNION SELECT ColorID FROM tmpStockMove WHERE ProductID = p_ProductID AND ColorID IS NOT NULL;

    DROP TEMPORARY TABLE IF EXISTS tmpStockSize;
    CREATE TEMPORARY TABLE tmpStockSize AS
    SELECT ProductToProductLength AS ProductLength, MIN(ProductToProductID) AS SizeOrder
    FROM tblProductToProduct
    WHERE ProductToProductProductID = p_ProductID AND COALESCE(ProductToProductLength, '') <> ''
    GROUP BY ProductToProductLength;
    INSERT INTO tmpStockSize (ProductLength, SizeOrder)
    SELECT DISTINCT s.ProductLength, 2147483647
    FROM tmpStockMove s
    WHERE s.ProductID = p_ProductID AND COALESCE(s.ProductLength, '') <> ''
      AND NOT EXISTS(SELECT 1 FROM tblProductToProduct pp
                     WHERE pp.ProductToProductProductID = p_ProductID AND pp.ProductToProductLength = s.ProductLength);

    SELECT p_ProductID AS ProductID, k.ColorID AS ProductColorID, z.ProductLength,
           COALESCE(s.OpeningStock + s.TotalPurchase - s.TotalPurchaseReturn - s.TotalSale + s.TotalSaleReturn, 0) AS ClosingStock
    FROM tmpStockColor k
    CROSS JOIN tmpStockSize z
    LEFT JOIN tmpStockMove s ON s.ProductID = p_ProductID AND s.ColorID = k.ColorID AND s.ProductLength = z.ProductLength
    ORDER BY k.ColorID, z.SizeOrder, z.ProductLength;

    DROP TEMPORARY TABLE IF EXISTS tmpStockColor;
    DROP TEMPORARY TABLE IF EXISTS tmpStockSize;
    DROP TEMPORARY TABLE IF EXISTS tmpStockMove;
END$$

-- The report procedures read the documents themselves, so nothing has to be prepared; this only
-- refuses a document type it does not know or a document that does not exist.
DROP PROCEDURE IF EXISTS usp_GenerateTransactionReport$$
CREATE PROCEDURE usp_GenerateTransactionReport(IN p_TransactionType VARCHAR(50), IN p_ParentID INT)
BEGIN
    DECLARE v_Found INT DEFAULT 0;

    CASE p_TransactionType
        WHEN 'Invoice' THEN SET v_Found = (SELECT COUNT(*) FROM tblInvoice WHERE InvoiceID = p_ParentID);
        WHEN 'Challan' THEN SET v_Found = (SELECT COUNT(*) FROM tblChallan WHERE ChallanID = p_ParentID);
        WHEN 'OrderBook' THEN SET v_Found = (SELECT COUNT(*) FROM tblOrderBook WHERE OrderBookID = p_ParentID);
        WHEN 'SaleReturn' THEN SET v_Found = (SELECT COUNT(*) FROM tblSaleReturn WHERE SaleReturnID = p_ParentID);
        WHEN 'ChallanReturn' THEN SET v_Found = (SELECT COUNT(*) FROM tblChallanReturn WHERE ChallanReturnID = p_ParentID);
        WHEN 'Purchase' THEN SET v_Found = (SELECT COUNT(*) FROM tblPurchase WHERE PurchaseID = p_ParentID);
        WHEN 'PurchaseReturn' THEN SET v_Found = (SELECT COUNT(*) FROM tblPurchaseReturn WHERE PurchaseReturnID = p_ParentID);
        WHEN 'RMPurchase' THEN SET v_Found = (SELECT COUNT(*) FROM tblRMPurchase WHERE RMPurchaseID = p_ParentID);
        WHEN 'RMPurchaseReturn' THEN SET v_Found = (SELECT COUNT(*) FROM tblRMPurchaseReturn WHERE RMPurchaseReturnID = p_ParentID);
        ELSE SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Unknown transaction type.';
    END CASE;

    IF v_Found = 0 THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'The transaction does not exist.';
    END IF;
END$$

-- ---------------------------------------------------------------- Stickers

-- p_Sticker_XML: <root><sticker><CompanyID/><ProductNumber/>...</sticker>...</root> as the
-- sticker screen writes it (text escaped). The new sheet replaces the last one; an empty colour
-- name is taken from the colour.
DROP PROCEDURE IF EXISTS usp_InsertStickerData$$
CREATE PROCEDURE usp_InsertStickerData(IN p_Sticker_XML LONGTEXT)
BEGIN
    DECLARE v_Count INT DEFAULT ExtractValue(COALESCE(p_Sticker_XML, ''), 'count(/root/sticker)');
    DECLARE v_Index INT DEFAULT 1;

    DROP TEMPORARY TABLE IF EXISTS tmpStickerField;
    CREATE TEMPORARY TABLE tmpStickerField (StickerNo INT, FieldName VARCHAR(50), FieldValue VARCHAR(1000));

    WHILE v_Index <= v_Count DO
        SET @sticker_index = v_Index;
        INSERT INTO tmpStickerField (StickerNo, FieldName, FieldValue) VALUES
            (v_Index, 'CompanyID', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/CompanyID')),
            (v_Index, 'ProductNumber', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductNumber')),
            (v_Index, 'ProductName', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductName')),
            (v_Index, 'ProductDescription', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductDescription')),
            (v_Index, 'ProductLength', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductLength')),
            (v_Index, 'ProductPrice', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductPrice')),
            (v_Index, 'SerialNumber', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/SerialNumber')),
            (v_Index, 'ProductColorID', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductColorID')),
            (v_Index, 'ProductColor', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductColor')),
            (v_Index, 'ProductBarcode', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductBarcode')),
            (v_Index, 'ProductBarcodePath', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/ProductBarcodePath')),
            (v_Index, 'PriceCode', ExtractValue(p_Sticker_XML, '/root/sticker[$@sticker_index]/PriceCode'));
        SET v_Index = v_Index + 1;
    END WHILE;

    DELETE FROM tblSticker;
    INSERT INTO tblSticker (CompanyID, ProductNumber, ProductName, ProductDescription, ProductLength, ProductPrice,
                            SerialNumber, ProductColorID, ProductColor, ProductBarcode, ProductBarcodePath, PriceCode)
    SELECT CAST(NULLIF(MAX(IF(f.FieldName = 'CompanyID', f.FieldValue, NULL)), '') AS SIGNED),
           MAX(IF(f.FieldName = 'ProductNumber', f.FieldValue, NULL)),
           MAX(IF(f.FieldName = 'ProductName', f.FieldValue, NULL)),
           MAX(IF(f.FieldName = 'ProductDescription', f.FieldValue, NULL)),
           MAX(IF(f.FieldName = 'ProductLength', f.FieldValue, NULL)),
           CAST(NULLIF(REPLACE(MAX(IF(f.FieldName = 'ProductPrice', f.FieldValue, NULL)), ',', '.'), '') AS DECIMAL(18,2)),
           MAX(IF(f.FieldName = 'SerialNumber', f.FieldValue, NULL)),
           CAST(NULLIF(MAX(IF(f.FieldName = 'ProductColorID', f.FieldValue, NULL)), '') AS SIGNED),
           MAX(IF(f.FieldName = 'ProductColor', f.FieldValue, NULL)),
           MAX(IF(f.FieldName = 'ProductBarcode', f.FieldValue, NULL)),
           MAX(IF(f.FieldName = 'ProductBarcodePath', f.FieldValue, NULL)),
           MAX(IF(f.FieldName = 'PriceCode', f.FieldValue, NULL))
    FROM (SELECT StickerNo, FieldName,
                 REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TRIM(FieldValue), '&lt;', '<'), '&gt;', '>'), '&quot;', '"'),
                         '&apos;', ''''), '&amp;', '&') AS FieldValue
          FROM tmpStickerField) f
    GROUP BY f.StickerNo
    ORDER BY f.StickerNo;
    UPDATE tblSticker s JOIN tblColor c ON c.ColorID = s.ProductColorID
    SET s.ProductColor = c.ColorName
    WHERE COALESCE(s.ProductColor, '') = '';

    DROP TEMPORARY TABLE IF EXISTS tmpStickerField;
END$$

-- The sheet written last, blanks included, in sheet order, under the company it was written for.
DROP PROCEDURE IF EXISTS usp_GetBarcodeSticker$$
CREATE PROCEDURE usp_GetBarcodeSticker()
BEGIN
    SELECT c.* FROM tblCompany c
    WHERE c.CompanyID = COALESCE((SELECT MAX(s.CompanyID) FROM tblSticker s WHERE s.CompanyID > 0),
                                 (SELECT MIN(x.CompanyID) FROM tblCompany x));

    SELECT s.StickerID, s.CompanyID, s.ProductNumber, s.ProductName, s.ProductDescription, s.ProductLength, s.ProductPrice,
           s.SerialNumber, s.ProductColorID, s.ProductColor, s.ProductBarcode, s.ProductBarcodePath, s.PriceCode,
           IF(COALESCE(s.ProductBarcode, '') = '', NULL, CONCAT(COALESCE(s.ProductBarcodePath, ''), s.ProductBarcode, '.png')) AS ProductBarcodeImage
    FROM tblSticker s
    ORDER BY s.StickerID;
END$$

-- The barcodes of one purchase (p_PurchaseID > 0), or the opening-stock barcodes of one product
-- (p_PurchaseID 0), one grid row each for the sticker screen, as many labels as pieces.
DROP PROCEDURE IF EXISTS usp_GetBarcodeForPrint$$
CREATE PROCEDURE usp_GetBarcodeForPrint(IN p_PurchaseID INT, IN p_ProductID INT)
BEGIN
    SELECT b.ProductID, b.BarcodeID, b.BarCode AS ProductBarcode, p.ProductNumber, p.ProductName, p.ProductDescription,
           b.ColorID AS ProductColorID, b.ProductLength, b.ProductMRP AS ProductPrice,
           COALESCE(NULLIF(b.ProductWholesalePrice, 0), b.ProductCostPrice) AS ProductWholesalePrice, b.ProductSalePrice, b.ProductQuantity AS ProductQty,
           p.ProductItemGroupID
    FROM tblBarcode b
    JOIN tblProduct p ON p.ProductID = b.ProductID
    WHERE COALESCE(b.PurchaseID, 0) = COALESCE(p_PurchaseID, 0)
      AND (COALESCE(p_ProductID, 0) = 0 OR b.ProductID = p_ProductID)
      AND (COALESCE(p_PurchaseID, 0) > 0 OR COALESCE(p_ProductID, 0) > 0)
    ORDER BY p.ProductNumber, b.ProductID, b.ColorID,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = b.ProductID AND pp.ProductToProductLength = b.ProductLength), 2147483647),
             b.BarcodeID;
END$$

-- ---------------------------------------------------------------- Invoices

-- Three sets: company, invoice (customer, primary or chosen address, first phone), lines.
DROP PROCEDURE IF EXISTS usp_GetInvoiceReportV2$$
CREATE PROCEDURE usp_GetInvoiceReportV2(IN p_CompanyID INT, IN p_InvoiceID INT)
BEGIN
    SELECT c.* FROM tblCompany c
    WHERE c.CompanyID = COALESCE(NULLIF(p_CompanyID, 0), (SELECT i.CompanyID FROM tblInvoice i WHERE i.InvoiceID = p_InvoiceID));

    SELECT i.*, i.NetAmount - i.AddDiscountAmount AS TotalAmount,
           ct.ContactCompanyName AS CustomerName, ct.ContactBillingName AS CustomerBillingName, ct.ContactEmail AS CustomerEmail,
           ct.ContactPAN AS CustomerPAN, a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity,
           st.GeoLocationDescription AS AddressState, a.AddressZipCode, a.AddressGSTIN AS CustomerGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2,
           tr.ContactCompanyName AS TransporterName, tt.ReferenceLabel AS TransportTypeName, br.ContactCompanyName AS BrokerName,
           ch.ChallanNo, ch.ChallanDate,
           CAST('' AS CHAR(200)) AS CustomerPhone, CAST('' AS CHAR(50)) AS CopyType
    FROM tblInvoice i
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = COALESCE(NULLIF(i.CustomerAddressID, 0),
                                  (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = i.CustomerID))
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = i.CustomerID)
    LEFT JOIN tblContact tr ON tr.ContactID = i.Transporter
    LEFT JOIN tblReference tt ON tt.ReferenceID = i.TransportType
    LEFT JOIN tblContact br ON br.ContactID = i.Broker
    LEFT JOIN tblChallan ch ON ch.ChallanID = i.ChallanID
    WHERE i.InvoiceID = p_InvoiceID;

    SELECT d.*, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductSourceCode,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode, b.BrandName
    FROM tblInvoiceDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    WHERE d.InvoiceID = p_InvoiceID
    ORDER BY MIN(d.InvoiceDetailID) OVER (PARTITION BY d.ProductID, d.ProductColorID), d.ProductID, d.ProductColorID,
             d.InvoiceSalePrice,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = d.ProductID AND pp.ProductToProductLength = d.ProductLength), 2147483647),
             d.InvoiceDetailID;
END$$

-- Same sets as the standard invoice; the layout prints the Export flag (T1) and the HSN (T2).
DROP PROCEDURE IF EXISTS usp_AA_GetInvoiceReportV2$$
CREATE PROCEDURE usp_AA_GetInvoiceReportV2(IN p_CompanyID INT, IN p_InvoiceID INT)
BEGIN
    CALL usp_GetInvoiceReportV2(p_CompanyID, p_InvoiceID);
END$$

DROP PROCEDURE IF EXISTS usp_FT_GetInvoiceReportV2$$
CREATE PROCEDURE usp_FT_GetInvoiceReportV2(IN p_CompanyID INT, IN p_InvoiceID INT)
BEGIN
    CALL usp_GetInvoiceReportV2(p_CompanyID, p_InvoiceID);
END$$

-- The standard three sets and a fourth: the GST summary by HSN and rates.
DROP PROCEDURE IF EXISTS usp_SC_GetInvoiceReportV2$$
CREATE PROCEDURE usp_SC_GetInvoiceReportV2(IN p_CompanyID INT, IN p_InvoiceID INT)
BEGIN
    CALL usp_GetInvoiceReportV2(p_CompanyID, p_InvoiceID);

    SELECT d.InvoiceID, COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           d.CGSTPercent, d.SGSTPercent, d.IGSTPercent, SUM(d.InvoiceQuantity) AS TotalQuantity,
           SUM(d.InvoiceValue) AS TaxableValue, SUM(d.CGSTAmount) AS CGSTAmount, SUM(d.SGSTAmount) AS SGSTAmount,
           SUM(d.IGSTAmount) AS IGSTAmount, SUM(d.CGSTAmount + d.SGSTAmount + d.IGSTAmount) AS TotalTaxAmount
    FROM tblInvoiceDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    WHERE d.InvoiceID = p_InvoiceID
    GROUP BY d.InvoiceID, COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode), d.CGSTPercent, d.SGSTPercent, d.IGSTPercent
    ORDER BY 2, 3, 5;
END$$

-- Two sets: the invoice with its company, customer and transporter (phones of both), and the
-- lines grouped by product, colour and sale price.
DROP PROCEDURE IF EXISTS usp_GA_GetInvoiceReportV2$$
CREATE PROCEDURE usp_GA_GetInvoiceReportV2(IN p_InvoiceID INT)
BEGIN
    SELECT i.*, i.NetAmount - i.AddDiscountAmount AS TotalAmount,
           co.CompanyName, co.CompanyShortName, co.CompanyAddress1, co.CompanyAddress2, co.CompanyCity, co.CompanyState,
           co.CompanyZip, co.CompanyOfficePhone1, co.CompanyOfficePhone2, co.CompanyEmail, co.CompanyGSTIN,
           co.CompanyBankName, co.CompanyBankBranch, co.CompanyBankAccountNo, co.CompanyBankIFSCCode, co.CompanyTerms,
           co.CompanyDisclaimer,
           ct.ContactCompanyName AS CustomerName, ct.ContactBillingName AS CustomerBillingName, ct.ContactEmail AS CustomerEmail,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN AS CustomerGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2,
           tr.ContactCompanyName AS TransporterName, tp.PhoneOffice1 AS TransporterPhoneOffice1,
           tp.PhoneOffice2 AS TransporterPhoneOffice2, tp.PhoneMobile1 AS TransporterPhoneMobile1,
           tp.PhoneMobile2 AS TransporterPhoneMobile2, tt.ReferenceLabel AS TransportTypeName,
           br.ContactCompanyName AS BrokerName,
           CAST('' AS CHAR(200)) AS CustomerPhone, CAST('' AS CHAR(50)) AS CopyType, CAST('' AS CHAR(200)) AS TransporterPhone
    FROM tblInvoice i
    LEFT JOIN tblCompany co ON co.CompanyID = i.CompanyID
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = COALESCE(NULLIF(i.CustomerAddressID, 0),
                                  (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = i.CustomerID))
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = i.CustomerID)
    LEFT JOIN tblContact tr ON tr.ContactID = i.Transporter
    LEFT JOIN tblPhone tp ON tp.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = i.Transporter)
    LEFT JOIN tblReference tt ON tt.ReferenceID = i.TransportType
    LEFT JOIN tblContact br ON br.ContactID = i.Broker
    WHERE i.InvoiceID = p_InvoiceID;

    SELECT d.*, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductSourceCode,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode
    FROM tblInvoiceDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE d.InvoiceID = p_InvoiceID
    ORDER BY MIN(d.InvoiceDetailID) OVER (PARTITION BY d.ProductID, d.ProductColorID), d.ProductID, d.ProductColorID,
             d.InvoiceSalePrice,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = d.ProductID AND pp.ProductToProductLength = d.ProductLength), 2147483647),
             d.InvoiceDetailID;
END$$

-- ---------------------------------------------------------------- Sale returns

-- Three sets: company, sale return (customer, first address and phone, the invoice it returns
-- against), lines with their invoice (the return's own invoice, else its date, when a line has none).
DROP PROCEDURE IF EXISTS usp_GetSaleReturnReportV2$$
CREATE PROCEDURE usp_GetSaleReturnReportV2(IN p_CompanyID INT, IN p_SaleReturnID INT)
BEGIN
    SELECT c.* FROM tblCompany c
    WHERE c.CompanyID = COALESCE(NULLIF(p_CompanyID, 0), (SELECT r.CompanyID FROM tblSaleReturn r WHERE r.SaleReturnID = p_SaleReturnID));

    SELECT r.*, iv.InvoiceNo, iv.InvoiceDate,
           ct.ContactCompanyName AS CustomerName, ct.ContactBillingName AS CustomerBillingName, ct.ContactEmail AS CustomerEmail,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN AS CustomerGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2, br.ContactCompanyName AS BrokerName,
           CAST('' AS CHAR(200)) AS CustomerPhone, CAST('' AS CHAR(50)) AS CopyType
    FROM tblSaleReturn r
    LEFT JOIN tblInvoice iv ON iv.InvoiceID = r.InvoiceID
    LEFT JOIN tblContact ct ON ct.ContactID = r.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = COALESCE(NULLIF(r.CustomerAddressID, 0),
                                  (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = r.CustomerID))
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = r.CustomerID)
    LEFT JOIN tblContact br ON br.ContactID = r.Broker
    WHERE r.SaleReturnID = p_SaleReturnID;

    SELECT d.*, COALESCE(li.InvoiceNo, hi.InvoiceNo) AS InvoiceNo,
           COALESCE(li.InvoiceDate, hi.InvoiceDate, r.SaleReturnDate) AS InvoiceDate,
           p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductSourceCode,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode
    FROM tblSaleReturnDetail d
    JOIN tblSaleReturn r ON r.SaleReturnID = d.SaleReturnID
    LEFT JOIN tblInvoice li ON li.InvoiceID = d.InvoiceID
    LEFT JOIN tblInvoice hi ON hi.InvoiceID = r.InvoiceID
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE d.SaleReturnID = p_SaleReturnID
    ORDER BY MIN(d.SaleReturnDetailID) OVER (PARTITION BY d.ProductID, d.ProductColorID), d.ProductID, d.ProductColorID,
             d.ProductSalePrice,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = d.ProductID AND pp.ProductToProductLength = d.ProductLength), 2147483647),
             d.SaleReturnDetailID;
END$$

-- ---------------------------------------------------------------- Challans

-- With p_CompanyID: company, challan, lines. Without it (one parameter): challan (with its
-- company's details), lines. Lines come in entry order (RowIndex), sizes in the product's order.
DROP PROCEDURE IF EXISTS usp_GetChallanReport$$
CREATE PROCEDURE usp_GetChallanReport(IN p_CompanyID INT, IN p_ChallanID INT)
BEGIN
    IF p_CompanyID IS NOT NULL THEN
        -- The mailing screens read the customer's address and the challan number from this set.
        SELECT c.*, (SELECT ct.ContactEmail FROM tblChallan h JOIN tblContact ct ON ct.ContactID = h.CustomerID
                     WHERE h.ChallanID = p_ChallanID) AS ContactEmail,
               (SELECT h.ChallanNo FROM tblChallan h WHERE h.ChallanID = p_ChallanID) AS TransactionNo
        FROM tblCompany c
        WHERE c.CompanyID = COALESCE(NULLIF(p_CompanyID, 0), (SELECT h.CompanyID FROM tblChallan h WHERE h.ChallanID = p_ChallanID));
    END IF;

    SELECT h.*, co.CompanyName, co.CompanyShortName, co.CompanyAddress1, co.CompanyAddress2, co.CompanyCity,
           co.CompanyState, co.CompanyZip, co.CompanyOfficePhone1, co.CompanyOfficePhone2, co.CompanyEmail, co.CompanyGSTIN,
           co.CompanyTerms, co.CompanyDisclaimer,
           ct.ContactCompanyName AS CustomerName, ct.ContactBillingName AS CustomerBillingName, ct.ContactEmail AS CustomerEmail,
           ct.ContactEmail, h.ChallanNo AS TransactionNo,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN AS CustomerGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2,
           tr.ContactCompanyName AS TransporterName, tt.ReferenceLabel AS TransportTypeName, br.ContactCompanyName AS BrokerName,
           CAST('' AS CHAR(200)) AS CustomerPhone, CAST('' AS CHAR(50)) AS CopyType
    FROM tblChallan h
    LEFT JOIN tblCompany co ON co.CompanyID = h.CompanyID
    LEFT JOIN tblContact ct ON ct.ContactID = h.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = h.CustomerID)
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = h.CustomerID)
    LEFT JOIN tblContact tr ON tr.ContactID = h.Transporter
    LEFT JOIN tblReference tt ON tt.ReferenceID = h.TransportType
    LEFT JOIN tblContact br ON br.ContactID = h.Broker
    WHERE h.ChallanID = p_ChallanID;

    SELECT d.*, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductSourceCode,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode
    FROM tblChallanDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE d.ChallanID = p_ChallanID
    ORDER BY d.RowIndex,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = d.ProductID AND pp.ProductToProductLength = d.ProductLength), 2147483647),
             d.ChallanDetailID;
END$$

-- The challan in the invoice layout: company, challan under invoice names, lines under invoice
-- names with their discount and taxable value as line totals (the layout adds them as they are).
DROP PROCEDURE IF EXISTS usp_PE_GetChallanReport$$
CREATE PROCEDURE usp_PE_GetChallanReport(IN p_CompanyID INT, IN p_ChallanID INT)
BEGIN
    SELECT c.* FROM tblCompany c
    WHERE c.CompanyID = COALESCE(NULLIF(p_CompanyID, 0), (SELECT h.CompanyID FROM tblChallan h WHERE h.ChallanID = p_ChallanID));

    SELECT h.*, h.ChallanNo AS InvoiceNo, h.ChallanDate AS InvoiceDate, h.ChallanBy AS InvoiceBy,
           h.ChallanLRNumber AS InvoiceLRNumber, h.ChallanLRDate AS InvoiceLRDate, h.ChallanPackingCharge AS InvoicePackingCharge,
           ct.ContactCompanyName AS CustomerName, ct.ContactBillingName AS CustomerBillingName, ct.ContactEmail AS CustomerEmail,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN AS CustomerGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2,
           tr.ContactCompanyName AS TransporterName, tt.ReferenceLabel AS TransportTypeName, br.ContactCompanyName AS BrokerName,
           CAST('' AS CHAR(200)) AS CustomerPhone, CAST('' AS CHAR(50)) AS CopyType
    FROM tblChallan h
    LEFT JOIN tblContact ct ON ct.ContactID = h.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = h.CustomerID)
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = h.CustomerID)
    LEFT JOIN tblContact tr ON tr.ContactID = h.Transporter
    LEFT JOIN tblReference tt ON tt.ReferenceID = h.TransportType
    LEFT JOIN tblContact br ON br.ContactID = h.Broker
    WHERE h.ChallanID = p_ChallanID;

    SELECT d.ChallanDetailID AS InvoiceDetailID, d.ChallanID AS InvoiceID, d.ProductID, d.ProductBarcode, d.ProductColorID,
           d.ProductLength, d.ChallanQuantity AS InvoiceQuantity, d.ChallanCostPrice AS InvoiceCostPrice,
           d.ChallanSalePrice AS InvoiceSalePrice, d.ChallanMRP AS InvoiceMRP, d.ChallanDiscountPercent AS InvoiceDiscountPercent,
           ROUND(d.ChallanQuantity * d.ChallanDiscount, 2) AS InvoiceDiscount,
           ROUND(d.ChallanQuantity * d.ChallanTaxableValue, 2) AS InvoiceTaxableValue,
           d.CGSTPercent, d.CGSTAmount, d.SGSTPercent, d.SGSTAmount, d.IGSTPercent, d.IGSTAmount, d.RowIndex,
           p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductSourceCode,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode
    FROM tblChallanDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE d.ChallanID = p_ChallanID
    ORDER BY d.RowIndex, d.ChallanDetailID;
END$$

-- Two sets: the challan return with its company and customer; its lines, with discount and
-- taxable value as line totals (the layout adds them as they are).
DROP PROCEDURE IF EXISTS usp_GetChallanReturnReport$$
CREATE PROCEDURE usp_GetChallanReturnReport(IN p_ChallanReturnID INT)
BEGIN
    SELECT r.*, co.CompanyName, co.CompanyShortName, co.CompanyAddress1, co.CompanyAddress2, co.CompanyCity,
           co.CompanyState, co.CompanyZip, co.CompanyOfficePhone1, co.CompanyOfficePhone2, co.CompanyEmail, co.CompanyGSTIN,
           co.CompanyTerms, co.CompanyDisclaimer,
           ct.ContactCompanyName AS CustomerName, ct.ContactBillingName AS CustomerBillingName, ct.ContactEmail AS CustomerEmail,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN AS CustomerGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2, br.ContactCompanyName AS BrokerName,
           CAST('' AS CHAR(200)) AS CustomerPhone, CAST('' AS CHAR(50)) AS CopyType
    FROM tblChallanReturn r
    LEFT JOIN tblCompany co ON co.CompanyID = r.CompanyID
    LEFT JOIN tblContact ct ON ct.ContactID = r.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = r.CustomerID)
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = r.CustomerID)
    LEFT JOIN tblContact br ON br.ContactID = r.Broker
    WHERE r.ChallanReturnID = p_ChallanReturnID;

    SELECT d.ChallanReturnDetailID, d.ChallanReturnID, d.ChallanNo, d.ProductID, d.ProductBarcode, d.ProductColorID,
           d.ProductLength, d.ProductQuantity, d.ProductCostPrice, d.ProductSalePrice, d.ProductMRP, d.ProductValue,
           d.ProductDiscountPercent, ROUND(d.ProductQuantity * d.ProductDiscount, 2) AS ProductDiscount,
           ROUND(d.ProductQuantity * d.ProductTaxableValue, 2) AS ProductTaxableValue,
           d.ProductCGSTPercent, d.ProductCGSTAmount, d.ProductSGSTPercent, d.ProductSGSTAmount,
           d.ProductIGSTPercent, d.ProductIGSTAmount, d.ProductTotal,
           p.ProductNumber, p.ProductName, p.ProductDescription,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode
    FROM tblChallanReturnDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE d.ChallanReturnID = p_ChallanReturnID
    ORDER BY MIN(d.ChallanReturnDetailID) OVER (PARTITION BY d.ProductID, d.ProductColorID), d.ProductID, d.ProductColorID,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = d.ProductID AND pp.ProductToProductLength = d.ProductLength), 2147483647),
             d.ChallanReturnDetailID;
END$$

-- ---------------------------------------------------------------- Orders

-- Two sets: the order with its company and customer; its lines grouped by product and colour.
DROP PROCEDURE IF EXISTS usp_GetOrderBookReport$$
CREATE PROCEDURE usp_GetOrderBookReport(IN p_OrderBookID INT)
BEGIN
    SELECT o.*, co.CompanyName, co.CompanyShortName, co.CompanyAddress1, co.CompanyAddress2, co.CompanyCity,
           co.CompanyState, co.CompanyZip, co.CompanyOfficePhone1, co.CompanyOfficePhone2, co.CompanyEmail, co.CompanyGSTIN,
           co.CompanyTerms, co.CompanyDisclaimer,
           ct.ContactCompanyName AS CustomerName, ct.ContactBillingName AS CustomerBillingName, ct.ContactEmail AS CustomerEmail,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN AS CustomerGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2,
           tr.ContactCompanyName AS TransporterName, tt.ReferenceLabel AS TransportTypeName, br.ContactCompanyName AS BrokerName,
           CAST('' AS CHAR(200)) AS CustomerPhone
    FROM tblOrderBook o
    LEFT JOIN tblCompany co ON co.CompanyID = o.CompanyID
    LEFT JOIN tblContact ct ON ct.ContactID = o.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = COALESCE(NULLIF(o.CustomerAddressID, 0),
                                  (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = o.CustomerID))
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = o.CustomerID)
    LEFT JOIN tblContact tr ON tr.ContactID = o.Transporter
    LEFT JOIN tblReference tt ON tt.ReferenceID = o.TransportType
    LEFT JOIN tblContact br ON br.ContactID = o.Broker
    WHERE o.OrderBookID = p_OrderBookID;

    SELECT d.*, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductSourceCode,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           col.ColorName AS ProductColor, col.ColorCode AS ProductColorCode
    FROM tblOrderBookDetail d
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE d.OrderBookID = p_OrderBookID
    ORDER BY MIN(d.OrderBookDetailID) OVER (PARTITION BY d.ProductID, d.ProductColorID), d.ProductID, d.ProductColorID,
             d.OrderSalePrice,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = d.ProductID AND pp.ProductToProductLength = d.ProductLength), 2147483647),
             d.OrderBookDetailID;
END$$

-- Quantity ordered per product, colour and size over the orders dated in the range (product 0 =
-- all), with the size set of the product's item group (products without one have no size row).
DROP PROCEDURE IF EXISTS usp_GetOrderBookSummaryReport$$
CREATE PROCEDURE usp_GetOrderBookSummaryReport(IN p_FromDate DATE, IN p_ToDate DATE, IN p_ProductID INT)
BEGIN
    SELECT d.ProductID, p.ProductNumber, p.ProductDescription, d.ProductColorID, col.ColorName, d.ProductLength,
           ig.ItemGroupSizeID AS SizeID, SUM(d.OrderQuantity) AS OrderQuantity,
           SUM(d.OrderDeliveredQuantity) AS OrderDeliveredQuantity
    FROM tblOrderBookDetail d
    JOIN tblOrderBook o ON o.OrderBookID = d.OrderBookID
    JOIN tblProduct p ON p.ProductID = d.ProductID
    JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    JOIN tblSize sz ON sz.SizeID = ig.ItemGroupSizeID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE (p_FromDate IS NULL OR o.OrderDate >= p_FromDate)
      AND (p_ToDate IS NULL OR o.OrderDate <= p_ToDate)
      AND (COALESCE(p_ProductID, 0) = 0 OR d.ProductID = p_ProductID)
    GROUP BY d.ProductID, d.ProductColorID, d.ProductLength
    ORDER BY p.ProductNumber, d.ProductID, col.ColorName, d.ProductColorID, d.ProductLength;
END$$

-- ---------------------------------------------------------------- RM debit notes

-- Two sets: the RM purchase return with its company, supplier (first address and phone) and
-- purchase bill; its lines with the raw material.
DROP PROCEDURE IF EXISTS usp_GetDebitNoteReport$$
CREATE PROCEDURE usp_GetDebitNoteReport(IN p_RMPurchaseReturnID INT)
BEGIN
    SELECT r.*, pu.RMPurchaseBillNo, pu.RMPurchaseBillDate,
           co.CompanyName, co.CompanyShortName, co.CompanyAddress1, co.CompanyAddress2, co.CompanyCity,
           co.CompanyState, co.CompanyZip, co.CompanyOfficePhone1, co.CompanyOfficePhone2, co.CompanyEmail, co.CompanyGSTIN,
           co.CompanyTerms, co.CompanyDisclaimer,
           s.ContactCompanyName AS SupplierName, s.ContactBillingName AS SupplierBillingName, s.ContactEmail AS SupplierEmail,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN AS SupplierGSTIN,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2, tr.ContactCompanyName AS TransporterName,
           CAST('' AS CHAR(200)) AS CustomerPhone, CAST('' AS CHAR(50)) AS CopyType
    FROM tblRMPurchaseReturn r
    LEFT JOIN tblRMPurchase pu ON pu.RMPurchaseID = r.RMPurchaseID
    LEFT JOIN tblCompany co ON co.CompanyID = r.RMPurchaseReturnCompanyID
    LEFT JOIN tblContact s ON s.ContactID = r.RMPurchaseReturnSupplierID
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = r.RMPurchaseReturnSupplierID)
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = r.RMPurchaseReturnSupplierID)
    LEFT JOIN tblContact tr ON tr.ContactID = r.RMPurchaseReturnTransporterID
    WHERE r.RMPurchaseReturnID = p_RMPurchaseReturnID;

    SELECT d.*, rm.RawMaterialName, rm.RawMaterialDescription, rm.RawMaterialMeasureUnit
    FROM tblRMPurchaseReturnDetail d
    LEFT JOIN tblRawMaterial rm ON rm.RawMaterialID = d.RMPurchaseReturnDetailRawMaterialID
    WHERE d.RMPurchaseReturnID = p_RMPurchaseReturnID
    ORDER BY d.RMPurchaseReturnDetailID;
END$$

DROP PROCEDURE IF EXISTS usp_GA_GetDebitNoteReport$$
CREATE PROCEDURE usp_GA_GetDebitNoteReport(IN p_RMPurchaseReturnID INT)
BEGIN
    CALL usp_GetDebitNoteReport(p_RMPurchaseReturnID);
END$$

-- ---------------------------------------------------------------- Outstanding

-- Two sets: company; per customer (grouped, by name) each invoice with what is still owed on it
-- ('INVOICE') and each sale return not yet taken into a payment ('SALE RETURN', a credit). Dates
-- come as text (dd-MMM-yyyy, yyyy-MM-dd or dd/MM/yyyy; empty = open): invoices and returns dated
-- in the range, payments dated up to the end. Invoices fully paid are left out.
DROP PROCEDURE IF EXISTS usp_GetOutstandingReport$$
CREATE PROCEDURE usp_GetOutstandingReport(IN p_CompanyID INT, IN p_CustomerID VARCHAR(8000), IN p_FromDate VARCHAR(20),
                                          IN p_ToDate VARCHAR(20))
BEGIN
    DECLARE v_List VARCHAR(8000) DEFAULT REPLACE(COALESCE(p_CustomerID, ''), ' ', '');
    DECLARE v_FromText VARCHAR(20) DEFAULT SUBSTRING_INDEX(TRIM(COALESCE(p_FromDate, '')), ' ', 1);
    DECLARE v_ToText VARCHAR(20) DEFAULT SUBSTRING_INDEX(TRIM(COALESCE(p_ToDate, '')), ' ', 1);
    DECLARE v_From DATE;
    DECLARE v_To DATE;

    SET v_From = CASE WHEN v_FromText REGEXP '^[0-9]{1,2}-[A-Za-z]{3}-[0-9]{4}$' THEN STR_TO_DATE(v_FromText, '%d-%b-%Y')
                      WHEN v_FromText REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}$' THEN STR_TO_DATE(v_FromText, '%Y-%m-%d')
                      WHEN v_FromText REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}$' THEN STR_TO_DATE(v_FromText, '%d/%m/%Y') END;
    SET v_To = CASE WHEN v_ToText REGEXP '^[0-9]{1,2}-[A-Za-z]{3}-[0-9]{4}$' THEN STR_TO_DATE(v_ToText, '%d-%b-%Y')
                    WHEN v_ToText REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}$' THEN STR_TO_DATE(v_ToText, '%Y-%m-%d')
                    WHEN v_ToText REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4}$' THEN STR_TO_DATE(v_ToText, '%d/%m/%Y') END;
    IF v_List = '0' THEN SET v_List = ''; END IF;

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT t.CustomerID, ct.ContactCompanyName AS CustomerName, t.Description, t.DocumentID, t.DocumentNo, t.DocumentDate,
           t.DueDate, t.DocumentAmount, t.PaidAmount, t.InvoiceBalance, CAST(0 AS DOUBLE) AS ClosingBalance
    FROM (
        SELECT i.CustomerID, 'INVOICE' AS Description, i.InvoiceID AS DocumentID, i.InvoiceNo AS DocumentNo,
               i.InvoiceDate AS DocumentDate, DATE_ADD(i.InvoiceDate, INTERVAL i.CreditDays DAY) AS DueDate,
               i.NetAmount - i.AddDiscountAmount AS DocumentAmount, COALESCE(pd.Paid, 0) AS PaidAmount,
               i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0) AS InvoiceBalance
        FROM tblInvoice i
        LEFT JOIN (SELECT d.InvoiceID, SUM(d.PaymentAmount + d.PaymentDiscount) AS Paid
                   FROM tblPaymentDetail d JOIN tblPayment p ON p.PaymentID = d.PaymentID
                   WHERE p.PaymentDeleted = 0 AND (v_To IS NULL OR p.PaymentDate <= v_To)
                   GROUP BY d.InvoiceID) pd ON pd.InvoiceID = i.InvoiceID
        WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
          AND (v_List = '' OR FIND_IN_SET(i.CustomerID, v_List))
          AND (v_From IS NULL OR i.InvoiceDate >= v_From) AND (v_To IS NULL OR i.InvoiceDate <= v_To)
          AND ROUND(i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0), 2) <> 0
        UNION ALL
        SELECT r.CustomerID, 'SALE RETURN', r.SaleReturnID, r.SaleReturnNo, r.SaleReturnDate, NULL,
               r.NetAmount, 0, r.NetAmount
        FROM tblSaleReturn r
        WHERE r.SaleReturnDeleted = 0 AND r.PaymentFlag = 0
          AND (COALESCE(p_CompanyID, 0) = 0 OR r.CompanyID = p_CompanyID)
          AND (v_List = '' OR FIND_IN_SET(r.CustomerID, v_List))
          AND (v_From IS NULL OR r.SaleReturnDate >= v_From) AND (v_To IS NULL OR r.SaleReturnDate <= v_To)
    ) t
    LEFT JOIN tblContact ct ON ct.ContactID = t.CustomerID
    ORDER BY ct.ContactCompanyName, t.CustomerID, t.DocumentDate, t.Description, t.DocumentID;
END$$

-- Two sets: company; per customer one row of what its invoices dated in the range still owe
-- (DocumentType 1) and one of its sale returns not yet taken into a payment (DocumentType 2).
DROP PROCEDURE IF EXISTS usp_GetOutstandingSummaryReport$$
CREATE PROCEDURE usp_GetOutstandingSummaryReport(IN p_CompanyID INT, IN p_CustomerID VARCHAR(8000), IN p_FromDate DATE,
                                                 IN p_ToDate DATE)
BEGIN
    DECLARE v_List VARCHAR(8000) DEFAULT REPLACE(COALESCE(p_CustomerID, ''), ' ', '');
    IF v_List = '0' THEN SET v_List = ''; END IF;

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT t.CustomerID AS ContactID, ct.ContactCompanyName, t.DocumentType, t.Description, COUNT(*) AS DocumentCount,
           SUM(t.DocumentAmount) AS DocumentAmount, SUM(t.DocumentBalance) AS DocumentBalance, CAST(0 AS DOUBLE) AS RunningTotal
    FROM (
        SELECT i.CustomerID, 1 AS DocumentType, 'Invoices' AS Description, i.NetAmount - i.AddDiscountAmount AS DocumentAmount,
               i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0) AS DocumentBalance
        FROM tblInvoice i
        LEFT JOIN (SELECT d.InvoiceID, SUM(d.PaymentAmount + d.PaymentDiscount) AS Paid
                   FROM tblPaymentDetail d JOIN tblPayment p ON p.PaymentID = d.PaymentID
                   WHERE p.PaymentDeleted = 0 AND (p_ToDate IS NULL OR p.PaymentDate <= p_ToDate)
                   GROUP BY d.InvoiceID) pd ON pd.InvoiceID = i.InvoiceID
        WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
          AND (v_List = '' OR FIND_IN_SET(i.CustomerID, v_List))
          AND (p_FromDate IS NULL OR i.InvoiceDate >= p_FromDate) AND (p_ToDate IS NULL OR i.InvoiceDate <= p_ToDate)
          AND ROUND(i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0), 2) <> 0
        UNION ALL
        SELECT r.CustomerID, 2, 'Sale Returns', r.NetAmount, r.NetAmount
        FROM tblSaleReturn r
        WHERE r.SaleReturnDeleted = 0 AND r.PaymentFlag = 0
          AND (COALESCE(p_CompanyID, 0) = 0 OR r.CompanyID = p_CompanyID)
          AND (v_List = '' OR FIND_IN_SET(r.CustomerID, v_List))
          AND (p_FromDate IS NULL OR r.SaleReturnDate >= p_FromDate) AND (p_ToDate IS NULL OR r.SaleReturnDate <= p_ToDate)
    ) t
    LEFT JOIN tblContact ct ON ct.ContactID = t.CustomerID
    GROUP BY t.CustomerID, t.DocumentType
    ORDER BY ct.ContactCompanyName, t.CustomerID, t.DocumentType;
END$$

-- The same for suppliers: what their RM purchases dated in the range still owe (1) and their RM
-- purchase returns not yet taken into a payment (2).
DROP PROCEDURE IF EXISTS usp_GetOutstandingSummaryReportRM$$
CREATE PROCEDURE usp_GetOutstandingSummaryReportRM(IN p_CompanyID INT, IN p_SupplierID VARCHAR(8000), IN p_FromDate DATE,
                                                   IN p_ToDate DATE)
BEGIN
    DECLARE v_List VARCHAR(8000) DEFAULT REPLACE(COALESCE(p_SupplierID, ''), ' ', '');
    IF v_List = '0' THEN SET v_List = ''; END IF;

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT t.SupplierID AS ContactID, ct.ContactCompanyName, t.DocumentType, t.Description, COUNT(*) AS DocumentCount,
           SUM(t.DocumentAmount) AS DocumentAmount, SUM(t.DocumentBalance) AS DocumentBalance, CAST(0 AS DOUBLE) AS RunningTotal
    FROM (
        SELECT r.RMPurchaseSupplierID AS SupplierID, 1 AS DocumentType, 'Purchases' AS Description,
               r.RMPurchaseNetAmount AS DocumentAmount, r.RMPurchaseNetAmount - COALESCE(pd.Paid, 0) AS DocumentBalance
        FROM tblRMPurchase r
        LEFT JOIN (SELECT d.RMPurchaseID, SUM(d.PaymentAmount + d.PaymentDiscount) AS Paid
                   FROM tblRMPaymentDetail d JOIN tblRMPayment p ON p.RMPaymentID = d.PaymentID
                   WHERE p.RMPaymentDeleted = 0 AND (p_ToDate IS NULL OR p.PaymentDate <= p_ToDate)
                   GROUP BY d.RMPurchaseID) pd ON pd.RMPurchaseID = r.RMPurchaseID
        WHERE r.RMPurchaseDeleted = 0
          AND (COALESCE(p_CompanyID, 0) = 0 OR r.RMCompanyID = p_CompanyID)
          AND (v_List = '' OR FIND_IN_SET(r.RMPurchaseSupplierID, v_List))
          AND (p_FromDate IS NULL OR r.RMPurchaseBillDate >= p_FromDate) AND (p_ToDate IS NULL OR r.RMPurchaseBillDate <= p_ToDate)
          AND ROUND(r.RMPurchaseNetAmount - COALESCE(pd.Paid, 0), 2) <> 0
        UNION ALL
        SELECT rr.RMPurchaseReturnSupplierID, 2, 'Purchase Returns', rr.RMPurchaseReturnNetAmount, rr.RMPurchaseReturnNetAmount
        FROM tblRMPurchaseReturn rr
        WHERE rr.RMPurchaseReturnDeleted = 0 AND rr.PaymentFlag = 0
          AND (COALESCE(p_CompanyID, 0) = 0 OR rr.RMPurchaseReturnCompanyID = p_CompanyID)
          AND (v_List = '' OR FIND_IN_SET(rr.RMPurchaseReturnSupplierID, v_List))
          AND (p_FromDate IS NULL OR rr.RMPurchaseReturnDate >= p_FromDate)
          AND (p_ToDate IS NULL OR rr.RMPurchaseReturnDate <= p_ToDate)
    ) t
    LEFT JOIN tblContact ct ON ct.ContactID = t.SupplierID
    GROUP BY t.SupplierID, t.DocumentType
    ORDER BY ct.ContactCompanyName, t.SupplierID, t.DocumentType;
END$$

-- The same for expense vendors: what their expenses dated in the range still owe (DocumentType 1).
DROP PROCEDURE IF EXISTS usp_GetExpensesOutstandingSummaryReport$$
CREATE PROCEDURE usp_GetExpensesOutstandingSummaryReport(IN p_CompanyID INT, IN p_SupplierID VARCHAR(8000),
                                                         IN p_FromDate DATE, IN p_ToDate DATE)
BEGIN
    DECLARE v_List VARCHAR(8000) DEFAULT REPLACE(COALESCE(p_SupplierID, ''), ' ', '');
    IF v_List = '0' THEN SET v_List = ''; END IF;

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT e.SupplierID AS ContactID, ct.ContactCompanyName, 1 AS DocumentType, 'Expenses' AS Description,
           COUNT(*) AS DocumentCount, SUM(e.NetAmount) AS DocumentAmount,
           SUM(e.NetAmount - COALESCE(pd.Paid, 0)) AS DocumentBalance, CAST(0 AS DOUBLE) AS RunningTotal
    FROM tblExpense e
    LEFT JOIN (SELECT d.ExpenseID, SUM(d.PaymentAmount + d.PaymentDiscount) AS Paid
               FROM tblExpensePaymentDetail d JOIN tblExpensePayment p ON p.ExpensePaymentID = d.ExpensePaymentID
               WHERE p_ToDate IS NULL OR p.PaymentDate <= p_ToDate
               GROUP BY d.ExpenseID) pd ON pd.ExpenseID = e.ExpenseID
    LEFT JOIN tblContact ct ON ct.ContactID = e.SupplierID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR e.CompanyID = p_CompanyID)
      AND (v_List = '' OR FIND_IN_SET(e.SupplierID, v_List))
      AND (p_FromDate IS NULL OR e.InvoiceDate >= p_FromDate) AND (p_ToDate IS NULL OR e.InvoiceDate <= p_ToDate)
      AND ROUND(e.NetAmount - COALESCE(pd.Paid, 0), 2) <> 0
    GROUP BY e.SupplierID
    ORDER BY ct.ContactCompanyName, e.SupplierID;
END$$

-- Two sets: the open invoices of the company (customer 0 = all) past their due date (invoice date
-- plus credit days; the customer's credit days when the invoice has none), and those falling due
-- within the next seven days. DueDays: days overdue, or days left.
DROP PROCEDURE IF EXISTS usp_GetOSReminderList$$
CREATE PROCEDURE usp_GetOSReminderList(IN p_CompanyID INT, IN p_CustomerID INT)
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpOSReminder;
    CREATE TEMPORARY TABLE tmpOSReminder AS
    SELECT i.InvoiceID, i.CustomerID, ct.ContactCompanyName AS Customer, i.InvoiceNo, i.InvoiceDate,
           i.NetAmount - i.AddDiscountAmount AS NetAmount,
           i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0) AS InvoiceBalance,
           DATE_ADD(i.InvoiceDate, INTERVAL COALESCE(NULLIF(i.CreditDays, 0), ct.ContactCreditDays, 0) DAY) AS DueDate
    FROM tblInvoice i
    LEFT JOIN (SELECT d.InvoiceID, SUM(d.PaymentAmount + d.PaymentDiscount) AS Paid
               FROM tblPaymentDetail d JOIN tblPayment p ON p.PaymentID = d.PaymentID
               WHERE p.PaymentDeleted = 0 GROUP BY d.InvoiceID) pd ON pd.InvoiceID = i.InvoiceID
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND (COALESCE(p_CustomerID, 0) = 0 OR i.CustomerID = p_CustomerID)
      AND ROUND(i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0), 2) > 0;

    SELECT InvoiceID, CustomerID, Customer, InvoiceNo, InvoiceDate, NetAmount, InvoiceBalance, DueDate,
           DATEDIFF(CURDATE(), DueDate) AS DueDays
    FROM tmpOSReminder
    WHERE DueDate < CURDATE()
    ORDER BY Customer, CustomerID, DueDate, InvoiceID;

    SELECT InvoiceID, CustomerID, Customer, InvoiceNo, InvoiceDate, NetAmount, InvoiceBalance, DueDate,
           DATEDIFF(DueDate, CURDATE()) AS DueDays
    FROM tmpOSReminder
    WHERE DueDate >= CURDATE() AND DueDate <= DATE_ADD(CURDATE(), INTERVAL 7 DAY)
    ORDER BY DueDate, Customer, CustomerID, InvoiceID;

    DROP TEMPORARY TABLE IF EXISTS tmpOSReminder;
END$$

-- The chosen invoices (comma list) with their customer's e-mail, what is still owed and how late,
-- customer by customer.
DROP PROCEDURE IF EXISTS usp_GetOSReminderReport$$
CREATE PROCEDURE usp_GetOSReminderReport(IN p_InvoiceIDs VARCHAR(1000))
BEGIN
    SELECT i.CustomerID, ct.ContactCompanyName AS Customer, ct.ContactEmail, i.InvoiceID, i.InvoiceNo, i.InvoiceDate,
           DATE_ADD(i.InvoiceDate, INTERVAL COALESCE(NULLIF(i.CreditDays, 0), ct.ContactCreditDays, 0) DAY) AS DueDate,
           DATEDIFF(CURDATE(), DATE_ADD(i.InvoiceDate, INTERVAL COALESCE(NULLIF(i.CreditDays, 0), ct.ContactCreditDays, 0) DAY)) AS DueDays,
           i.NetAmount - i.AddDiscountAmount AS NetAmount,
           i.NetAmount - i.AddDiscountAmount - COALESCE(pd.Paid, 0) AS InvoiceBalance,
           co.CompanyName, co.CompanyAddress1, co.CompanyAddress2, co.CompanyCity, co.CompanyState, co.CompanyZip,
           co.CompanyOfficePhone1, co.CompanyEmail
    FROM tblInvoice i
    LEFT JOIN (SELECT d.InvoiceID, SUM(d.PaymentAmount + d.PaymentDiscount) AS Paid
               FROM tblPaymentDetail d JOIN tblPayment p ON p.PaymentID = d.PaymentID
               WHERE p.PaymentDeleted = 0 GROUP BY d.InvoiceID) pd ON pd.InvoiceID = i.InvoiceID
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    LEFT JOIN tblCompany co ON co.CompanyID = i.CompanyID
    WHERE FIND_IN_SET(i.InvoiceID, REPLACE(COALESCE(p_InvoiceIDs, ''), ' ', ''))
    ORDER BY i.CustomerID, i.InvoiceDate, i.InvoiceID;
END$$

-- Two sets: the ten products sold most (invoices, and challans not made into an invoice) in the
-- last month, and in the last three months.
DROP PROCEDURE IF EXISTS usp_GetTrendingProductList$$
CREATE PROCEDURE usp_GetTrendingProductList()
BEGIN
    DROP TEMPORARY TABLE IF EXISTS tmpProductSale;
    CREATE TEMPORARY TABLE tmpProductSale AS
    SELECT d.ProductID, h.InvoiceDate AS SaleDate, d.InvoiceQuantity AS Quantity
    FROM tblInvoiceDetail d JOIN tblInvoice h ON h.InvoiceID = d.InvoiceID
    WHERE h.InvoiceDate >= DATE_SUB(CURDATE(), INTERVAL 3 MONTH)
    UNION ALL
    SELECT d.ProductID, h.ChallanDate, d.ChallanQuantity
    FROM tblChallanDetail d JOIN tblChallan h ON h.ChallanID = d.ChallanID
    WHERE COALESCE(h.InvoiceID, 0) = 0 AND h.ChallanDate >= DATE_SUB(CURDATE(), INTERVAL 3 MONTH);

    SELECT s.ProductID, p.ProductNumber, p.ProductDescription, SUM(s.Quantity) AS TotalSales
    FROM tmpProductSale s JOIN tblProduct p ON p.ProductID = s.ProductID
    WHERE s.SaleDate >= DATE_SUB(CURDATE(), INTERVAL 1 MONTH)
    GROUP BY s.ProductID
    ORDER BY TotalSales DESC, p.ProductNumber
    LIMIT 10;

    SELECT s.ProductID, p.ProductNumber, p.ProductDescription, SUM(s.Quantity) AS TotalSales
    FROM tmpProductSale s JOIN tblProduct p ON p.ProductID = s.ProductID
    GROUP BY s.ProductID
    ORDER BY TotalSales DESC, p.ProductNumber
    LIMIT 10;

    DROP TEMPORARY TABLE IF EXISTS tmpProductSale;
END$$

-- ---------------------------------------------------------------- Tax reports

-- Every invoice dated in the range split by GST rate: taxable value and tax of its lines at that
-- rate, with the customer's GSTIN and state.
DROP PROCEDURE IF EXISTS usp_GetGSTReport$$
CREATE PROCEDURE usp_GetGSTReport(IN p_StartDate DATETIME, IN p_EndDate DATETIME)
BEGIN
    SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate, i.CompanyID, co.CompanyName, i.CustomerID,
           ct.ContactCompanyName AS CustomerName, a.AddressGSTIN AS CustomerGSTIN, st.GeoLocationDescription AS CustomerState,
           d.CGSTPercent + d.SGSTPercent + d.IGSTPercent AS GSTPercent, SUM(d.InvoiceQuantity) AS TotalQuantity,
           SUM(d.InvoiceValue) AS TaxableValue, SUM(d.CGSTAmount) AS CGSTAmount, SUM(d.SGSTAmount) AS SGSTAmount,
           SUM(d.IGSTAmount) AS IGSTAmount, SUM(d.InvoiceValue + d.CGSTAmount + d.SGSTAmount + d.IGSTAmount) AS TotalValue,
           i.NetAmount AS InvoiceAmount
    FROM tblInvoice i
    JOIN tblInvoiceDetail d ON d.InvoiceID = i.InvoiceID
    LEFT JOIN tblCompany co ON co.CompanyID = i.CompanyID
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    LEFT JOIN tblAddress a ON a.AddressID = COALESCE(NULLIF(i.CustomerAddressID, 0),
                                  (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = i.CustomerID))
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    WHERE (p_StartDate IS NULL OR i.InvoiceDate >= DATE(p_StartDate))
      AND (p_EndDate IS NULL OR i.InvoiceDate <= DATE(p_EndDate))
    GROUP BY i.InvoiceID, d.CGSTPercent + d.SGSTPercent + d.IGSTPercent
    ORDER BY i.InvoiceDate, i.InvoiceNo, i.InvoiceID, GSTPercent;
END$$

-- Two sets: company; the invoice lines dated in the range summed by HSN.
DROP PROCEDURE IF EXISTS usp_GetHSNCodeSummaryReport$$
CREATE PROCEDURE usp_GetHSNCodeSummaryReport(IN p_CompanyID INT, IN p_FromDate DATE, IN p_ToDate DATE)
BEGIN
    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN, MIN(ig.ItemGroupName) AS Description,
           SUM(d.InvoiceQuantity) AS TotalQuantity, SUM(d.InvoiceValue) AS TaxableValue, SUM(d.CGSTAmount) AS CGSTAmount,
           SUM(d.SGSTAmount) AS SGSTAmount, SUM(d.IGSTAmount) AS IGSTAmount,
           SUM(d.CGSTAmount + d.SGSTAmount + d.IGSTAmount) AS TotalTaxAmount,
           SUM(d.InvoiceValue + d.CGSTAmount + d.SGSTAmount + d.IGSTAmount) AS TotalValue
    FROM tblInvoiceDetail d
    JOIN tblInvoice i ON i.InvoiceID = d.InvoiceID
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND (p_FromDate IS NULL OR i.InvoiceDate >= p_FromDate) AND (p_ToDate IS NULL OR i.InvoiceDate <= p_ToDate)
    GROUP BY COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode)
    ORDER BY ProductHSN;
END$$

-- Purchases and RM purchases (not deleted) billed in the range with their taxes and the
-- supplier's GSTIN.
DROP PROCEDURE IF EXISTS usp_GetPurchaseTaxReport$$
CREATE PROCEDURE usp_GetPurchaseTaxReport(IN p_StartDate DATE, IN p_EndDate DATE)
BEGIN
    SELECT t.PurchaseType, t.PurchaseID, t.CompanyID, co.CompanyName, t.SupplierID, s.ContactCompanyName AS SupplierName,
           (SELECT a.AddressGSTIN FROM tblAddress a WHERE a.ContactID = t.SupplierID ORDER BY a.AddressID LIMIT 1) AS SupplierGSTIN,
           t.PurchaseBillNo, t.PurchaseDate, t.TaxableAmount, t.CGSTAmount, t.SGSTAmount, t.IGSTAmount,
           t.CGSTAmount + t.SGSTAmount + t.IGSTAmount AS TotalTaxAmount, t.NetAmount
    FROM (
        SELECT 'Purchase' AS PurchaseType, pu.PurchaseID, pu.CompanyID, pu.SupplierID, pu.PurchaseBillNo, pu.PurchaseDate,
               pu.GrossAmount AS TaxableAmount, pu.CGSTAmount, pu.SGSTAmount, pu.IGSTAmount, pu.NetAmount
        FROM tblPurchase pu
        WHERE (p_StartDate IS NULL OR pu.PurchaseDate >= p_StartDate) AND (p_EndDate IS NULL OR pu.PurchaseDate <= p_EndDate)
        UNION ALL
        SELECT 'RM Purchase', r.RMPurchaseID, r.RMCompanyID, r.RMPurchaseSupplierID, r.RMPurchaseBillNo, r.RMPurchaseBillDate,
               r.RMPurchaseTaxableAmount, r.RMPurchaseCGSTAmount, r.RMPurchaseSGSTAmount, r.RMPurchaseIGSTAmount,
               r.RMPurchaseNetAmount
        FROM tblRMPurchase r
        WHERE r.RMPurchaseDeleted = 0
          AND (p_StartDate IS NULL OR r.RMPurchaseBillDate >= p_StartDate) AND (p_EndDate IS NULL OR r.RMPurchaseBillDate <= p_EndDate)
    ) t
    LEFT JOIN tblCompany co ON co.CompanyID = t.CompanyID
    LEFT JOIN tblContact s ON s.ContactID = t.SupplierID
    ORDER BY t.PurchaseDate, t.PurchaseType, t.PurchaseBillNo, t.PurchaseID;
END$$

-- ---------------------------------------------------------------- Sales, agents, receipts

-- Three sets: company; the invoices dated in the range (customers: comma list; agent -1 = all);
-- the same lines summed by GST rate.
DROP PROCEDURE IF EXISTS usp_GetSaleSummaryReport$$
CREATE PROCEDURE usp_GetSaleSummaryReport(IN p_CompanyID INT, IN p_CustomerID VARCHAR(4000), IN p_FromDate DATE,
                                          IN p_ToDate DATE, IN p_AgentID INT)
BEGIN
    DECLARE v_List VARCHAR(4000) DEFAULT REPLACE(COALESCE(p_CustomerID, ''), ' ', '');
    IF v_List = '0' THEN SET v_List = ''; END IF;

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    DROP TEMPORARY TABLE IF EXISTS tmpSaleInvoice;
    CREATE TEMPORARY TABLE tmpSaleInvoice AS
    SELECT i.InvoiceID FROM tblInvoice i
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND (v_List = '' OR FIND_IN_SET(i.CustomerID, v_List))
      AND (p_FromDate IS NULL OR i.InvoiceDate >= p_FromDate) AND (p_ToDate IS NULL OR i.InvoiceDate <= p_ToDate)
      AND (COALESCE(p_AgentID, -1) <= 0 OR i.Broker = p_AgentID);

    SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate, i.CustomerID, ct.ContactCompanyName AS CustomerName,
           br.ContactCompanyName AS AgentName, i.TotalQuantity, i.GrossAmount, i.DiscountAmount, i.TaxableAmount,
           i.CGSTAmount, i.SGSTAmount, i.IGSTAmount, i.BillAmount, i.Rounding, i.InvoicePackingCharge, i.NetAmount,
           i.AddDiscountAmount, i.NetAmount - i.AddDiscountAmount AS TotalAmount
    FROM tmpSaleInvoice s
    JOIN tblInvoice i ON i.InvoiceID = s.InvoiceID
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    LEFT JOIN tblContact br ON br.ContactID = i.Broker
    ORDER BY i.InvoiceDate, i.InvoiceNo, i.InvoiceID;

    SELECT d.CGSTPercent + d.SGSTPercent + d.IGSTPercent AS GSTPercent, SUM(d.InvoiceQuantity) AS TotalQuantity,
           SUM(d.InvoiceValue) AS TaxableValue, SUM(d.CGSTAmount) AS CGSTAmount, SUM(d.SGSTAmount) AS SGSTAmount,
           SUM(d.IGSTAmount) AS IGSTAmount, SUM(d.InvoiceValue + d.CGSTAmount + d.SGSTAmount + d.IGSTAmount) AS TotalValue
    FROM tmpSaleInvoice s
    JOIN tblInvoiceDetail d ON d.InvoiceID = s.InvoiceID
    GROUP BY d.CGSTPercent + d.SGSTPercent + d.IGSTPercent
    ORDER BY GSTPercent;

    DROP TEMPORARY TABLE IF EXISTS tmpSaleInvoice;
END$$

-- Two sets: company; per agent (comma list, empty = every agent) the invoices dated in the range
-- it brokered: the lines' taxable value and the commission at the invoice's broker percent (the
-- agent's own percent when the invoice has none).
DROP PROCEDURE IF EXISTS usp_GetAgentCommissionReport$$
CREATE PROCEDURE usp_GetAgentCommissionReport(IN p_CompanyID INT, IN p_AgentID VARCHAR(4000), IN p_FromDate DATE,
                                              IN p_ToDate DATE, IN p_PrintCommission TINYINT(1))
BEGIN
    DECLARE v_List VARCHAR(4000) DEFAULT REPLACE(COALESCE(p_AgentID, ''), ' ', '');
    IF v_List = '0' THEN SET v_List = ''; END IF;

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT t.*, ROUND(t.TaxableValue * t.CommissionPercent / 100, 2) AS CommissionAmount,
           COALESCE(p_PrintCommission, 0) AS PrintCommission
    FROM (
        SELECT i.Broker AS AgentID, ag.ContactCompanyName AS AgentName, i.InvoiceID, i.InvoiceNo, i.InvoiceDate,
               i.CustomerID, ct.ContactCompanyName AS CustomerName, i.TotalQuantity,
               COALESCE((SELECT SUM(d.InvoiceValue) FROM tblInvoiceDetail d WHERE d.InvoiceID = i.InvoiceID), 0) AS TaxableValue,
               i.NetAmount - i.AddDiscountAmount AS InvoiceAmount,
               COALESCE(NULLIF(i.BrokerPercent, 0), ag.ContactCommissionPercent, 0) AS CommissionPercent
        FROM tblInvoice i
        JOIN tblContact ag ON ag.ContactID = i.Broker
        LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
        WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
          AND (v_List = '' OR FIND_IN_SET(i.Broker, v_List))
          AND (p_FromDate IS NULL OR i.InvoiceDate >= p_FromDate) AND (p_ToDate IS NULL OR i.InvoiceDate <= p_ToDate)
    ) t
    ORDER BY t.AgentName, t.AgentID, t.InvoiceDate, t.InvoiceNo, t.InvoiceID;
END$$

-- One set: the challans not yet made into an invoice, dated in the range, that the agent (0 = every
-- agent) brokered, with their value (quantity x rate) and the commission they would earn.
DROP PROCEDURE IF EXISTS usp_GetAgentCommissionEstimateReport$$
CREATE PROCEDURE usp_GetAgentCommissionEstimateReport(IN p_AgentID INT, IN p_FromDate DATE, IN p_ToDate DATE,
                                                      IN p_PrintCommission TINYINT(1))
BEGIN
    SELECT t.*, ROUND(t.ChallanValue * t.CommissionPercent / 100, 2) AS CommissionAmount,
           COALESCE(p_PrintCommission, 0) AS PrintCommission
    FROM (
        SELECT h.Broker AS AgentID, ag.ContactCompanyName AS AgentName, h.ChallanID, h.ChallanNo, h.ChallanDate,
               h.CustomerID, ct.ContactCompanyName AS CustomerName, h.CompanyID, co.CompanyName,
               COALESCE((SELECT SUM(d.ChallanQuantity) FROM tblChallanDetail d WHERE d.ChallanID = h.ChallanID), 0) AS TotalQuantity,
               COALESCE((SELECT SUM(d.ChallanQuantity * d.ChallanTaxableValue) FROM tblChallanDetail d
                         WHERE d.ChallanID = h.ChallanID), 0) AS ChallanValue,
               COALESCE(NULLIF(h.BrokerPercent, 0), ag.ContactCommissionPercent, 0) AS CommissionPercent
        FROM tblChallan h
        JOIN tblContact ag ON ag.ContactID = h.Broker
        LEFT JOIN tblContact ct ON ct.ContactID = h.CustomerID
        LEFT JOIN tblCompany co ON co.CompanyID = h.CompanyID
        WHERE COALESCE(h.InvoiceID, 0) = 0
          AND (COALESCE(p_AgentID, 0) <= 0 OR h.Broker = p_AgentID)
          AND (p_FromDate IS NULL OR h.ChallanDate >= p_FromDate) AND (p_ToDate IS NULL OR h.ChallanDate <= p_ToDate)
    ) t
    ORDER BY t.AgentName, t.AgentID, t.ChallanDate, t.ChallanNo, t.ChallanID;
END$$

-- Two sets: company; per customer, product, colour and size (each 0 / '' = all) the quantity and
-- taxable value of the invoice lines dated in the range, and the average rate.
DROP PROCEDURE IF EXISTS usp_GetSaleAnalysisReport$$
CREATE PROCEDURE usp_GetSaleAnalysisReport(IN p_CompanyID INT, IN p_CustomerID INT, IN p_FromDate DATE, IN p_ToDate DATE,
                                           IN p_ProductID INT, IN p_ProductColorID INT, IN p_ProductSize VARCHAR(20))
BEGIN
    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT i.CustomerID, ct.ContactCompanyName AS CustomerName, d.ProductID, p.ProductNumber, p.ProductDescription,
           d.ProductColorID, col.ColorName AS ProductColor, d.ProductLength, COUNT(DISTINCT i.InvoiceID) AS InvoiceCount,
           SUM(d.InvoiceQuantity) AS TotalQuantity, SUM(d.InvoiceValue) AS TaxableValue,
           ROUND(SUM(d.InvoiceValue) / NULLIF(SUM(d.InvoiceQuantity), 0), 2) AS AverageRate,
           SUM(d.InvoiceValue + d.CGSTAmount + d.SGSTAmount + d.IGSTAmount) AS TotalValue
    FROM tblInvoiceDetail d
    JOIN tblInvoice i ON i.InvoiceID = d.InvoiceID
    LEFT JOIN tblContact ct ON ct.ContactID = i.CustomerID
    LEFT JOIN tblProduct p ON p.ProductID = d.ProductID
    LEFT JOIN tblColor col ON col.ColorID = d.ProductColorID
    WHERE (COALESCE(p_CompanyID, 0) = 0 OR i.CompanyID = p_CompanyID)
      AND (COALESCE(p_CustomerID, 0) = 0 OR i.CustomerID = p_CustomerID)
      AND (p_FromDate IS NULL OR i.InvoiceDate >= p_FromDate) AND (p_ToDate IS NULL OR i.InvoiceDate <= p_ToDate)
      AND (COALESCE(p_ProductID, 0) = 0 OR d.ProductID = p_ProductID)
      AND (COALESCE(p_ProductColorID, 0) = 0 OR d.ProductColorID = p_ProductColorID)
      AND (COALESCE(p_ProductSize, '') = '' OR d.ProductLength = p_ProductSize)
    GROUP BY i.CustomerID, d.ProductID, d.ProductColorID, d.ProductLength
    ORDER BY ct.ContactCompanyName, i.CustomerID, p.ProductNumber, d.ProductID, col.ColorName, d.ProductColorID,
             COALESCE((SELECT MIN(pp.ProductToProductID) FROM tblProductToProduct pp
                       WHERE pp.ProductToProductProductID = d.ProductID AND pp.ProductToProductLength = d.ProductLength), 2147483647);
END$$

-- Three sets: company; the customer's (0 = all) payments dated in the range; the invoice numbers
-- each payment settled.
DROP PROCEDURE IF EXISTS usp_GetReceiptSummaryReport$$
CREATE PROCEDURE usp_GetReceiptSummaryReport(IN p_CompanyID INT, IN p_CustomerID INT, IN p_FromDate DATE, IN p_ToDate DATE)
BEGIN
    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    DROP TEMPORARY TABLE IF EXISTS tmpReceipt;
    CREATE TEMPORARY TABLE tmpReceipt AS
    SELECT p.PaymentID FROM tblPayment p
    WHERE p.PaymentDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR p.CompanyID = p_CompanyID)
      AND (COALESCE(p_CustomerID, 0) = 0 OR p.CustomerID = p_CustomerID)
      AND (p_FromDate IS NULL OR p.PaymentDate >= p_FromDate) AND (p_ToDate IS NULL OR p.PaymentDate <= p_ToDate);

    SELECT p.PaymentID, p.PaymentNo, p.PaymentDate, p.CustomerID, ct.ContactCompanyName AS CustomerName, p.GrossTotal,
           p.Cash, p.Cheque, p.GoodsReturn, p.Discount, p.Balance, p.ChequeNo, p.ChequeDate, bk.BankName, p.BankBranch,
           p.Notes, CAST('' AS CHAR(4000)) AS InvoiceNo
    FROM tmpReceipt r
    JOIN tblPayment p ON p.PaymentID = r.PaymentID
    LEFT JOIN tblContact ct ON ct.ContactID = p.CustomerID
    LEFT JOIN tblBank bk ON bk.BankID = p.BankID
    ORDER BY p.PaymentDate, p.PaymentNo, p.PaymentID;

    SELECT d.PaymentID, i.InvoiceID, i.InvoiceNo, i.InvoiceDate, d.PaymentAmount, d.PaymentDiscount
    FROM tmpReceipt r
    JOIN tblPaymentDetail d ON d.PaymentID = r.PaymentID
    JOIN tblInvoice i ON i.InvoiceID = d.InvoiceID
    ORDER BY d.PaymentID, i.InvoiceDate, i.InvoiceID;

    DROP TEMPORARY TABLE IF EXISTS tmpReceipt;
END$$

-- Three sets: company; the supplier's (0 = all) RM payments dated in the range; the RM purchase
-- bills each payment settled.
DROP PROCEDURE IF EXISTS usp_GetPaymentSummaryReport$$
CREATE PROCEDURE usp_GetPaymentSummaryReport(IN p_CompanyID INT, IN p_SupplierID INT, IN p_FromDate DATE, IN p_ToDate DATE)
BEGIN
    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    DROP TEMPORARY TABLE IF EXISTS tmpRMPaid;
    CREATE TEMPORARY TABLE tmpRMPaid AS
    SELECT p.RMPaymentID FROM tblRMPayment p
    WHERE p.RMPaymentDeleted = 0
      AND (COALESCE(p_CompanyID, 0) = 0 OR p.CompanyID = p_CompanyID)
      AND (COALESCE(p_SupplierID, 0) = 0 OR p.SupplierID = p_SupplierID)
      AND (p_FromDate IS NULL OR p.PaymentDate >= p_FromDate) AND (p_ToDate IS NULL OR p.PaymentDate <= p_ToDate);

    SELECT p.RMPaymentID AS PaymentID, p.PaymentNo, p.PaymentDate, p.SupplierID, s.ContactCompanyName AS SupplierName,
           p.GrossTotal, p.Cash, p.Cheque, p.GoodsReturn, p.Discount, p.Balance, p.ChequeNo, p.ChequeDate, bk.BankName,
           p.BankBranch, p.Notes, CAST('' AS CHAR(4000)) AS PurchaseBill
    FROM tmpRMPaid r
    JOIN tblRMPayment p ON p.RMPaymentID = r.RMPaymentID
    LEFT JOIN tblContact s ON s.ContactID = p.SupplierID
    LEFT JOIN tblBank bk ON bk.BankID = p.BankID
    ORDER BY p.PaymentDate, p.PaymentNo, p.RMPaymentID;

    SELECT d.PaymentID, pu.RMPurchaseID, pu.RMPurchaseBillNo AS PurchaseBillNo, pu.RMPurchaseBillDate AS PurchaseBillDate,
           d.PaymentAmount, d.PaymentDiscount
    FROM tmpRMPaid r
    JOIN tblRMPaymentDetail d ON d.PaymentID = r.RMPaymentID
    JOIN tblRMPurchase pu ON pu.RMPurchaseID = d.RMPurchaseID
    ORDER BY d.PaymentID, pu.RMPurchaseBillDate, pu.RMPurchaseID;

    DROP TEMPORARY TABLE IF EXISTS tmpRMPaid;
END$$

-- Two sets: company; the party's ledger from p_FromDate to p_ToDate (party 0 = every party, each
-- with its own balance): an opening balance, then the documents with debit, credit and running
-- balance. p_LedgerType 'Supplier' (or 'RMPurchase'): RM purchases (credit), RM payment lines and
-- RM purchase returns not yet in a payment (debit). 'Expense' (or 'Vendor'): expenses (credit),
-- expense payment lines (debit). Anything else, the customer: invoices (debit), payment lines and
-- sale returns not yet in a payment (credit). Balance is what the party owes (customer) or is owed.
DROP PROCEDURE IF EXISTS usp_GetLedgerReport$$
CREATE PROCEDURE usp_GetLedgerReport(IN p_CompanyID INT, IN p_PartyID INT, IN p_FromDate DATE, IN p_ToDate DATE,
                                     IN p_LedgerType VARCHAR(20))
BEGIN
    DECLARE v_Company INT DEFAULT COALESCE(p_CompanyID, 0);
    DECLARE v_Party INT DEFAULT COALESCE(p_PartyID, 0);
    DECLARE v_To DATE DEFAULT COALESCE(p_ToDate, DATE '9999-12-31');
    DECLARE v_From DATE DEFAULT COALESCE(p_FromDate, DATE '1900-01-01');
    DECLARE v_Sign INT DEFAULT 1;

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    DROP TEMPORARY TABLE IF EXISTS tmpLedger;
    CREATE TEMPORARY TABLE tmpLedger (PartyID INT, LedgerDate DATE, Seq INT, Particulars VARCHAR(50), DocumentID INT,
                                      DocumentNo VARCHAR(50), Debit DECIMAL(18,2), Credit DECIMAL(18,2));

    IF p_LedgerType IN ('Supplier', 'RMPurchase') THEN
        SET v_Sign = -1;
        INSERT INTO tmpLedger
        SELECT r.RMPurchaseSupplierID, r.RMPurchaseBillDate, 1, 'Purchase', r.RMPurchaseID, r.RMPurchaseBillNo, 0, r.RMPurchaseNetAmount
        FROM tblRMPurchase r
        WHERE r.RMPurchaseDeleted = 0 AND (v_Company = 0 OR r.RMCompanyID = v_Company)
          AND (v_Party = 0 OR r.RMPurchaseSupplierID = v_Party) AND r.RMPurchaseBillDate <= v_To;
        INSERT INTO tmpLedger
        SELECT p.SupplierID, p.PaymentDate, 2, 'Payment', p.RMPaymentID, p.PaymentNo, SUM(d.PaymentAmount + d.PaymentDiscount), 0
        FROM tblRMPayment p JOIN tblRMPaymentDetail d ON d.PaymentID = p.RMPaymentID
        WHERE p.RMPaymentDeleted = 0 AND (v_Company = 0 OR p.CompanyID = v_Company)
          AND (v_Party = 0 OR p.SupplierID = v_Party) AND p.PaymentDate <= v_To
        GROUP BY p.RMPaymentID;
        INSERT INTO tmpLedger
        SELECT rr.RMPurchaseReturnSupplierID, rr.RMPurchaseReturnDate, 3, 'Purchase Return', rr.RMPurchaseReturnID,
               rr.RMPurchaseReturnNo, rr.RMPurchaseReturnNetAmount, 0
        FROM tblRMPurchaseReturn rr
        WHERE rr.RMPurchaseReturnDeleted = 0 AND rr.PaymentFlag = 0 AND (v_Company = 0 OR rr.RMPurchaseReturnCompanyID = v_Company)
          AND (v_Party = 0 OR rr.RMPurchaseReturnSupplierID = v_Party) AND rr.RMPurchaseReturnDate <= v_To;
    ELSEIF p_LedgerType IN ('Expense', 'Expenses', 'Vendor') THEN
        SET v_Sign = -1;
        INSERT INTO tmpLedger
        SELECT e.SupplierID, e.InvoiceDate, 1, 'Expense', e.ExpenseID, e.InvoiceNumber, 0, e.NetAmount
        FROM tblExpense e
        WHERE (v_Company = 0 OR e.CompanyID = v_Company) AND (v_Party = 0 OR e.SupplierID = v_Party) AND e.InvoiceDate <= v_To;
        INSERT INTO tmpLedger
        SELECT p.SupplierID, p.PaymentDate, 2, 'Payment', p.ExpensePaymentID, p.PaymentNo, SUM(d.PaymentAmount + d.PaymentDiscount), 0
        FROM tblExpensePayment p JOIN tblExpensePaymentDetail d ON d.ExpensePaymentID = p.ExpensePaymentID
        WHERE (v_Company = 0 OR p.CompanyID = v_Company) AND (v_Party = 0 OR p.SupplierID = v_Party) AND p.PaymentDate <= v_To
        GROUP BY p.ExpensePaymentID;
    ELSE
        INSERT INTO tmpLedger
        SELECT i.CustomerID, i.InvoiceDate, 1, 'Invoice', i.InvoiceID, i.InvoiceNo, i.NetAmount - i.AddDiscountAmount, 0
        FROM tblInvoice i
        WHERE (v_Company = 0 OR i.CompanyID = v_Company) AND (v_Party = 0 OR i.CustomerID = v_Party) AND i.InvoiceDate <= v_To;
        INSERT INTO tmpLedger
        SELECT p.CustomerID, p.PaymentDate, 2, 'Receipt', p.PaymentID, p.PaymentNo, 0, SUM(d.PaymentAmount + d.PaymentDiscount)
        FROM tblPayment p JOIN tblPaymentDetail d ON d.PaymentID = p.PaymentID
        WHERE p.PaymentDeleted = 0 AND (v_Company = 0 OR p.CompanyID = v_Company)
          AND (v_Party = 0 OR p.CustomerID = v_Party) AND p.PaymentDate <= v_To
        GROUP BY p.PaymentID;
        INSERT INTO tmpLedger
        SELECT r.CustomerID, r.SaleReturnDate, 3, 'Sale Return', r.SaleReturnID, r.SaleReturnNo, 0, r.NetAmount
        FROM tblSaleReturn r
        WHERE r.SaleReturnDeleted = 0 AND r.PaymentFlag = 0 AND (v_Company = 0 OR r.CompanyID = v_Company)
          AND (v_Party = 0 OR r.CustomerID = v_Party) AND r.SaleReturnDate <= v_To;
    END IF;

    DROP TEMPORARY TABLE IF EXISTS tmpLedgerRow;
    CREATE TEMPORARY TABLE tmpLedgerRow AS
    SELECT PartyID, v_From AS LedgerDate, 0 AS Seq, CAST('Opening Balance' AS CHAR(50)) AS Particulars, 0 AS DocumentID,
           CAST('' AS CHAR(50)) AS DocumentNo,
           GREATEST(SUM(Debit - Credit), 0) AS Debit, GREATEST(SUM(Credit - Debit), 0) AS Credit
    FROM tmpLedger
    WHERE LedgerDate < v_From
    GROUP BY PartyID;
    INSERT INTO tmpLedgerRow
    SELECT PartyID, LedgerDate, Seq, Particulars, DocumentID, DocumentNo, Debit, Credit
    FROM tmpLedger
    WHERE LedgerDate >= v_From;

    SELECT r.PartyID, ct.ContactCompanyName AS PartyName, r.LedgerDate, r.Particulars, r.DocumentID, r.DocumentNo,
           r.Debit, r.Credit,
           SUM((r.Debit - r.Credit) * v_Sign) OVER (PARTITION BY r.PartyID
               ORDER BY r.LedgerDate, r.Seq, r.DocumentID ROWS BETWEEN UNBOUNDED PRECEDING AND CURRENT ROW) AS Balance
    FROM tmpLedgerRow r
    LEFT JOIN tblContact ct ON ct.ContactID = r.PartyID
    ORDER BY ct.ContactCompanyName, r.PartyID, r.LedgerDate, r.Seq, r.DocumentID;

    DROP TEMPORARY TABLE IF EXISTS tmpLedger;
    DROP TEMPORARY TABLE IF EXISTS tmpLedgerRow;
END$$

-- ---------------------------------------------------------------- Contacts, labels, brochure

-- The contacts of one type (0 = all) with their first address and phone.
DROP PROCEDURE IF EXISTS usp_GetContactListReport$$
CREATE PROCEDURE usp_GetContactListReport(IN p_ContactType INT)
BEGIN
    SELECT c.ContactID, c.ContactCompanyName, c.ContactShortName, c.ContactFirstName, c.ContactLastName, c.ContactEmail,
           c.ContactType, rt.ReferenceLabel AS ContactTypeDescription, c.ContactPAN, c.ContactCreditDays, c.ContactCreditLimit,
           a.AddressLine1, a.AddressLine2, cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState,
           a.AddressZipCode, a.AddressGSTIN, ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2, ph.PhoneFax
    FROM tblContact c
    LEFT JOIN tblReference rt ON rt.ReferenceID = c.ContactType
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = c.ContactID)
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = c.ContactID)
    WHERE COALESCE(p_ContactType, 0) = 0 OR c.ContactType = p_ContactType
    ORDER BY c.ContactCompanyName, c.ContactFirstName, c.ContactID;
END$$

-- Four sets: company; customer with its first address and phone; transporter; the chosen
-- invoices (comma list).
DROP PROCEDURE IF EXISTS usp_GetMailingLabel$$
CREATE PROCEDURE usp_GetMailingLabel(IN p_CompanyID INT, IN p_CustomerID INT, IN p_TransporterID INT, IN p_InvoiceIDs VARCHAR(50))
BEGIN
    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT c.ContactID, c.ContactCompanyName, c.ContactBillingName, a.AddressLine1, a.AddressLine2,
           cy.GeoLocationDescription AS AddressCity, st.GeoLocationDescription AS AddressState, a.AddressZipCode,
           ph.PhoneOffice1, ph.PhoneOffice2, ph.PhoneMobile1, ph.PhoneMobile2
    FROM tblContact c
    LEFT JOIN tblAddress a ON a.AddressID = (SELECT MIN(x.AddressID) FROM tblAddress x WHERE x.ContactID = c.ContactID)
    LEFT JOIN tblGeoLocation st ON st.GeoLocationID = a.AddressState
    LEFT JOIN tblGeoLocation cy ON cy.GeoLocationID = a.AddressCity
    LEFT JOIN tblPhone ph ON ph.PhoneID = (SELECT MIN(x.PhoneID) FROM tblPhone x WHERE x.ContactID = c.ContactID)
    WHERE c.ContactID = p_CustomerID;

    SELECT c.ContactID, c.ContactCompanyName FROM tblContact c WHERE c.ContactID = p_TransporterID;

    SELECT i.InvoiceID, i.InvoiceNo, i.InvoiceDate
    FROM tblInvoice i
    WHERE FIND_IN_SET(i.InvoiceID, REPLACE(COALESCE(p_InvoiceIDs, ''), ' ', ''))
    ORDER BY i.InvoiceDate, i.InvoiceID;
END$$

-- Two sets: company; the chosen products (comma list; empty = every active product) with brand,
-- group, HSN, rates (the lowest of its sizes when the product has none of its own), colours and
-- first image. Size01..Size16 are filled by ReportDC from the product's sizes.
DROP PROCEDURE IF EXISTS usp_GetProductBrochureReport$$
CREATE PROCEDURE usp_GetProductBrochureReport(IN p_CompanyID INT, IN p_ProductIDs VARCHAR(8000))
BEGIN
    DECLARE v_List VARCHAR(8000) DEFAULT REPLACE(COALESCE(p_ProductIDs, ''), ' ', '');

    SELECT c.* FROM tblCompany c WHERE c.CompanyID = p_CompanyID;

    SELECT p.ProductID, p.ProductNumber, p.ProductName, p.ProductDescription, p.ProductSourceCode, b.BrandName,
           ig.ItemGroupName AS ProductGroup, pc.ProductCategoryName AS ProductCategory,
           COALESCE(NULLIF(p.ProductHSN, ''), ig.ItemGroupHSNCode) AS ProductHSN,
           COALESCE(NULLIF(p.ProductSalePrice, 0), (SELECT MIN(pp.ProductToProductSalePrice) FROM tblProductToProduct pp
                                                     WHERE pp.ProductToProductProductID = p.ProductID), 0) AS ProductSalePrice,
           COALESCE(NULLIF(p.ProductMRP, 0), (SELECT MIN(pp.ProductToProductMRP) FROM tblProductToProduct pp
                                               WHERE pp.ProductToProductProductID = p.ProductID), 0) AS ProductMRP,
           (SELECT GROUP_CONCAT(DISTINCT col.ColorName ORDER BY col.ColorName SEPARATOR ', ')
            FROM tblProductColor x JOIN tblColor col ON col.ColorID = x.ColorID WHERE x.ProductID = p.ProductID) AS ProductColors,
           (SELECT i.ProductImage FROM tblProductImage i WHERE i.ProductID = p.ProductID ORDER BY i.ProductImageID LIMIT 1) AS ProductImage,
           CAST('' AS CHAR(50)) AS Size01, CAST('' AS CHAR(50)) AS Size02, CAST('' AS CHAR(50)) AS Size03,
           CAST('' AS CHAR(50)) AS Size04, CAST('' AS CHAR(50)) AS Size05, CAST('' AS CHAR(50)) AS Size06,
           CAST('' AS CHAR(50)) AS Size07, CAST('' AS CHAR(50)) AS Size08, CAST('' AS CHAR(50)) AS Size09,
           CAST('' AS CHAR(50)) AS Size10, CAST('' AS CHAR(50)) AS Size11, CAST('' AS CHAR(50)) AS Size12,
           CAST('' AS CHAR(50)) AS Size13, CAST('' AS CHAR(50)) AS Size14, CAST('' AS CHAR(50)) AS Size15,
           CAST('' AS CHAR(50)) AS Size16
    FROM tblProduct p
    LEFT JOIN tblBrand b ON b.BrandID = p.ProductBrandID
    LEFT JOIN tblItemGroup ig ON ig.ItemGroupID = p.ProductItemGroupID
    LEFT JOIN tblProductCategory pc ON pc.ProductCategoryID = p.ProductCategoryID
    WHERE p.ProductDeleted = 0
      AND (FIND_IN_SET(p.ProductID, v_List) OR (v_List = '' AND p.ProductActive = 1))
    ORDER BY p.ProductNumber, p.ProductID;
END$$

DELIMITER ;
