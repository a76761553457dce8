/*
 * Loads a Tally XML export and turns each voucher typed Purchase into one RMPurchase, in document
 * order. Header fields come from the voucher's direct children through Text, which gives a trimmed
 * value or an empty string and never null. One pass over the ledger lists fills the party name,
 * bill amount and tax totals; the inventory lists then give the gross amount, and the taxable and
 * net amounts are copied from gross and bill.
 */
using BellaLix.Business.Models;
using BellaLix.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace BellaLix.Tally
{
    /// <summary>
    /// Reads the purchase vouchers of a Tally XML export into raw-material purchase bills. The
    /// supplier is the voucher's party ledger, named in RMSupplierName; the caller matches it to a
    /// contact. The bill amount is the party ledger's amount, the gross amount the sum of the
    /// inventory entries, and the tax the ledgers whose names hold CGST, SGST or IGST.
    /// </summary>
    public class TallyPurchase
    {
        public List<RMPurchase> ImportPurchase(string xmlFile)
        {
            List<RMPurchase> purchaseList = new List<RMPurchase>();
            XDocument document = XDocument.Load(xmlFile);
            foreach (XElement voucher in document.Descendants("VOUCHER"))
            {
                // The VCHTYPE attribute is preferred to the VOUCHERTYPENAME element; with neither,
                // the empty string fails the case-insensitive match and the voucher is skipped.
                string voucherType = ((string)voucher.Attribute("VCHTYPE") ?? (string)voucher.Element("VOUCHERTYPENAME") ?? "").Trim();
                if (!voucherType.Equals("Purchase", StringComparison.OrdinalIgnoreCase))
                    continue;

                RMPurchase purchase = new RMPurchase();
                purchase.RMSupplierName = Text(voucher, "PARTYLEDGERNAME");
                purchase.RMPurchaseBillNo = Text(voucher, "REFERENCE") != "" ? Text(voucher, "REFERENCE") : Text(voucher, "VOUCHERNUMBER");
                DateTime billDate;
                // Only an eight-digit yyyyMMdd DATE is accepted; anything else leaves the bill
                // date at its default.
                if (DateTime.TryParseExact(Text(voucher, "DATE"), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out billDate))
                    purchase.RMPurchaseBillDate = billDate;
                purchase.RMPurchaseNotes = Text(voucher, "NARRATION");

                foreach (XElement ledger in voucher.Elements().Where(x => x.Name.LocalName.EndsWith("LEDGERENTRIES.LIST") || x.Name.LocalName.EndsWith("LEDGERENTERIES.LIST")))
                {
                    string ledgerName = Text(ledger, "LEDGERNAME");
                    // Signs are dropped, so -1180 and 1180 both count as 1180.
                    double amount = Math.Abs(Common.ToDouble(Text(ledger, "AMOUNT")));
                    // The party's ledger sets the bill amount, a later match overwriting an
                    // earlier one. With no party name, the first ledger seen while the bill amount
                    // is 0 becomes the party: ledgers X -1180, CGST 90, SGST 90 give supplier X,
                    // bill 1180, CGST 90 and SGST 90.
                    if (ledgerName == purchase.RMSupplierName || purchase.RMSupplierName == "" && purchase.RMPurchaseBillAmount == 0)
                    {
                        if (purchase.RMSupplierName == "") purchase.RMSupplierName = ledgerName;
                        purchase.RMPurchaseBillAmount = amount;
                    }
                    else if (ledgerName.IndexOf("CGST", StringComparison.OrdinalIgnoreCase) >= 0) purchase.RMPurchaseCGSTAmount += amount;
                    else if (ledgerName.IndexOf("SGST", StringComparison.OrdinalIgnoreCase) >= 0) purchase.RMPurchaseSGSTAmount += amount;
                    else if (ledgerName.IndexOf("IGST", StringComparison.OrdinalIgnoreCase) >= 0) purchase.RMPurchaseIGSTAmount += amount;
                }

                purchase.RMPurchaseGrossAmount = voucher.Descendants().Where(x => x.Name.LocalName.EndsWith("INVENTORYENTRIES.LIST") || x.Name.LocalName == "INVENTORYALLOCATIONS.LIST")
                    .Sum(x => Math.Abs(Common.ToDouble(Text(x, "AMOUNT"))));
                // Taxable and net amounts are copied as they are; no discount or tax is taken off.
                purchase.RMPurchaseTaxableAmount = purchase.RMPurchaseGrossAmount;
                purchase.RMPurchaseNetAmount = purchase.RMPurchaseBillAmount;
                purchaseList.Add(purchase);
            }
            return purchaseList;
        }

        private static string Text(XElement parent, string name)
        {
            XElement element = parent.Element(name);
            return element == null ? "" : element.Value.Trim();
        }
    }
}
