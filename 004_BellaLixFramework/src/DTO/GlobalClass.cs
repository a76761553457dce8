/*
 * Keeps application-wide state in static properties: the logged-in user, permission, report and
 * control lists, load and change flags, the selected company, and the ID last picked in each
 * search screen. Every value is shared by all callers in the process with no locking, so whatever
 * sets a value must run before whatever reads it.
 */
using BellaLix.Business.Models;
using BellaLix.Framework.Enums;
using BellaLix.Utility;
using System;
using System.Collections;
using System.Collections.Generic;

namespace BellaLix.Framework.DTO
{
    public static class GlobalClass
    {
        public static User User { get; set; }
        public static List<GroupPermission> UserPermission { get; set; }
        public static List<Report> ReportList { get; set; }
        public static List<UIControl> ControlList { get; set; }
        public static bool IsApplicationLoaded { get; set; }
        public static bool IsSelectedCompanyChanged { get; set; }
        public static bool IsSelectedProductChanged { get; set; }
        /// <summary>
        /// Like every Searched ID below, this reads 0 until something assigns it.
        /// </summary>
        public static int SelectedCompanyID { get; set; }
        public static int SearchedContactID { get; set; }
        public static int SearchedPurchaseID { get; set; }
        public static int SearchedChallanID { get; set; }
        public static int SearchedInvoiceID { get; set; }
        public static int SearchedProductID { get; set; }
        public static int SearchedPaymentID { get; set; }
        public static int SearchedSaleReturnID { get; set; }
        public static int SearchedChallanReturnID { get; set; }
        public static int SearchedOrderBookID { get; set; }
        public static int SearchedRMPurchaseID { get; set; }
        public static int SearchedRMPaymentID { get; set; }
        public static int SearchedPurchaseReturnID { get; set; }
        public static int SearchedRMPurchaseReturnID { get; set; }
        public static int SearchedTransportID { get; set; }
        public static int SearchedExpenseID { get; set; }
        /// <summary>
        /// Non-generic list, so each entry comes back as object and must be cast by the reader; it
        /// is null until something assigns it.
        /// </summary>
        public static ArrayList openForms { get; set; }
        public static string SelectedMultipleIDs { get; set; }
        public static ReportType ReportType { get; set; }
        public static ReportOutputType ReportOutputType { get; set; }
        public static ModuleName CurrentModule { get; set; }
        /// <summary>
        /// Parses the fixed date string again on every read instead of storing the result.
        /// </summary>
        public static DateTime GSTEffectiveDate => Common.ToDateTime("01-JUL-2017").Value;

        /// <summary>
        /// Turns a member name into enum T, ignoring case: ParseEnum&lt;ModuleName&gt;("invoice")
        /// gives ModuleName.Invoice. An unknown name throws ArgumentException, a null one throws
        /// ArgumentNullException, and a T that is not an enum throws ArgumentException, since T has
        /// no constraint.
        /// </summary>
        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }
    }
}
