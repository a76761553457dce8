/*
 * Shows closing stock for one product as a grid with one row per product color and one column per
 * product length, chosen from a drop-down. On load it takes an optional product id from Arguments,
 * fills the drop-down, builds the grid and preselects that product. Changing the selection
 * rebuilds the grid. The grid has sixteen hidden integer columns; the stock report decides how
 * many are shown and what their headers say.
 */
using BellaLix.Data.Controllers;
using Telerik.WinControls.UI.Data;
using BellaLix.UI.CustomControls;
using BellaLix.Utility;
using System;
using System.Data;
using System.Windows.Forms;

namespace BellaLix.UI.Controls
{
    public partial class ucCurrentStock : CustomUserControl
    {
        public ucCurrentStock()
        {
            InitializeComponent();
        }

        public int ProductID { set; get; }

        ProductDC productDC = new ProductDC();

        private void ucCurrentStock_Load(object sender, EventArgs e)
        {
            ProductID = 0;
            // Only the first argument is read; with no arguments ProductID stays 0.
            if (Arguments.Count > 0) ProductID = Common.ToInt(Arguments[0]);

            PopulateProductList();
            PopulateStockDetails(ProductID);

            // If this changes the selection, the SelectedIndexChanged handler rebuilds the grid
            // for the same id.
            if (ProductID > 0)
                rcbProducts.SelectedValue = ProductID;
        }
        
        private void PopulateProductList()
        {
            var products = productDC.GetProductList("", 0, false);

            this.rcbProducts.DisplayMember = "ProductNumber";
            this.rcbProducts.ValueMember = "ProductID";
            this.rcbProducts.DataSource = products;
            // An index of -1 leaves nothing selected, so the drop-down shows its NullText.
            this.rcbProducts.SelectedIndex = -1;
        }

        private void PopulateStockDetails(int ProductID)
        {
            int i = 0;
            rgStock.Rows.Clear();
            // Every length column is hidden and blanked first, so a product with fewer lengths
            // shows none of the previous product's headers.
            for (int j = 1; j <= 16; j++)
            {
                rgStock.Columns["Column" + j.ToString()].HeaderText = "";
                rgStock.Columns["Column" + j.ToString()].IsVisible = false;
            }

            rgStock.EndUpdate();

            var images = productDC.GetProductImageByProductID(ProductID);
            foreach (var x in images)
            {
                var row = rgStock.Rows.AddNew();
                row.Cells["ProductID"].Value = x.ProductID;
                row.Cells["ProductColorID"].Value = x.ProductColorID;
                row.Cells["Title"].Value = x.ProductColorName;
            }
            rgStock.EndUpdate();

            ReportDC reportDC = new ReportDC();
            var stock = reportDC.GetCurrentStock(ProductID);
            if (stock.Tables[0].Rows.Count > 0)
            {
                // Headers come only from the stock rows of the first ProductColorID in the report.
                // For example, if that color has lengths 10, 12 and 14, then Column1 to Column3
                // become visible with those headers.
                var productLengths = stock.Tables[0].Select("ProductColorID = " + Common.ToInt(stock.Tables[0].Rows[0]["ProductColorID"]).ToString());
                foreach (var x in productLengths)
                {
                    i++;
                    rgStock.Columns["Column" + i.ToString()].IsVisible = true;
                    rgStock.Columns["Column" + i.ToString()].HeaderText = Common.ToString(x["ProductLength"]);
                }
            }
            rgStock.EndUpdate();

            foreach (var y in rgStock.Rows)
            {
                // The count restarts for each row. The nth stock row for a color goes into Column
                // n, so values line up with headers only by position.
                i = 0;
                var productStock = stock.Tables[0].Select("ProductColorID = " + Common.ToInt(y.Cells["ProductColorID"].Value).ToString());
                foreach (var z in productStock)
                {
                    i++;
                    y.Cells["Column" + i.ToString()].Value = Common.ToInt(z["ClosingStock"]);
                }
            }
            rgStock.EndUpdate();
            rgStock.Refresh();

            if (rgStock.Rows.Count > 0)
                rgStock.Rows[0].IsCurrent = true;
        }

        private void rcbProducts_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            PopulateStockDetails(Common.ToInt(rcbProducts.SelectedValue));
        }
    }
}
