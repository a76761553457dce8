-- What a new BellaLix install needs: reference lookups, required-field settings, places, a company,
-- the administrator, the menu with its permissions, the UI control and report registries and the
-- sequence rows. Load after schema.sql.

-- ---------------------------------------------------------------------------------------------
-- References. Parents have ParentReferenceID 0; GetReferenceIdByName finds a child by
-- ReferenceName, and lists show ReferenceLabel.
-- ---------------------------------------------------------------------------------------------
INSERT INTO tblReference (ReferenceID, ParentReferenceID, ReferenceName, ReferenceLabel, ReferenceActive) VALUES
(1, 0, 'ContactType', 'Contact Type', 1),
(2, 1, 'ContactTypeAdmin', 'Admin', 1),
(3, 1, 'ContactTypeCustomer', 'Customer', 1),
(4, 1, 'ContactTypeSupplier', 'Supplier', 1),
(5, 1, 'ContactTypeAgent', 'Agent', 1),
(6, 1, 'ContactTypeTransporter', 'Transporter', 1),
(7, 1, 'ContactTypeLabour', 'Labour', 1),
(8, 1, 'ContactTypeProfessional', 'Professional', 1),
(10, 0, 'TransportType', 'Transport Type', 1),
(11, 10, 'TransportTypeTransport', 'Transport', 1),
(12, 10, 'TransportTypeCourier', 'Courier', 1),
(13, 10, 'TransportTypeByHand', 'By Hand', 1),
(20, 0, 'TaxType', 'Tax Type', 1),
(21, 20, 'TaxTypeLocal', 'Local', 1),
(22, 20, 'TaxTypeCentral', 'Central', 1),
(23, 20, 'TaxTypeInterState', 'Inter State', 1),
(25, 0, 'CustomerType', 'Customer Type', 1),
(26, 25, 'CustomerTypeLocal', 'Local', 1),
(27, 25, 'CustomerTypeInterState', 'Inter State', 1),
(30, 0, 'LocationType', 'Location Type', 1),
(31, 30, 'LocationTypeCountry', 'Country', 1),
(32, 30, 'LocationTypeState', 'State', 1),
(33, 30, 'LocationTypeCity', 'City', 1),
(35, 0, 'ProductType', 'Product Type', 1),
(36, 35, 'ProductTypeProduct', 'Product', 1),
(37, 35, 'ProductTypeMasterPart', 'Master Part', 1),
(40, 0, 'CalculationOn', 'Calculation On', 1),
(41, 40, 'CalculationOnUnits', 'Units', 1),
(42, 40, 'CalculationOnTotalQty', 'Total Quantity', 1),
(45, 0, 'AddressType', 'Address Type', 1),
(46, 45, 'AddressTypeBilling', 'Billing', 1),
(47, 45, 'AddressTypeShipping', 'Shipping', 1),
(50, 0, 'AgentType', 'Agent Type', 1),
(51, 50, 'AgentTypeBroker', 'Broker', 1),
(52, 50, 'AgentTypeSalesman', 'Salesman', 1);

-- Required fields per module (GetReferenceFieldsByParentName): the parent is the module name, each
-- child the name and type of a control on that module's screen.
INSERT INTO tblReference (ReferenceID, ParentReferenceID, ReferenceName, ReferenceLabel, ReferenceType, ReferenceRequired, ReferenceActive) VALUES
(100, 0, 'Challan', 'Challan', NULL, 0, 1),
(101, 100, 'cmbCustomer', 'Customer', 'RadDropDownList', 1, 1),
(102, 100, 'dtpChallanDate', 'Challan Date', 'RadDateTimePicker', 1, 1),
(103, 100, 'txtChallanNumber', 'Challan Number', 'RadTextBox', 0, 1),
(104, 100, 'txtPreparedBy', 'Prepared By', 'RadTextBox', 0, 1),
(105, 100, 'txtDeliveredAt', 'Delivered At', 'RadTextBox', 0, 1),
(106, 100, 'cmbTransportType', 'Transport Type', 'RadDropDownList', 0, 1),
(107, 100, 'cmbTransporter', 'Transporter', 'RadDropDownList', 0, 1),
(108, 100, 'txtLRNo', 'LR Number', 'RadTextBox', 0, 1),
(109, 100, 'dtpLRDate', 'LR Date', 'RadDateTimePicker', 0, 1),
(110, 100, 'cmbBroker', 'Broker', 'RadDropDownList', 0, 1),
(120, 0, 'Purchase', 'Purchase', NULL, 0, 1),
(121, 120, 'cmbSupplier', 'Supplier', 'RadDropDownList', 1, 1),
(122, 120, 'dtpPurchaseDate', 'Purchase Date', 'RadDateTimePicker', 1, 1),
(123, 120, 'txtPurchaseBillNo', 'Bill Number', 'RadTextBox', 0, 1),
(124, 120, 'txtPurchaseNumber', 'Purchase Number', 'RadTextBox', 0, 1),
(125, 120, 'txtDiscountPercent', 'Discount Percent', 'RadSpinEditor', 0, 1),
(140, 0, 'Product', 'Product', NULL, 0, 1),
(141, 140, 'txtProductNumber', 'Product Number', 'RadTextBox', 1, 1),
(142, 140, 'txtProductName', 'Product Name', 'RadTextBox', 0, 1),
(143, 140, 'txtProductDescription', 'Product Description', 'RadTextBox', 0, 1),
(144, 140, 'cmbProductBrand', 'Brand', 'RadDropDownList', 0, 1),
(145, 140, 'cmbItemGroup', 'Item Group', 'RadDropDownList', 0, 1),
(146, 140, 'cmbItemCategory', 'Category', 'RadDropDownList', 0, 1),
(160, 0, 'Item', 'Item', NULL, 0, 1),
(161, 160, 'txtProductNumber', 'Product Number', 'RadTextBox', 1, 1),
(162, 160, 'txtProductName', 'Product Name', 'RadTextBox', 0, 1),
(163, 160, 'txtProductDescription', 'Product Description', 'RadTextBox', 0, 1),
(164, 160, 'cmbProductBrand', 'Brand', 'RadDropDownList', 0, 1),
(165, 160, 'cmbItemGroup', 'Item Group', 'RadDropDownList', 0, 1),
(166, 160, 'cmbItemCategory', 'Category', 'RadDropDownList', 0, 1),
(167, 160, 'cmbProductType', 'Product Type', 'RadDropDownList', 0, 1),
(168, 160, 'txtProductModel', 'Model', 'RadTextBox', 0, 1),
(180, 0, 'Registration', 'Registration', NULL, 0, 1),
(181, 180, 'cmbContactType', 'Contact Type', 'RadDropDownList', 1, 1),
(182, 180, 'txtCompanyName', 'Company Name', 'RadTextBox', 0, 1),
(183, 180, 'txtFirstName', 'First Name', 'RadTextBox', 0, 1),
(184, 180, 'txtLastName', 'Last Name', 'RadTextBox', 0, 1),
(185, 180, 'txtShortName', 'Short Name', 'RadTextBox', 0, 1),
(186, 180, 'txtEmail', 'Email', 'RadTextBox', 0, 1),
(187, 180, 'txtPhoneMobile1', 'Mobile', 'RadTextBox', 0, 1),
(188, 180, 'txtPAN', 'PAN', 'RadTextBox', 0, 1),
(189, 180, 'txtCreditDays', 'Credit Days', 'RadSpinEditor', 0, 1),
(200, 0, 'Contact', 'Contact', NULL, 0, 1),
(201, 200, 'cmbContactType', 'Contact Type', 'RadDropDownList', 1, 1),
(202, 200, 'txtCompanyName', 'Company Name', 'RadTextBox', 0, 1),
(203, 200, 'txtFirstName', 'First Name', 'RadTextBox', 0, 1),
(204, 200, 'txtLastName', 'Last Name', 'RadTextBox', 0, 1),
(205, 200, 'txtShortName', 'Short Name', 'RadTextBox', 0, 1),
(206, 200, 'txtEmail', 'Email', 'RadTextBox', 0, 1),
(207, 200, 'txtPhoneMobile1', 'Mobile', 'RadTextBox', 0, 1),
(208, 200, 'txtPAN', 'PAN', 'RadTextBox', 0, 1),
(209, 200, 'txtCreditDays', 'Credit Days', 'RadSpinEditor', 0, 1),
(220, 0, 'Invoice', 'Invoice', NULL, 0, 1),
(221, 220, 'cmbCustomer', 'Customer', 'RadDropDownList', 1, 1),
(222, 220, 'dtpInvoiceDate', 'Invoice Date', 'RadDateTimePicker', 1, 1),
(223, 220, 'txtPreparedBy', 'Prepared By', 'RadTextBox', 0, 1),
(224, 220, 'txtDeliveredAt', 'Delivered At', 'RadTextBox', 0, 1),
(225, 220, 'cmbTransportType', 'Transport Type', 'RadDropDownList', 0, 1),
(226, 220, 'cmbTransporter', 'Transporter', 'RadDropDownList', 0, 1),
(227, 220, 'txtLRNo', 'LR Number', 'RadTextBox', 0, 1),
(228, 220, 'dtpLRDate', 'LR Date', 'RadDateTimePicker', 0, 1),
(229, 220, 'txtEWayBillNo', 'E-Way Bill Number', 'RadTextBox', 0, 1),
(230, 220, 'dtpEWayBillDate', 'E-Way Bill Date', 'RadDateTimePicker', 0, 1),
(231, 220, 'txtPOBillNo', 'PO Bill Number', 'RadTextBox', 0, 1),
(232, 220, 'dtpPOBillDate', 'PO Bill Date', 'RadDateTimePicker', 0, 1),
(233, 220, 'cmbBroker', 'Agent', 'RadDropDownList', 0, 1);

-- ---------------------------------------------------------------------------------------------
-- Places: India (ID 1) with states (LocationTypeState = 32) and their cities (LocationTypeCity = 33).
-- ---------------------------------------------------------------------------------------------
INSERT INTO tblGeoLocation (GeoLocationID, GeoLocationParentID, GeoLocationDescription, GeoLocationType, GeoLocationActive) VALUES
(1, 0, 'India', 31, 1),
(2, 1, 'Maharashtra', 32, 1),
(3, 1, 'Gujarat', 32, 1),
(4, 1, 'Tamil Nadu', 32, 1),
(5, 2, 'Mumbai', 33, 1),
(6, 2, 'Pune', 33, 1),
(7, 3, 'Ahmedabad', 33, 1),
(8, 3, 'Surat', 33, 1),
(9, 4, 'Chennai', 33, 1),
(10, 4, 'Coimbatore', 33, 1);

-- ---------------------------------------------------------------------------------------------
-- Company and administrator. The password is Cryptography.Encrypt("admin").
-- ---------------------------------------------------------------------------------------------
INSERT INTO tblCompany (CompanyID, CompanyName, CompanyShortName, CompanyFirstName, CompanyLastName, CompanyEmail,
    CompanyAddress1, CompanyAddress2, CompanyCity, CompanyState, CompanyZip, CompanyOfficePhone1, CompanyGSTIN) VALUES
(1, 'BellaLix Garments', 'BellaLix', 'System', 'Administrator', 'accounts@bellalix.example',
    '12 Textile Market', 'Ring Road', 'Surat', 'Gujarat', '395002', '0261-2345678', '24AAAAA0000A1Z5');

INSERT INTO tblContact (ContactID, ContactFirstName, ContactLastName, ContactUsername, ContactPassword, ContactCode,
    ContactType, ContactGroup, ContactActive) VALUES
(1, 'System', 'Administrator', 'admin', 'm0ZgGDvECI9OSKCFnqQG/w==', '', 2, 0, 1);

-- ---------------------------------------------------------------------------------------------
-- Menu: top-level entries (MenuParentID 0) and their screens; MenuLabel '-' is a separator.
-- MenuNavigationForm names a tblUIControl row.
-- ---------------------------------------------------------------------------------------------
INSERT INTO tblMenu (MenuID, MenuName, MenuLabel, MenuParentID, MenuNavigationForm, MenuNavigationFormTitle, MenuIsActive, MenuDescription, MenuOrder) VALUES
(1, 'mnuMasters', 'Masters', 0, NULL, NULL, 1, 'Masters', 1),
(2, 'mnuContacts', 'Contacts', 0, NULL, NULL, 1, 'Contacts', 2),
(3, 'mnuProducts', 'Products', 0, NULL, NULL, 1, 'Products', 3),
(4, 'mnuSales', 'Sales', 0, NULL, NULL, 1, 'Sales', 4),
(5, 'mnuPurchases', 'Purchases', 0, NULL, NULL, 1, 'Purchases', 5),
(6, 'mnuRawMaterial', 'Raw Material', 0, NULL, NULL, 1, 'Raw Material', 6),
(7, 'mnuExpenses', 'Expenses', 0, NULL, NULL, 1, 'Expenses', 7),
(8, 'mnuTools', 'Tools', 0, NULL, NULL, 1, 'Tools', 8),
(9, 'mnuWindows', 'Windows', 0, NULL, NULL, 1, 'Open windows', 9),

(10, 'mnuCompany', 'Company', 1, 'ucCompany', 'Company', 1, 'Choose the company to work in', 1),
(11, 'mnuMastersSeparator1', '-', 1, NULL, NULL, 1, NULL, 2),
(12, 'mnuBank', 'Banks', 1, 'ucBankList', 'Banks', 1, 'Banks', 3),
(13, 'mnuBrand', 'Brands', 1, 'ucBrand', 'Brands', 1, 'Brands', 4),
(14, 'mnuColor', 'Colours', 1, 'ucColor', 'Colours', 1, 'Colours', 5),
(15, 'mnuSize', 'Sizes', 1, 'ucSize', 'Sizes', 1, 'Size sets', 6),
(16, 'mnuItemGroup', 'Item Groups', 1, 'ucItemGroup', 'Item Groups', 1, 'Item groups', 7),
(17, 'mnuProductCategory', 'Product Categories', 1, 'ucProductCategory', 'Product Categories', 1, 'Product categories', 8),
(18, 'mnuTax', 'Taxes', 1, 'ucTaxList', 'Taxes', 1, 'GST rates', 9),
(19, 'mnuGeoLocation', 'States and Cities', 1, 'GeoLocationControl', 'States and Cities', 1, 'States and cities', 10),

(20, 'mnuContact', 'Contact', 2, 'ucContact', 'Contact', 1, 'Add or edit a contact', 1),
(21, 'mnuContactSearch', 'Search Contacts', 2, 'ucContactSelect', 'Search Contacts', 1, 'Search contacts', 2),

(25, 'mnuProduct', 'Product', 3, 'ucProductAddEdit', 'Product', 1, 'Add or edit a product', 1),
(26, 'mnuProductSearch', 'Search Products', 3, 'ucProductSelect', 'Search Products', 1, 'Search products', 2),
(27, 'mnuProductsSeparator1', '-', 3, NULL, NULL, 1, NULL, 3),
(28, 'mnuCurrentStock', 'Current Stock', 3, 'ucCurrentStock', 'Current Stock', 1, 'Current stock', 4),
(29, 'mnuBarcodeSticker', 'Barcode Stickers', 3, 'ucBarcodeSticker', 'Barcode Stickers', 1, 'Print barcode stickers', 5),

(30, 'mnuOrderBook', 'Order Book', 4, 'ucOrderBook', 'Order Book', 1, 'Customer orders', 1),
(31, 'mnuOrderBookSearch', 'Search Orders', 4, 'ucOrderBookSearch', 'Search Orders', 1, 'Search orders', 2),
(32, 'mnuSalesSeparator1', '-', 4, NULL, NULL, 1, NULL, 3),
(33, 'mnuChallan', 'Challan', 4, 'ucChallan', 'Challan', 1, 'Delivery challans', 4),
(34, 'mnuChallanSearch', 'Search Challans', 4, 'ucChallanSearch', 'Search Challans', 1, 'Search challans', 5),
(35, 'mnuChallanReturnList', 'Challan Returns', 4, 'ucChallanReturnList', 'Challan Returns', 1, 'Challan returns', 6),
(36, 'mnuSalesSeparator2', '-', 4, NULL, NULL, 1, NULL, 7),
(37, 'mnuInvoice', 'Invoice', 4, 'ucInvoice', 'Invoice', 1, 'Invoices', 8),
(38, 'mnuInvoiceSearch', 'Search Invoices', 4, 'ucInvoiceSearch', 'Search Invoices', 1, 'Search invoices', 9),
(39, 'mnuSaleReturnList', 'Sale Returns', 4, 'ucSaleReturnList', 'Sale Returns', 1, 'Sale returns', 10),
(40, 'mnuSalesSeparator3', '-', 4, NULL, NULL, 1, NULL, 11),
(41, 'mnuPayment', 'Receive Payment', 4, 'ucPaymentDetails', 'Receive Payment', 1, 'Customer payments', 12),
(42, 'mnuPaymentSearch', 'Search Payments', 4, 'ucPaymentSearch', 'Search Payments', 1, 'Search customer payments', 13),
(43, 'mnuSalesSeparator4', '-', 4, NULL, NULL, 1, NULL, 14),
(44, 'mnuTransport', 'Transport', 4, 'ucTransport', 'Transport', 1, 'Dispatch entries', 15),
(45, 'mnuTransportList', 'Search Transport', 4, 'ucTransportList', 'Search Transport', 1, 'Search dispatch entries', 16),

(50, 'mnuPurchase', 'Purchase', 5, 'ucPurchase', 'Purchase', 1, 'Purchases', 1),
(51, 'mnuPurchaseSearch', 'Search Purchases', 5, 'ucPurchaseSearch', 'Search Purchases', 1, 'Search purchases', 2),
(52, 'mnuPurchasesSeparator1', '-', 5, NULL, NULL, 1, NULL, 3),
(53, 'mnuPurchaseReturn', 'Purchase Return', 5, 'ucPurchaseReturn', 'Purchase Return', 1, 'Purchase returns', 4),
(54, 'mnuPurchaseReturnSearch', 'Search Purchase Returns', 5, 'ucPurchaseReturnSearch', 'Search Purchase Returns', 1, 'Search purchase returns', 5),

(60, 'mnuRawMaterialGroup', 'Raw Material Groups', 6, 'ucRawMaterialGroup', 'Raw Material Groups', 1, 'Raw material groups', 1),
(61, 'mnuRawMaterialType', 'Raw Material Types', 6, 'ucRawMaterialType', 'Raw Material Types', 1, 'Raw material types', 2),
(62, 'mnuRawMaterials', 'Raw Materials', 6, 'ucRawMaterial', 'Raw Materials', 1, 'Raw materials', 3),
(63, 'mnuRMProcess', 'Processes', 6, 'ucRMProcess', 'Processes', 1, 'Raw material processes', 4),
(64, 'mnuRawMaterialSeparator1', '-', 6, NULL, NULL, 1, NULL, 5),
(65, 'mnuRMPurchase', 'RM Purchase', 6, 'ucRMPurchase', 'RM Purchase', 1, 'Raw material purchases', 6),
(66, 'mnuRMPurchaseSearch', 'Search RM Purchases', 6, 'ucRMPurchaseSearch', 'Search RM Purchases', 1, 'Search raw material purchases', 7),
(67, 'mnuRMPurchaseReturn', 'RM Purchase Return', 6, 'ucRMPurchaseReturn', 'RM Purchase Return', 1, 'Raw material purchase returns', 8),
(68, 'mnuRMPurchaseReturnSearch', 'Search RM Purchase Returns', 6, 'ucRMPurchaseReturnSearch', 'Search RM Purchase Returns', 1, 'Search raw material purchase returns', 9),
(69, 'mnuRMPayment', 'RM Payment', 6, 'ucRMPayment', 'RM Payment', 1, 'Supplier payments', 10),
(70, 'mnuRMPaymentSearch', 'Search RM Payments', 6, 'ucRMPaymentSearch', 'Search RM Payments', 1, 'Search supplier payments', 11),
(71, 'mnuRawMaterialSeparator2', '-', 6, NULL, NULL, 1, NULL, 12),
(72, 'mnuRMIssue', 'RM Issue', 6, 'ucRMIssue', 'RM Issue', 1, 'Issue raw material', 13),

(80, 'mnuExpense', 'Expense', 7, 'ucExpense', 'Expense', 1, 'Expense bills', 1),
(81, 'mnuExpenseSearch', 'Search Expenses', 7, 'ucExpenseSearch', 'Search Expenses', 1, 'Search expense bills', 2),
(82, 'mnuExpensesSeparator1', '-', 7, NULL, NULL, 1, NULL, 3),
(83, 'mnuExpensePayment', 'Expense Payment', 7, 'ucExpensePayment', 'Expense Payment', 1, 'Expense payments', 4),
(84, 'mnuExpensePaymentSearch', 'Search Expense Payments', 7, 'ucExpensePaymentSearch', 'Search Expense Payments', 1, 'Search expense payments', 5),

(90, 'mnuOSReminder', 'Notifications', 8, 'ucOSReminder', 'Notifications', 1, 'Overdue invoices and trending products', 1),
(92, 'mnuToolsSeparator1', '-', 8, NULL, NULL, 1, NULL, 3),
(93, 'mnuBackupDatabase', 'Backup Database', 8, 'ucBackupDatabase', 'Backup Database', 1, 'Back up the database', 4),
(94, 'mnuRestoreDatabase', 'Restore Database', 8, NULL, NULL, 1, 'Restore the database from a backup', 5);

-- Company 1 may use every menu; the administrator's contact type (ContactTypeAdmin = 2) may do
-- everything on every menu.
INSERT INTO tblCompanyPermission (CompanyID, MenuID, MenuPermission)
SELECT 1, MenuID, 1 FROM tblMenu ORDER BY MenuID;

INSERT INTO tblContactTypePermission (ContactTypeID, MenuID, `View`, `Add`, `Edit`, `Delete`, `Import`, `Export`)
SELECT 2, MenuID, 1, 1, 1, 1, 1, 1 FROM tblMenu ORDER BY MenuID;

-- ---------------------------------------------------------------------------------------------
-- UI control registry: the type is UIControlNamespace[.UIControlFolder].UIControlName in the
-- assembly named UIControlNamespace.
-- ---------------------------------------------------------------------------------------------
INSERT INTO tblUIControl (UIControlName, UIControlNamespace, UIControlFolder) VALUES
('ucBackupDatabase', 'BellaLix.UI.Controls', ''),
('ucBankList', 'BellaLix.UI.Controls', ''),
('ucBarcodeSticker', 'BellaLix.UI.Controls', ''),
('ucBrand', 'BellaLix.UI.Controls', ''),
('ucChallan', 'BellaLix.UI.Controls', ''),
('ucChallanSearch', 'BellaLix.UI.Controls', ''),
('ucColor', 'BellaLix.UI.Controls', ''),
('ucContact', 'BellaLix.UI.Controls', ''),
('ucContactSelect', 'BellaLix.UI.Controls', ''),
('ucCurrentStock', 'BellaLix.UI.Controls', ''),
('ucExpense', 'BellaLix.UI.Controls', ''),
('ucExpensePayment', 'BellaLix.UI.Controls', ''),
('ucExpensePaymentSearch', 'BellaLix.UI.Controls', ''),
('ucExpenseSearch', 'BellaLix.UI.Controls', ''),
('ucInvoice', 'BellaLix.UI.Controls', ''),
('ucInvoiceSearch', 'BellaLix.UI.Controls', ''),
('ucItemGroup', 'BellaLix.UI.Controls', ''),
('ucOSReminder', 'BellaLix.UI.Controls', ''),
('ucOrderBook', 'BellaLix.UI.Controls', ''),
('ucOrderBookSearch', 'BellaLix.UI.Controls', ''),
('ucPaymentDetails', 'BellaLix.UI.Controls', ''),
('ucPaymentSearch', 'BellaLix.UI.Controls', ''),
('ucProductAddEdit', 'BellaLix.UI.Controls', ''),
('ucProductCategory', 'BellaLix.UI.Controls', ''),
('ucProductSelect', 'BellaLix.UI.Controls', ''),
('ucPurchase', 'BellaLix.UI.Controls', ''),
('ucPurchaseReturn', 'BellaLix.UI.Controls', ''),
('ucPurchaseReturnSearch', 'BellaLix.UI.Controls', ''),
('ucPurchaseSearch', 'BellaLix.UI.Controls', ''),
('ucRMIssue', 'BellaLix.UI.Controls', ''),
('ucRMPayment', 'BellaLix.UI.Controls', ''),
('ucRMPaymentSearch', 'BellaLix.UI.Controls', ''),
('ucRMProcess', 'BellaLix.UI.Controls', ''),
('ucRMPurchase', 'BellaLix.UI.Controls', ''),
('ucRMPurchaseReturn', 'BellaLix.UI.Controls', ''),
('ucRMPurchaseReturnSearch', 'BellaLix.UI.Controls', ''),
('ucRMPurchaseSearch', 'BellaLix.UI.Controls', ''),
('ucRawMaterial', 'BellaLix.UI.Controls', ''),
('ucRawMaterialGroup', 'BellaLix.UI.Controls', ''),
('ucRawMaterialType', 'BellaLix.UI.Controls', ''),
('ucRequiredFields', 'BellaLix.UI.Controls', ''),
('ucSaleReturnList', 'BellaLix.UI.Controls', ''),
('ucSize', 'BellaLix.UI.Controls', ''),
('ucTaxList', 'BellaLix.UI.Controls', ''),
('ucTransport', 'BellaLix.UI.Controls', ''),
('ucChallanReturnList', 'BellaLix.UI.Controls', 'AddOn_FenleNia'),
('ucCompany', 'BellaLix.UI.Controls', ''),
('ucReportViewer', 'BellaLix.UI.Controls', ''),
('ucEmail', 'BellaLix.UI.Controls', ''),
('ucTransportList', 'BellaLix.UI.Controls', ''),
('GeoLocationControl', 'BellaLix.UI.Controls', '');

-- ---------------------------------------------------------------------------------------------
-- Report registry: one row per ReportType member.
-- ---------------------------------------------------------------------------------------------
INSERT INTO tblReport (ReportName, ReportNamespace, ReportFolder, ReportCustomer) VALUES
('AgentCommissionReport', 'BellaLix.Reports.Crystal', '', ''),
('AgentCommissionEstimateReport', 'BellaLix.Reports.Crystal', '', ''),
('BarcodeSticker', 'BellaLix.Reports.Crystal', '', ''),
('ChallanReport', 'BellaLix.Reports.Crystal', '', ''),
('ChallanReturnReport', 'BellaLix.Reports.Crystal', '', ''),
('ChequeReport', 'BellaLix.Reports.Crystal', '', ''),
('ClosingStockReport', 'BellaLix.Reports.Crystal', '', ''),
('ContactListReport', 'BellaLix.Reports.Crystal', '', ''),
('CreditNoteReport', 'BellaLix.Reports.Crystal', '', ''),
('DebitNoteReport', 'BellaLix.Reports.Crystal', '', ''),
('EnvelopeReport', 'BellaLix.Reports.Crystal', '', ''),
('HSNCodeSummaryReport', 'BellaLix.Reports.Crystal', '', ''),
('LedgerReport', 'BellaLix.Reports.Crystal', '', ''),
('InvoiceReportGST', 'BellaLix.Reports.Crystal', '', ''),
('MailingLabelReport', 'BellaLix.Reports.Crystal', '', ''),
('OrderBookReport', 'BellaLix.Reports.Crystal', '', ''),
('OrderSummaryProduct', 'BellaLix.Reports.Crystal', '', ''),
('OutStandingReport', 'BellaLix.Reports.Crystal', '', ''),
('OutstandingExpenseSummaryReport', 'BellaLix.Reports.Crystal', '', ''),
('OutstandingPurchaseSummaryReport', 'BellaLix.Reports.Crystal', '', ''),
('OutstandingSummaryReport', 'BellaLix.Reports.Crystal', '', ''),
('PartywiseChallan', 'BellaLix.Reports.Crystal', '', ''),
('PaymentSummaryReport', 'BellaLix.Reports.Crystal', '', ''),
('PurchaseOrderReport', 'BellaLix.Reports.Crystal', '', ''),
('PurchaseTaxReport', 'BellaLix.Reports.Crystal', '', ''),
('ReceiptSummaryReport', 'BellaLix.Reports.Crystal', '', ''),
('SaleSummaryReport', 'BellaLix.Reports.Crystal', '', ''),
('ProductBrochureReport', 'BellaLix.Reports.Crystal', '', ''),
('SaleAnalysisReport', 'BellaLix.Reports.Crystal', '', '');

-- ---------------------------------------------------------------------------------------------
-- Sequence rows for the modules whose keys or numbers come from GetNextSequenceID / No.
-- ---------------------------------------------------------------------------------------------
INSERT INTO tblSequence (SequenceModule, SequenceValue) VALUES
('Challan', 0),
('Color', 0),
('Expense', 0),
('ExpensePayment', 0),
('Invoice', 0),
('ItemGroup', 0),
('OrderBook', 0),
('Payment', 0),
('PaymentDetail', 0),
('ProductCategory', 0),
('ProductColor', 0),
('RMPayment', 0),
('RMPaymentDetail', 0),
('RMPurchase', 0),
('RMPurchaseReturn', 0),
('Transport', 0);
