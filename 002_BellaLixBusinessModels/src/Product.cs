/*
 * Describes one product: number, name, description, model, serial number, type, length, opening
 * quantity and prices. It also records brand, codes, stock limits, barcode, notes, item group,
 * category, HSN, supplier details, and active and delete flags. It owns three lists, of
 * ProductPart, ProductColor and ProductImage objects, which the constructor creates empty.
 * ProductCostPrice and CostPrice are two independent fields, and only CostPrice is set by the
 * constructor.
 */
namespace BellaLix.Business.Models
{
    using System.Collections.Generic;

    public class Product
    {
        public int ProductID { get; set; }

        public string ProductNumber { get; set; }

        public string ProductName { get; set; }

        public string ProductDescription { get; set; }

        public string ProductModel { get; set; }

        public string ProductModelGroup { get; set; }

        public string ProductSerialNumber { get; set; }

        public int ProductType { get; set; }

        public string ProductLength { get; set; }

        public int ProductOpeningQuantity { get; set; }

        public double ProductCostPrice { get; set; }

        public double ProductSalePrice { get; set; }

        public double ProductMRP { get; set; }

        /// <summary>
        /// Each of the three lists starts empty, so parts, colours and images can be added to a new
        /// product at once.
        /// </summary>
        public List<ProductPart> ProductParts { get; set; }

        public List<ProductColor> ProductColors { get; set; }

        public List<ProductImage> ProductImages { get; set; }

        /// <summary>
        /// ProductBrandID and ProductBrand are separate values; setting one does not update the
        /// other, and the same holds for ProductSupplierID and ProductSupplier.
        /// </summary>
        public int ProductBrandID { get; set; }

        public string ProductBrand { get; set; }

        public string ProductCode { get; set; }

        public string ProductSourceCode { get; set; }

        public int MinQuantity { get; set; }

        public int MaxQuantity { get; set; }

        public int ReOrderLevel { get; set; }

        public double CostPrice { get; set; }

        /// <summary>
        /// DeleteFlag and ProductActive are independent flags; nothing here keeps them consistent.
        /// </summary>
        public bool DeleteFlag { get; set; }

        public string Barcode { get; set; }

        public string Notes { get; set; }

        public int ProductItemGroupID { get; set; }

        public int ProductCategoryID { get; set; }

        public string ProductHSN { get; set; }

        public int ProductSupplierID { get; set; }

        public string ProductSupplierDNo { get; set; }

        public string ProductSupplier { get; set; }

        public bool ProductActive { get; set; }

        /// <summary>
        /// Leaves ProductName, ProductCode, Barcode and Notes unassigned, so unlike the other
        /// strings they start as null. The skipped ProductCostPrice, MinQuantity, MaxQuantity,
        /// ReOrderLevel and DeleteFlag start at zero or false as their type defaults.
        /// </summary>
        public Product()
        {
            ProductID = 0;
            ProductNumber = "";
            ProductDescription = "";
            ProductModel = "";
            ProductModelGroup = "";
            ProductSerialNumber = "";
            ProductType = 0;
            ProductLength = "";
            ProductOpeningQuantity = 0;
            CostPrice = 0;
            ProductSalePrice = 0;
            ProductBrandID = 0;
            ProductMRP = 0;
            ProductParts = new List<ProductPart>();
            ProductColors = new List<ProductColor>();
            ProductImages = new List<ProductImage>();
            ProductItemGroupID = 0;
            ProductBrand = "";
            ProductCategoryID = 0;
            ProductHSN = "";
            ProductSupplierID = 0;
            ProductSupplierDNo = "";
            ProductSupplier = "";
            ProductActive = false;
            ProductSourceCode = "";
        }
    }
}
