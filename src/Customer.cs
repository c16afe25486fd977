/*
 * Stores a customer's contact and address details, with every field a nullable string except the
 * key and the Posted flag.
 */
namespace ElleTec;

public partial class Customer
{
    public int Id { get; set; }

    public string? Name { get; set; }

    /// <summary>
    /// Up to three contact persons are kept in numbered slots, each paired by suffix with a
    /// position field, rather than in a collection.
    /// </summary>
    public string? ContactPerson { get; set; }

    public string? ContactPerson2 { get; set; }

    public string? ContactPerson3 { get; set; }

    public string? ContactPersonPosition { get; set; }

    public string? ContactPersonPosition2 { get; set; }

    public string? ContactPersonPosition3 { get; set; }

    public string? Street { get; set; }

    public string? Barangay { get; set; }

    public string? Category { get; set; }

    public string? City { get; set; }

    public string? Province { get; set; }

    public string? Telephone { get; set; }

    public string? Telephone2 { get; set; }

    public string? Fax { get; set; }

    public string? Fax2 { get; set; }

    public string? Email { get; set; }

    public string? Nature { get; set; }

    public string? Status { get; set; }

    /// <summary>
    /// Posted is nullable, so null is a third state beside true and false.
    /// </summary>
    public bool? Posted { get; set; }

    public string? Mobile { get; set; }

    public string? Mobile2 { get; set; }

    /// <summary>
    /// Address is stored apart from Street, Barangay, City and Province, and nothing here combines
    /// them.
    /// </summary>
    public string? Address { get; set; }
}
