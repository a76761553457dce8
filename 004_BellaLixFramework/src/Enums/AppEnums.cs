/*
 * Declares the enums the framework shares: control kinds, data edit modes, database and customer
 * choices, report output targets and report types, module names, barcode row policies and screens
 * opened by name. Strings turned into these through GlobalClass.ParseEnum are matched against
 * member names, so renaming a member changes which strings parse. Underlying numbers follow
 * declaration order from 0, so inserting a member shifts the number of every member after it.
 */
using BellaLix.Framework.DTO;
using System.ComponentModel;

namespace BellaLix.Framework.Enums
{
    public enum ControlType { RadTextBox, RadDateTimePicker, RadDropDownList }

    /// <summary>
    /// Default is declared first and so has the value 0, which is what an unset field of this type
    /// holds.
    /// </summary>
    public enum DataEditMode { Default, Add, Edit, Save, Delete, Search, Cancel }

    public enum DatabaseName { BellaLix, BellaLixAA, BellaLixFT, BellaLixGA, BellaLixBSF, BellaLixPE, BellaLixSC, ObleNix, ALBETIX, CalvevoSarees }

    public enum Customer { ObnovoApparels, MelrotroApparels, FenleNias, MelneVex, SelvedorClothing, ElneMex, SyraVex, MiroTra, FentaTix, TalreTia }

    public enum ReportOutputType { Email, Window }

    /// <summary>
    /// Inserting a report in the middle renumbers the members that follow it, so any stored numeric
    /// value would then name a different report.
    /// </summary>
    public enum ReportType
    {
        AgentCommissionReport
        ,AgentCommissionEstimateReport
        , BarcodeSticker
        , ChallanReport
        , ChallanReturnReport, ChequeReport, ClosingStockReport, ContactListReport, CreditNoteReport, DebitNoteReport, EnvelopeReport
        , HSNCodeSummaryReport
        , LedgerReport
        , InvoiceReportGST
        , MailingLabelReport
        , OrderBookReport, OrderSummaryProduct
        , OutStandingReport, OutstandingExpenseSummaryReport, OutstandingPurchaseSummaryReport, OutstandingSummaryReport
        , PartywiseChallan, PaymentSummaryReport, PurchaseOrderReport, PurchaseTaxReport
        , ReceiptSummaryReport
        , SaleSummaryReport
        , ProductBrochureReport
        , SaleAnalysisReport
    }

    /// <summary>
    /// Each Description text is identical to its member name, so code that reads the attribute and
    /// code that calls ToString get the same string; a new member needs a matching Description to
    /// keep that true.
    /// </summary>
    public enum ModuleName
    {
        [Description("Barcode")]
        Barcode
        ,[Description("Challan")]
        Challan
        ,[Description("ChallanReturn")]
        ChallanReturn
        ,[Description("Color")]
        Color
        ,[Description("Contact")]
        Contact
        ,[Description("Expense")]
        Expense
        ,[Description("ExpensePayment")]
        ExpensePayment
        ,[Description("ExpensePaymentDetail")]
        ExpensePaymentDetail
        ,[Description("Invoice")]
        Invoice
        ,[Description("ItemGroup")]
        ItemGroup
        ,[Description("OrderBook")]
        OrderBook
        ,[Description("Payment")]
        Payment
        ,[Description("PaymentDetail")]
        PaymentDetail
        ,[Description("Product")]
        Product
        ,[Description("ProductCategory")]
        ProductCategory
        ,[Description("ProductColor")]
        ProductColor
        ,[Description("Purchase")]
        Purchase
        ,[Description("RMPayment")]
        RMPayment
        ,[Description("RMPaymentDetail")]
        RMPaymentDetail
        ,[Description("RMPurchase")]
        RMPurchase
        ,[Description("RMPurchaseReturn")]
        RMPurchaseReturn
        ,[Description("SaleReturn")]
        SaleReturn
        ,[Description("Transport")]
        Transport
        ,[Description("VatInvoice")]
        VatInvoice

    }
    /// <summary>
    /// ParseEnum ignores case but not spelling, so a string must read AllwaysAddNew exactly as
    /// written here to parse.
    /// </summary>
    public enum BarcodeRowAddType
    {
        AllwaysAddNew
        , UpdateAny
        , UpdateLast
    }

    /// <summary>
    /// Screens opened by name through the form controller.
    /// </summary>
    public enum FormView { ucReportViewer, ucRMPurchaseReturnSearch }
}
