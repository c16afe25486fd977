/*
 * Describes one stock item: product code, description, type, category, sub-category and brand ids,
 * rating, stock with its as-of date, unit, supplier, price and list price.
 */
using System;

namespace ElleTec;

public partial class Material
{
    public int Id { get; set; }

    public string? ProductId { get; set; }

    public string? Description { get; set; }

    public int? TypeId { get; set; }

    public int? CategoryId { get; set; }

    public int? SubCategoryId { get; set; }

    public string? Rating { get; set; }

    public int? BrandId { get; set; }

    public int? Stock { get; set; }

    public string? Unit { get; set; }

    public DateTime? AsOfDate { get; set; }

    public int? SupplierId { get; set; }

    public double? Price { get; set; }

    public double? ListPrice { get; set; }
}
