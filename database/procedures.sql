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

DROP PROCEDURE IF EXISTS usp_GetColorListByProductID$$
CREATE PROCEDURE usp_GetColorListByProductID(IN p_ProductID INT)
BEGIN
    SELECT c.ColorID, c.ColorName,
           IF(COALESCE(c.ColorCode, '') = '', c.ColorName, CONCAT(c.ColorName, ' (', c.ColorCode, ')')) AS ColorDisplayName
    FROM tblColor c
    WHERE c.ColorID IN (SELECT pc.ColorID FROM tblProductColor pc WHERE pc.ProductID = p_ProductID)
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
    DELETE FROM tblGeoLocation WHERE GeoLocationParentID = p_GeoLocationID;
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
CREATE PROCEDURE usp_SaveInvoiceIDToChallan(IN p_InvoiceID INT, IN p_ChallanID VARCHAR(50))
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
