-- BellaLix tables (MariaDB). Table tbl<Module> is keyed <Module>ID; a detail table tbl<Parent>Detail
-- carries <Parent>ID. Keys that GeneralDC hands back as an identity are AUTO_INCREMENT; keys taken
-- from GetNextSequenceID (tblSequence) are plain INT.
SET FOREIGN_KEY_CHECKS=0;

-- ---------------------------------------------------------------------------------------------
-- System: sequences, menu, permissions, references, registries
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblSequence (
    SequenceModule VARCHAR(50) NOT NULL PRIMARY KEY,
    SequenceValue INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblCompany (
    CompanyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyName VARCHAR(250) DEFAULT NULL,
    CompanyShortName VARCHAR(50) DEFAULT NULL,
    CompanyFirstName VARCHAR(100) DEFAULT NULL,
    CompanyLastName VARCHAR(100) DEFAULT NULL,
    CompanyEmail VARCHAR(250) DEFAULT NULL,
    CompanyAddress1 VARCHAR(250) DEFAULT NULL,
    CompanyAddress2 VARCHAR(250) DEFAULT NULL,
    CompanyCity VARCHAR(100) DEFAULT NULL,
    CompanyState VARCHAR(100) DEFAULT NULL,
    CompanyZip VARCHAR(20) DEFAULT NULL,
    CompanyOfficePhone1 VARCHAR(50) DEFAULT NULL,
    CompanyOfficePhone2 VARCHAR(50) DEFAULT NULL,
    CompanyFax VARCHAR(50) DEFAULT NULL,
    CompanyCST VARCHAR(50) DEFAULT NULL,
    CompanyBST VARCHAR(50) DEFAULT NULL,
    CompanyTIN VARCHAR(50) DEFAULT NULL,
    CompanyGSTIN VARCHAR(20) DEFAULT NULL,
    CompanyType VARCHAR(50) DEFAULT NULL,
    CompanyBankName VARCHAR(100) DEFAULT NULL,
    CompanyBankBranch VARCHAR(100) DEFAULT NULL,
    CompanyBankAccountNo VARCHAR(50) DEFAULT NULL,
    CompanyBankIFSCCode VARCHAR(20) DEFAULT NULL,
    CompanyBankName2 VARCHAR(100) DEFAULT NULL,
    CompanyBankBranch2 VARCHAR(100) DEFAULT NULL,
    CompanyBankAccountNo2 VARCHAR(50) DEFAULT NULL,
    CompanyBankIFSCCode2 VARCHAR(20) DEFAULT NULL,
    CompanyNotes TEXT DEFAULT NULL,
    CompanyTerms TEXT DEFAULT NULL,
    CompanyDisclaimer TEXT DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblMenu (
    MenuID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    MenuName VARCHAR(100) NOT NULL,
    MenuLabel VARCHAR(100) DEFAULT NULL,
    MenuParentID INT NOT NULL DEFAULT 0,
    MenuNavigationForm VARCHAR(100) DEFAULT NULL,
    MenuNavigationFormTitle VARCHAR(200) DEFAULT NULL,
    MenuArguments VARCHAR(500) DEFAULT NULL,
    MenuIsActive TINYINT(1) NOT NULL DEFAULT 0,
    MenuDescription VARCHAR(250) DEFAULT NULL,
    MenuOrder INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblCompanyPermission (
    CompanyPermissionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT NOT NULL,
    MenuID INT NOT NULL,
    MenuPermission TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblContactTypePermission (
    ContactTypePermissionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ContactTypeID INT NOT NULL,
    MenuID INT NOT NULL,
    `View` TINYINT(1) NOT NULL DEFAULT 0,
    `Add` TINYINT(1) NOT NULL DEFAULT 0,
    `Edit` TINYINT(1) NOT NULL DEFAULT 0,
    `Delete` TINYINT(1) NOT NULL DEFAULT 0,
    `Import` TINYINT(1) NOT NULL DEFAULT 0,
    `Export` TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Lookups (parent rows have ParentReferenceID 0) and the required-field settings per module
-- (children named after the screen's controls, ReferenceType = the control's type).
CREATE TABLE tblReference (
    ReferenceID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ParentReferenceID INT NOT NULL DEFAULT 0,
    ReferenceName VARCHAR(100) NOT NULL,
    ReferenceLabel VARCHAR(250) DEFAULT NULL,
    ReferenceType VARCHAR(50) DEFAULT NULL,
    ReferenceRequired TINYINT(1) NOT NULL DEFAULT 0,
    ReferenceActive TINYINT(1) NOT NULL DEFAULT 0,
    KEY IX_tblReference_Parent (ParentReferenceID),
    KEY IX_tblReference_Name (ReferenceName)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblReport (
    ReportID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ReportName VARCHAR(100) NOT NULL,
    ReportNamespace VARCHAR(200) DEFAULT NULL,
    ReportFolder VARCHAR(100) DEFAULT NULL,
    ReportCustomer VARCHAR(100) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblUIControl (
    UIControlID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    UIControlName VARCHAR(100) NOT NULL,
    UIControlNamespace VARCHAR(200) DEFAULT NULL,
    UIControlFolder VARCHAR(100) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Country / state / city tree: GeoLocationParentID points at the enclosing place, GeoLocationType
-- holds the ReferenceID of LocationTypeState / LocationTypeCity.
CREATE TABLE tblGeoLocation (
    GeoLocationID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    GeoLocationParentID INT NOT NULL DEFAULT 0,
    GeoLocationDescription VARCHAR(100) DEFAULT NULL,
    GeoLocationType INT DEFAULT NULL,
    GeoLocationZipCode VARCHAR(20) DEFAULT NULL,
    GeoLocationActive TINYINT(1) NOT NULL DEFAULT 0,
    KEY IX_tblGeoLocation_Parent (GeoLocationParentID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Contacts
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblContact (
    ContactID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ContactCompanyName VARCHAR(250) DEFAULT NULL,
    ContactCompanyCode VARCHAR(50) DEFAULT NULL,
    ContactShortName VARCHAR(100) DEFAULT NULL,
    ContactBillingName VARCHAR(250) DEFAULT NULL,
    ContactFirstName VARCHAR(100) DEFAULT NULL,
    ContactLastName VARCHAR(100) DEFAULT NULL,
    ContactEmail VARCHAR(250) DEFAULT NULL,
    ContactWebsite VARCHAR(250) DEFAULT NULL,
    ContactUsername VARCHAR(50) DEFAULT NULL,
    ContactPassword VARCHAR(200) DEFAULT NULL,
    ContactDateOfBirth DATE DEFAULT NULL,
    ContactDateOfAnniversary DATE DEFAULT NULL,
    ContactCode VARCHAR(50) DEFAULT NULL,
    ContactCST VARCHAR(50) DEFAULT NULL,
    ContactBST VARCHAR(50) DEFAULT NULL,
    ContactTIN VARCHAR(50) DEFAULT NULL,
    ContactPAN VARCHAR(50) DEFAULT NULL,
    ContactType INT DEFAULT NULL,
    ContactAgentType INT DEFAULT NULL,
    ContactTransportType INT DEFAULT NULL,
    ContactTransporter INT DEFAULT NULL,
    ContactCustomerType INT DEFAULT NULL,
    ContactBalanceType INT DEFAULT NULL,
    ContactGroup INT DEFAULT NULL,
    ContactCreditDays INT NOT NULL DEFAULT 0,
    ContactCreditLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
    ContactDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ContactCommissionPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ContactTDSPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ContactImage VARCHAR(1000) DEFAULT NULL,
    ContactNotes VARCHAR(1000) DEFAULT NULL,
    ContactBroker INT DEFAULT NULL,
    ContactActive TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- AddressState and AddressCity hold tblGeoLocation IDs.
CREATE TABLE tblAddress (
    AddressID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ContactID INT NOT NULL,
    AddressLine1 VARCHAR(250) DEFAULT NULL,
    AddressLine2 VARCHAR(250) DEFAULT NULL,
    AddressState INT DEFAULT NULL,
    AddressCity INT DEFAULT NULL,
    AddressZipCode VARCHAR(20) DEFAULT NULL,
    AddressType INT DEFAULT NULL,
    AddressGSTIN VARCHAR(20) DEFAULT NULL,
    KEY IX_tblAddress_Contact (ContactID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblPhone (
    PhoneID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ContactID INT NOT NULL,
    PhoneOffice1 VARCHAR(50) DEFAULT NULL,
    PhoneOffice2 VARCHAR(50) DEFAULT NULL,
    PhoneMobile1 VARCHAR(50) DEFAULT NULL,
    PhoneMobile2 VARCHAR(50) DEFAULT NULL,
    PhoneFax VARCHAR(50) DEFAULT NULL,
    KEY IX_tblPhone_Contact (ContactID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Masters
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblBank (
    BankID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BankName VARCHAR(100) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblBrand (
    BrandID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BrandName VARCHAR(100) DEFAULT NULL,
    BrandIsPrimary TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblColor (
    ColorID INT NOT NULL PRIMARY KEY,
    ColorCode VARCHAR(50) DEFAULT NULL,
    ColorName VARCHAR(100) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblSize (
    SizeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SizeCode VARCHAR(50) DEFAULT NULL,
    SizeDescription VARCHAR(250) DEFAULT NULL,
    Size1 VARCHAR(20) DEFAULT NULL,
    Size2 VARCHAR(20) DEFAULT NULL,
    Size3 VARCHAR(20) DEFAULT NULL,
    Size4 VARCHAR(20) DEFAULT NULL,
    Size5 VARCHAR(20) DEFAULT NULL,
    Size6 VARCHAR(20) DEFAULT NULL,
    Size7 VARCHAR(20) DEFAULT NULL,
    Size8 VARCHAR(20) DEFAULT NULL,
    Size9 VARCHAR(20) DEFAULT NULL,
    Size10 VARCHAR(20) DEFAULT NULL,
    Size11 VARCHAR(20) DEFAULT NULL,
    Size12 VARCHAR(20) DEFAULT NULL,
    Size13 VARCHAR(20) DEFAULT NULL,
    Size14 VARCHAR(20) DEFAULT NULL,
    Size15 VARCHAR(20) DEFAULT NULL,
    Size16 VARCHAR(20) DEFAULT NULL,
    SizeActive TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblItemGroup (
    ItemGroupID INT NOT NULL PRIMARY KEY,
    ItemGroupName VARCHAR(100) DEFAULT NULL,
    ItemGroupDescription VARCHAR(250) DEFAULT NULL,
    ItemGroupSizeID INT DEFAULT NULL,
    ItemGroupActive TINYINT(1) NOT NULL DEFAULT 0,
    ItemGroupDeleted TINYINT(1) NOT NULL DEFAULT 0,
    ItemGroupSGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ItemGroupCGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ItemGroupIGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ItemGroupHSNCode VARCHAR(20) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblProductCategory (
    ProductCategoryID INT NOT NULL PRIMARY KEY,
    ProductCategoryName VARCHAR(100) DEFAULT NULL,
    ProductCategoryDescription VARCHAR(250) DEFAULT NULL,
    ProductCategoryGroupID INT DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- TaxType holds the ReferenceID of TaxTypeLocal / TaxTypeCentral / TaxTypeInterState.
CREATE TABLE tblTax (
    TaxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    TaxHSN VARCHAR(20) DEFAULT NULL,
    TaxName VARCHAR(100) DEFAULT NULL,
    TaxPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxType INT DEFAULT NULL,
    TaxEquation VARCHAR(250) DEFAULT NULL,
    TaxLimitAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxLowerLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxUpperLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxStartDate DATE DEFAULT NULL,
    TaxEndDate DATE DEFAULT NULL,
    TaxActive TINYINT(1) NOT NULL DEFAULT 0,
    TaxDefault TINYINT(1) NOT NULL DEFAULT 0,
    TaxDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Products and stock
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblProduct (
    ProductID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductNumber VARCHAR(100) DEFAULT NULL,
    ProductName VARCHAR(250) DEFAULT NULL,
    ProductDescription VARCHAR(500) DEFAULT NULL,
    ProductBrandID INT DEFAULT NULL,
    ProductSourceCode VARCHAR(100) DEFAULT NULL,
    ProductModel VARCHAR(100) DEFAULT NULL,
    ProductModelGroup VARCHAR(100) DEFAULT NULL,
    ProductSerialNumber VARCHAR(100) DEFAULT NULL,
    ProductType INT DEFAULT NULL,
    ProductItemGroupID INT DEFAULT NULL,
    ProductCategoryID INT DEFAULT NULL,
    ProductSupplierID INT DEFAULT NULL,
    ProductSupplierDNo VARCHAR(100) DEFAULT NULL,
    ProductHSN VARCHAR(20) DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    ProductOpeningQuantity INT NOT NULL DEFAULT 0,
    ProductCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductActive TINYINT(1) NOT NULL DEFAULT 0,
    ProductDeleted TINYINT(1) NOT NULL DEFAULT 0,
    KEY IX_tblProduct_Number (ProductNumber)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- A product's sizes (ProductToProductLength) with their rates and opening stock.
CREATE TABLE tblProductToProduct (
    ProductToProductID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductToProductProductID INT NOT NULL,
    ProductToProductMasterPartID INT DEFAULT NULL,
    ProductToProductLength VARCHAR(50) DEFAULT NULL,
    ProductToProductDescription VARCHAR(500) DEFAULT NULL,
    ProductToProductOpeningQuantity INT NOT NULL DEFAULT 0,
    ProductToProductCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductToProductSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductToProductMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductToProductType INT DEFAULT NULL,
    KEY IX_tblProductToProduct_Product (ProductToProductProductID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblProductColor (
    ProductColorID INT NOT NULL PRIMARY KEY,
    ProductID INT NOT NULL,
    ColorID INT DEFAULT NULL,
    ProductColorLength VARCHAR(50) DEFAULT NULL,
    ProductColorOpeningQty INT NOT NULL DEFAULT 0,
    ProductColorImage VARCHAR(1000) DEFAULT NULL,
    KEY IX_tblProductColor_Product (ProductID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblProductImage (
    ProductImageID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ProductID INT NOT NULL,
    ProductColorID INT DEFAULT NULL,
    ProductImage VARCHAR(1000) DEFAULT NULL,
    ProductWebPath VARCHAR(1000) DEFAULT NULL,
    KEY IX_tblProductImage_Product (ProductID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblBarcode (
    BarcodeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    BarCode VARCHAR(50) DEFAULT NULL,
    ProductID INT NOT NULL,
    ColorID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    ProductQuantity INT NOT NULL DEFAULT 0,
    ProductCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductWholesalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductValuedBy INT DEFAULT NULL,
    PurchaseID INT DEFAULT NULL,
    KEY IX_tblBarcode_Product (ProductID),
    KEY IX_tblBarcode_BarCode (BarCode)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Label rows written by usp_InsertStickerData and read back for printing.
CREATE TABLE tblSticker (
    StickerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    ProductNumber VARCHAR(100) DEFAULT NULL,
    ProductName VARCHAR(250) DEFAULT NULL,
    ProductDescription VARCHAR(500) DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    ProductPrice DECIMAL(18,2) DEFAULT NULL,
    SerialNumber VARCHAR(50) DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    ProductColor VARCHAR(100) DEFAULT NULL,
    ProductBarcode VARCHAR(50) DEFAULT NULL,
    ProductBarcodePath VARCHAR(1000) DEFAULT NULL,
    PriceCode VARCHAR(50) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Sales
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblOrderBook (
    OrderBookID INT NOT NULL PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    CustomerID INT DEFAULT NULL,
    CustomerAddressID INT DEFAULT NULL,
    OrderNo VARCHAR(50) DEFAULT NULL,
    OrderDate DATE DEFAULT NULL,
    OrderBy VARCHAR(100) DEFAULT NULL,
    DeliveredAt VARCHAR(250) DEFAULT NULL,
    TransportType INT DEFAULT NULL,
    Transporter INT DEFAULT NULL,
    Broker INT DEFAULT NULL,
    DiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TotalQuantity INT NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Notes VARCHAR(1000) DEFAULT NULL,
    DispatchDate DATE DEFAULT NULL,
    PrintRate TINYINT(1) NOT NULL DEFAULT 0,
    PrintMRP TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblOrderBookDetail (
    OrderBookDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    OrderBookID INT NOT NULL,
    ProductBarcode VARCHAR(50) DEFAULT NULL,
    ProductID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    OrderQuantity INT NOT NULL DEFAULT 0,
    OrderDeliveredQuantity INT NOT NULL DEFAULT 0,
    OrderCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    OrderSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    OrderMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    RowIndex INT NOT NULL DEFAULT 0,
    KEY IX_tblOrderBookDetail_Parent (OrderBookID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblChallan (
    ChallanID INT NOT NULL PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    CustomerID INT DEFAULT NULL,
    ChallanNo VARCHAR(50) DEFAULT NULL,
    ChallanDate DATE DEFAULT NULL,
    ChallanBy VARCHAR(100) DEFAULT NULL,
    DeliveredAt VARCHAR(250) DEFAULT NULL,
    TransportType INT DEFAULT NULL,
    Transporter INT DEFAULT NULL,
    ChallanLRNumber VARCHAR(50) DEFAULT NULL,
    ChallanLRDate DATE DEFAULT NULL,
    Broker INT DEFAULT NULL,
    BrokerPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    `Export` TINYINT(1) NOT NULL DEFAULT 0,
    InvoiceID INT DEFAULT NULL,
    PaymentFlag TINYINT(1) NOT NULL DEFAULT 0,
    TotalQuantity INT NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    BillAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanPackingCharge DECIMAL(18,2) NOT NULL DEFAULT 0,
    Rounding DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblChallanDetail (
    ChallanDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ChallanID INT NOT NULL,
    ProductID INT DEFAULT NULL,
    ProductBarcode VARCHAR(50) DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    ChallanQuantity INT NOT NULL DEFAULT 0,
    ChallanCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanTaxableValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanNetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RowIndex INT NOT NULL DEFAULT 0,
    KEY IX_tblChallanDetail_Parent (ChallanID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblInvoice (
    InvoiceID INT NOT NULL PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    CustomerID INT DEFAULT NULL,
    CustomerAddressID INT DEFAULT NULL,
    ChallanID INT DEFAULT NULL,
    InvoiceNo VARCHAR(50) DEFAULT NULL,
    InvoiceDate DATE DEFAULT NULL,
    InvoiceBy VARCHAR(100) DEFAULT NULL,
    DeliveredAt VARCHAR(250) DEFAULT NULL,
    TransportType INT DEFAULT NULL,
    Transporter INT DEFAULT NULL,
    Broker INT DEFAULT NULL,
    BrokerPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    CreditDays INT NOT NULL DEFAULT 0,
    CreditLimit DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceLRNumber VARCHAR(50) DEFAULT NULL,
    InvoiceLRDate DATE DEFAULT NULL,
    InvoiceEWayBillNo VARCHAR(50) DEFAULT NULL,
    InvoiceEWayBillDate DATE DEFAULT NULL,
    InvoicePurchaseOrderNo VARCHAR(50) DEFAULT NULL,
    InvoicePurchaseOrderDate DATE DEFAULT NULL,
    ValuedBy INT DEFAULT NULL,
    `Export` TINYINT(1) NOT NULL DEFAULT 0,
    PrintMRP TINYINT(1) NOT NULL DEFAULT 0,
    PaymentFlag TINYINT(1) NOT NULL DEFAULT 0,
    TotalQuantity INT NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    BillAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Rounding DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoicePackingCharge DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    AddDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    AddDiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblInvoiceDetail (
    InvoiceDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    InvoiceID INT NOT NULL,
    ProductID INT DEFAULT NULL,
    ProductBarcode VARCHAR(50) DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    InvoiceQuantity INT NOT NULL DEFAULT 0,
    InvoiceCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceTaxableValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    InvoiceNetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RowIndex INT NOT NULL DEFAULT 0,
    KEY IX_tblInvoiceDetail_Parent (InvoiceID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblSaleReturn (
    SaleReturnID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    CustomerID INT DEFAULT NULL,
    CustomerAddressID INT DEFAULT NULL,
    SaleReturnNo VARCHAR(50) DEFAULT NULL,
    SaleReturnDate DATE DEFAULT NULL,
    SaleReturnBy VARCHAR(100) DEFAULT NULL,
    Broker INT DEFAULT NULL,
    DebitNoteNo VARCHAR(50) DEFAULT NULL,
    DebitNoteDate DATE DEFAULT NULL,
    InvoiceID INT DEFAULT NULL,
    PaymentFlag TINYINT(1) NOT NULL DEFAULT 0,
    PaymentID INT DEFAULT NULL,
    TotalQuantity INT NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Rounding DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SaleReturnRemarks VARCHAR(1000) DEFAULT NULL,
    SaleReturnDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblSaleReturnDetail (
    SaleReturnDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    SaleReturnID INT NOT NULL,
    InvoiceID INT DEFAULT NULL,
    ProductBarcode VARCHAR(50) DEFAULT NULL,
    ProductID INT DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    InvoiceQuantity INT NOT NULL DEFAULT 0,
    ProductQuantity INT NOT NULL DEFAULT 0,
    ProductCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductTaxableValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductCGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductCGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductIGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductIGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblSaleReturnDetail_Parent (SaleReturnID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblChallanReturn (
    ChallanReturnID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    CustomerID INT DEFAULT NULL,
    ChallanReturnNo VARCHAR(50) DEFAULT NULL,
    ChallanReturnDate DATE DEFAULT NULL,
    ChallanReturnBy VARCHAR(100) DEFAULT NULL,
    Broker INT DEFAULT NULL,
    DebitNoteNo VARCHAR(50) DEFAULT NULL,
    DebitNoteDate DATE DEFAULT NULL,
    TotalQuantity INT NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Rounding DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChallanReturnRemarks VARCHAR(1000) DEFAULT NULL,
    ChallanReturnDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblChallanReturnDetail (
    ChallanReturnDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ChallanReturnID INT NOT NULL,
    ChallanNo INT DEFAULT NULL,
    ProductID INT DEFAULT NULL,
    ProductBarcode VARCHAR(50) DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    ProductQuantity INT NOT NULL DEFAULT 0,
    ProductCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductTaxableValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductCGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductCGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductSGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductIGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductIGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ProductTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblChallanReturnDetail_Parent (ChallanReturnID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblPayment (
    PaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    CustomerID INT DEFAULT NULL,
    PaymentNo VARCHAR(50) DEFAULT NULL,
    PaymentDate DATE DEFAULT NULL,
    GrossTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
    Cash DECIMAL(18,2) NOT NULL DEFAULT 0,
    Cheque DECIMAL(18,2) NOT NULL DEFAULT 0,
    GoodsReturn DECIMAL(18,2) NOT NULL DEFAULT 0,
    Discount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Balance DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChequeNo VARCHAR(50) DEFAULT NULL,
    ChequeDate DATE DEFAULT NULL,
    BankID INT DEFAULT NULL,
    BankBranch VARCHAR(100) DEFAULT NULL,
    Notes VARCHAR(1000) DEFAULT NULL,
    PaymentDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblPaymentDetail (
    PaymentDetailID INT NOT NULL PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    InvoiceID INT DEFAULT NULL,
    PaymentID INT NOT NULL,
    PaymentAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PaymentDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PaymentBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblPaymentDetail_Parent (PaymentID),
    KEY IX_tblPaymentDetail_Invoice (InvoiceID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblTransport (
    TransportID INT NOT NULL PRIMARY KEY,
    TransportCompanyID INT DEFAULT NULL,
    TransportCustomerID INT DEFAULT NULL,
    TransportDocNo VARCHAR(50) DEFAULT NULL,
    TransportDocDate DATE DEFAULT NULL,
    TransportParcelCount INT NOT NULL DEFAULT 0,
    TransportTransporterID INT DEFAULT NULL,
    TransportLRNo VARCHAR(50) DEFAULT NULL,
    TransportLRDate DATE DEFAULT NULL,
    TransportCourierNo VARCHAR(50) DEFAULT NULL,
    TransportCourierDate DATE DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Purchases (finished goods)
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblPurchase (
    PurchaseID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    SupplierID INT DEFAULT NULL,
    PurchaseNumber VARCHAR(50) DEFAULT NULL,
    PurchaseBillNo VARCHAR(50) DEFAULT NULL,
    PurchaseDate DATE DEFAULT NULL,
    ValuedBy INT DEFAULT NULL,
    DiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    TotalQuantity INT NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblPurchaseDetail (
    PurchaseDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PurchaseID INT NOT NULL,
    ProductID INT DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    PurchaseQuantity INT NOT NULL DEFAULT 0,
    PurchaseCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseTaxableValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseGrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseCGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseCGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseSGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseSGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseIGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseIGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseNetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblPurchaseDetail_Parent (PurchaseID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblPurchaseReturn (
    PurchaseReturnID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    SupplierID INT DEFAULT NULL,
    PurchaseReturnNumber VARCHAR(50) DEFAULT NULL,
    PurchaseReturnDate DATE DEFAULT NULL,
    TotalQuantity INT NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseReturnDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblPurchaseReturnDetail (
    PurchaseReturnDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    PurchaseReturnID INT NOT NULL,
    PurchaseID INT DEFAULT NULL,
    ProductID INT DEFAULT NULL,
    ProductLength VARCHAR(50) DEFAULT NULL,
    ProductColorID INT DEFAULT NULL,
    PurchaseReturnQuantity INT NOT NULL DEFAULT 0,
    PurchaseReturnCostPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseReturnSalePrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    PurchaseReturnMRP DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblPurchaseReturnDetail_Parent (PurchaseReturnID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Expenses
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblExpense (
    ExpenseID INT NOT NULL PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    SupplierID INT DEFAULT NULL,
    InvoiceNumber VARCHAR(50) DEFAULT NULL,
    InvoiceDate DATE DEFAULT NULL,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TDSPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    TDSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Rounding DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Notes VARCHAR(1000) DEFAULT NULL,
    PaymentFlag TINYINT(1) NOT NULL DEFAULT 0,
    PaymentID INT DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblExpenseDetail (
    ExpenseDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ExpenseID INT NOT NULL,
    Particulars VARCHAR(500) DEFAULT NULL,
    HSN VARCHAR(20) DEFAULT NULL,
    Qty DECIMAL(18,3) NOT NULL DEFAULT 0,
    Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
    GrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblExpenseDetail_Parent (ExpenseID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblExpensePayment (
    ExpensePaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    SupplierID INT DEFAULT NULL,
    PaymentNo VARCHAR(50) DEFAULT NULL,
    PaymentDate DATE DEFAULT NULL,
    GrossTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
    Cash DECIMAL(18,2) NOT NULL DEFAULT 0,
    Cheque DECIMAL(18,2) NOT NULL DEFAULT 0,
    GoodsReturn DECIMAL(18,2) NOT NULL DEFAULT 0,
    Discount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Balance DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChequeNo VARCHAR(50) DEFAULT NULL,
    ChequeDate DATE DEFAULT NULL,
    BankID INT DEFAULT NULL,
    BankBranch VARCHAR(100) DEFAULT NULL,
    Notes VARCHAR(1000) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblExpensePaymentDetail (
    ExpensePaymentDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    ExpenseID INT DEFAULT NULL,
    ExpensePaymentID INT NOT NULL,
    PaymentAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PaymentDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PaymentBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblExpensePaymentDetail_Parent (ExpensePaymentID),
    KEY IX_tblExpensePaymentDetail_Expense (ExpenseID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------------
-- Raw material
-- ---------------------------------------------------------------------------------------------

CREATE TABLE tblRawMaterialGroup (
    RawMaterialGroupID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RawMaterialGroupName VARCHAR(100) DEFAULT NULL,
    RawMaterialGroupDescription VARCHAR(250) DEFAULT NULL,
    RawMaterialGroupActive TINYINT(1) NOT NULL DEFAULT 0,
    RawMaterialGroupDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRawMaterialType (
    RawMaterialTypeID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RawMaterialTypeName VARCHAR(100) DEFAULT NULL,
    RawMaterialTypeDescription VARCHAR(250) DEFAULT NULL,
    RawMaterialTypeGroupID INT DEFAULT NULL,
    RawMaterialTypeActive TINYINT(1) NOT NULL DEFAULT 0,
    RawMaterialTypeDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRawMaterial (
    RawMaterialID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RawMaterialName VARCHAR(100) DEFAULT NULL,
    RawMaterialDescription VARCHAR(250) DEFAULT NULL,
    RawMaterialGroupID INT DEFAULT NULL,
    RawMaterialMeasureUnit VARCHAR(50) DEFAULT NULL,
    RawMaterialWidth VARCHAR(50) DEFAULT NULL,
    RawMaterialTypeID INT DEFAULT NULL,
    RawMaterialHSN VARCHAR(20) DEFAULT NULL,
    RawMaterialActive TINYINT(1) NOT NULL DEFAULT 0,
    RawMaterialDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRMProcess (
    RMProcessID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RMProcessName VARCHAR(100) DEFAULT NULL,
    RMProcessDescription VARCHAR(250) DEFAULT NULL,
    RMProcessActive TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRMPurchase (
    RMPurchaseID INT NOT NULL PRIMARY KEY,
    RMCompanyID INT DEFAULT NULL,
    RMPurchaseSupplierID INT DEFAULT NULL,
    RMPurchaseBillNo VARCHAR(50) DEFAULT NULL,
    RMPurchaseBillDate DATE DEFAULT NULL,
    RMPurchaseCreditDays INT NOT NULL DEFAULT 0,
    RMPurchaseGrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseTaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseCGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseSGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseIGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseRoundOff DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseBillAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDamage DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseNetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseNotes VARCHAR(1000) DEFAULT NULL,
    RMPurchaseVoucherID INT DEFAULT NULL,
    PaymentFlag TINYINT(1) NOT NULL DEFAULT 0,
    RMPurchaseDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRMPurchaseDetail (
    RMPurchaseDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RMPurchaseID INT NOT NULL,
    RMPurchaseDetailRawMaterialID INT DEFAULT NULL,
    RMPurchaseDetailHSN VARCHAR(20) DEFAULT NULL,
    RMPurchaseDetailWidth VARCHAR(50) DEFAULT NULL,
    RMPurchaseDetailQtyPerUnit DECIMAL(18,3) NOT NULL DEFAULT 0,
    RMPurchaseDetailTotalQty DECIMAL(18,3) NOT NULL DEFAULT 0,
    RMPurchaseDetailTotalUnits DECIMAL(18,3) NOT NULL DEFAULT 0,
    RMPurchaseDetailRatePer DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailDiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailTaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailCGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailCGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailSGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailSGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailIGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailIGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseDetailImage VARCHAR(1000) DEFAULT NULL,
    KEY IX_tblRMPurchaseDetail_Parent (RMPurchaseID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRMPurchaseReturn (
    RMPurchaseReturnID INT NOT NULL PRIMARY KEY,
    RMPurchaseReturnCompanyID INT DEFAULT NULL,
    RMPurchaseReturnSupplierID INT DEFAULT NULL,
    RMPurchaseID INT DEFAULT NULL,
    RMPurchaseReturnNo VARCHAR(50) DEFAULT NULL,
    RMPurchaseReturnDate DATE DEFAULT NULL,
    RMPurchaseReturnTransporterID INT DEFAULT NULL,
    RMPurchaseReturnLRNo VARCHAR(50) DEFAULT NULL,
    RMPurchaseReturnLRDate DATE DEFAULT NULL,
    RMPurchaseReturnCreditNoteNo VARCHAR(50) DEFAULT NULL,
    RMPurchaseReturnCreditNoteDate DATE DEFAULT NULL,
    RMPurchaseReturnGrossAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnCGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnSGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnIGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnRoundOff DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnTransportChgs DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnNetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnNotes VARCHAR(1000) DEFAULT NULL,
    PaymentFlag TINYINT(1) NOT NULL DEFAULT 0,
    PaymentID INT DEFAULT NULL,
    RMPurchaseReturnDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRMPurchaseReturnDetail (
    RMPurchaseReturnDetailID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    RMPurchaseReturnID INT NOT NULL,
    RMPurchaseID INT DEFAULT NULL,
    RMPurchaseReturnDetailRawMaterialID INT DEFAULT NULL,
    RMPurchaseReturnDetailHSN VARCHAR(20) DEFAULT NULL,
    RMPurchaseReturnDetailWidth VARCHAR(50) DEFAULT NULL,
    RMPurchaseReturnDetailQtyPerUnit DECIMAL(18,3) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailTotalUnits DECIMAL(18,3) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailTotalQty DECIMAL(18,3) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailTotalPurchaseQty DECIMAL(18,3) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailRatePer DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailDiscountPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailDiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailTaxableValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailPrice DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailCGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailCGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailSGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailSGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailIGSTPercent DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailIGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RMPurchaseReturnDetailTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblRMPurchaseReturnDetail_Parent (RMPurchaseReturnID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRMPayment (
    RMPaymentID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    SupplierID INT DEFAULT NULL,
    PaymentNo VARCHAR(50) DEFAULT NULL,
    PaymentDate DATE DEFAULT NULL,
    GrossTotal DECIMAL(18,2) NOT NULL DEFAULT 0,
    Cash DECIMAL(18,2) NOT NULL DEFAULT 0,
    Cheque DECIMAL(18,2) NOT NULL DEFAULT 0,
    GoodsReturn DECIMAL(18,2) NOT NULL DEFAULT 0,
    Discount DECIMAL(18,2) NOT NULL DEFAULT 0,
    Balance DECIMAL(18,2) NOT NULL DEFAULT 0,
    ChequeNo VARCHAR(50) DEFAULT NULL,
    ChequeDate DATE DEFAULT NULL,
    BankID INT DEFAULT NULL,
    BankBranch VARCHAR(100) DEFAULT NULL,
    Notes VARCHAR(1000) DEFAULT NULL,
    RMPaymentDeleted TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE tblRMPaymentDetail (
    RMPaymentDetailID INT NOT NULL PRIMARY KEY,
    CompanyID INT DEFAULT NULL,
    RMPurchaseID INT DEFAULT NULL,
    PaymentID INT NOT NULL,
    PaymentAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PaymentDiscount DECIMAL(18,2) NOT NULL DEFAULT 0,
    PaymentBalance DECIMAL(18,2) NOT NULL DEFAULT 0,
    KEY IX_tblRMPaymentDetail_Parent (PaymentID),
    KEY IX_tblRMPaymentDetail_RMPurchase (RMPurchaseID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
