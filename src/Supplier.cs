/*
 * Holds one supplier's record: an id, a required Nick, and optional name, address, category,
 * contact person, terms, fax and email, plus up to three telephone and three mobile numbers.
 */
namespace ElleTec;

public partial class Supplier
{
    public int SupplierId { get; set; }

    public string Nick { get; set; } = null!;

    public string? Name { get; set; }

    public string? Address { get; set; }

    public string? Category { get; set; }

    public string? ContactPerson { get; set; }

    public string? TelNo1 { get; set; }

    public string? TelNo2 { get; set; }

    public string? TelNo3 { get; set; }

    public string? Fax { get; set; }

    public string? Terms { get; set; }

    public string? Mobile1 { get; set; }

    public string? Mobile2 { get; set; }

    public string? Mobile3 { get; set; }

    public string? Email { get; set; }
}
