/*
 * Holds a flat stock item row that keeps brand, supplier, type and class as text beside some ids.
 * It also holds stock counts, reorder and minimum limits, cost, margin text and number pairs,
 * several prices and a rack and level location.
 */
using System;

namespace ElleTec
{
    public partial class MaterialsOld
    {
        public int ItemId { get; set; }

        /// <summary>
        /// ItemNo is a separate optional number kept apart from ItemId.
        /// </summary>
        public int? ItemNo { get; set; }

        public string? Description { get; set; }

        public int? CategoryId { get; set; }

        public int? SubCategoryId { get; set; }

        public string? Generic { get; set; }

        public string? RatingSize { get; set; }

        public string? Brand { get; set; }

        public string? Model { get; set; }

        public string? Class { get; set; }

        public string? Type { get; set; }

        public int? ReOrder { get; set; }

        public int? MinStock { get; set; }

        public DateTime? DateOfStock { get; set; }

        public int? BegBal { get; set; }

        public int? Stock { get; set; }

        public string? Unit { get; set; }

        public double? UnitCost { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Each margin comes as a text and number pair, such as SupDisMarText with SupDisMarNumber,
        /// and nothing here keeps the two in step.
        /// </summary>
        public string? SupDisMarText { get; set; }

        public double? SupDisMarNumber { get; set; }

        public double? SellingPrice { get; set; }

        public string? SmcMarText { get; set; }

        public double? SmcMarNumber { get; set; }

        public double? SmcPrice { get; set; }

        /// <summary>
        /// Supplier text and SupplierId are both stored, and nothing here links them.
        /// </summary>
        public string? Supplier { get; set; }

        public int? SupplierId { get; set; }

        public string? Features { get; set; }

        /// <summary>
        /// SuppPercent and SmcPercent are whole numbers, unlike the double margin numbers.
        /// </summary>
        public int? SuppPercent { get; set; }

        public int? SmcPercent { get; set; }

        public double? StevesonPrice { get; set; }

        public double? StevesonPriceCut { get; set; }

        public double? StevesonPriceRem { get; set; }

        public int? ActualCount { get; set; }

        public int? RackNo { get; set; }

        public int? Level { get; set; }
    }
}
