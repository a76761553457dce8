/*
 * Models a return of raw material to a supplier as a header plus a list of RMPurchaseReturnDetail
 * lines. The header records the company, the supplier, an RMPurchaseID, and a return number and
 * date. It also records a transporter with an LR number and date, and a credit note number and
 * date. Its amounts run from gross through the three taxes, round off and transport charges to
 * net. The class computes none of these amounts, and its lines carry their own RMPurchaseID as
 * well.
 */
using System.Collections.Generic;

namespace BellaLix.Business.Models
{
    // Table: RMPurchaseReturn
    public class RMPurchaseReturn
    {
        #region Public Variables

        public int RMPurchaseReturnID { get; set; }
        public int RMPurchaseReturnCompanyID { get; set; }
        public int RMPurchaseReturnSupplierID { get; set; }
        public int RMPurchaseID { get; set; }
        public string RMPurchaseReturnNo { get; set; }
        public System.DateTime RMPurchaseReturnDate { get; set; }        
        public int RMPurchaseReturnTransporterID { get; set; }
        public string RMPurchaseReturnLRNo { get; set; }
        /// <summary>
        /// The LR and credit note dates are non-nullable and start at DateTime.MinValue.
        /// RMPurchaseReturnSearch makes its credit note date nullable, starting at null, so copying
        /// between the two classes means choosing how MinValue and null map onto each other.
        /// </summary>
        public System.DateTime RMPurchaseReturnLRDate { get; set; }
        public string RMPurchaseReturnCreditNoteNo { get; set; }
        public System.DateTime RMPurchaseReturnCreditNoteDate { get; set; }
        public double RMPurchaseReturnGrossAmount { get; set; }
        public double RMPurchaseReturnCGSTAmount { get; set; }
        public double RMPurchaseReturnSGSTAmount { get; set; }
        public double RMPurchaseReturnIGSTAmount { get; set; }
        public double RMPurchaseReturnRoundOff { get; set; }
        /// <summary>
        /// Transport charges are kept as their own amount beside the taxes; nothing in this class
        /// adds them into the net amount.
        /// </summary>
        public double RMPurchaseReturnTransportChgs { get; set; }
        public double RMPurchaseReturnNetAmount { get; set; }
        public string RMPurchaseReturnNotes { get; set; }

        public List<RMPurchaseReturnDetail> RMPurchaseReturnDetails { get; set; }
        #endregion Public Variables

        #region Constructors

        public RMPurchaseReturn()
        {
            RMPurchaseReturnID = 0;
            RMPurchaseReturnCompanyID = 0;
            RMPurchaseReturnSupplierID = 0;
            RMPurchaseID = 0;
            RMPurchaseReturnNo = "";
            RMPurchaseReturnDate = System.DateTime.MinValue;            
            RMPurchaseReturnTransporterID = 0;
            RMPurchaseReturnLRNo = "";
            RMPurchaseReturnLRDate = System.DateTime.MinValue;
            RMPurchaseReturnCreditNoteNo = "";
            RMPurchaseReturnCreditNoteDate = System.DateTime.MinValue;
            RMPurchaseReturnGrossAmount = 0;
            RMPurchaseReturnCGSTAmount = 0;
            RMPurchaseReturnSGSTAmount = 0;
            RMPurchaseReturnIGSTAmount = 0;
            RMPurchaseReturnRoundOff = 0;
            RMPurchaseReturnTransportChgs = 0;
            RMPurchaseReturnNetAmount = 0;
            RMPurchaseReturnNotes = "";
            // The details list starts empty, not null, so lines can be added straight away.
            RMPurchaseReturnDetails = new List<RMPurchaseReturnDetail>();

        }

        #endregion Constructors
    }
}
