/*
 * Holds one quotation's header: reference, customer and salesman ids, text fields, totals, remark
 * sections, workflow flags, retention terms and project dates. Every field is a settable property
 * and none is computed from another, so totals such as TotalProject or RemainingBalance hold
 * whatever was last assigned. QuotesArchive mirrors these members, except that it drops
 * ProjectStatus and adds ArchivedDate.
 */
using System;

namespace ElleTec;

public partial class Quote
{
    public int Id { get; set; }

    /// <summary>
    /// An int? here, while QuotationLog and ReviseHistory store RefNo as a string, so matching them
    /// needs a conversion such as RefNo.ToString().
    /// </summary>
    public int? RefNo { get; set; }

    public DateTime? RefDate { get; set; }

    public string? Type { get; set; }

    public string? Issue { get; set; }

    public string? Greeting { get; set; }

    /// <summary>
    /// Integer ids; the separate Salesmen string further down is not kept in step with them by this
    /// class.
    /// </summary>
    public int? Salesman { get; set; }

    public int? Salesman2 { get; set; }

    public string? PreparedText { get; set; }

    public string? ProjectName { get; set; }

    public int? Customerid { get; set; }

    public string? Attention { get; set; }

    public string? AttentionThru { get; set; }

    public double? TotalProject { get; set; }

    public double? TotalProjectPo { get; set; }

    public string? CustPono { get; set; }

    public DateTime? CustPodate { get; set; }

    public string? Terms { get; set; }

    public string? Remarks { get; set; }

    public string? RemPayment { get; set; }

    public string? RemCompletion { get; set; }

    public string? RemDelivery { get; set; }

    public string? RemValidity { get; set; }

    public string? RemWarranty { get; set; }

    public double? Ratio { get; set; }

    public string? DelayProject { get; set; }

    public string? Status { get; set; }

    public string? Username { get; set; }

    public DateTime? Logtime { get; set; }

    public string? ClosingRemark { get; set; }

    public string? PurchaseRequest { get; set; }

    public string? ProjectCostText { get; set; }

    /// <summary>
    /// A string, unlike the double totals around it, so it cannot be summed without parsing.
    /// </summary>
    public string? TotalCostLabor { get; set; }

    public double? TotalSupplierPrice { get; set; }

    public string? Note { get; set; }

    public string? TotalLabel { get; set; }

    public string? Title { get; set; }

    /// <summary>
    /// These bool? flags have three states, and a test like Approved == true treats null the same
    /// as false.
    /// </summary>
    public bool? ShowTotal { get; set; }

    public bool? Approved { get; set; }

    public bool? Posted { get; set; }

    public bool? Signed { get; set; }

    public bool? SalesmanSigned { get; set; }

    public DateTime? PostingDate { get; set; }

    public string? Company { get; set; }

    /// <summary>
    /// Stored separately; no retention amount is derived from them here.
    /// </summary>
    public int? RetentionDays { get; set; }

    public double? RetentionPercent { get; set; }

    /// <summary>
    /// Target and actual dates are DateOnly with no time part, whereas RefDate, CustPodate,
    /// PostingDate and Logtime are DateTime.
    /// </summary>
    public DateOnly? TargetStartDate { get; set; }

    public DateOnly? TargetEndDate { get; set; }

    public bool? ClientApproved { get; set; }

    public DateOnly? ActualStartDate { get; set; }

    public DateOnly? ActualEndDate { get; set; }

    public double? RemainingBalance { get; set; }

    public int? Accomplishment { get; set; }

    public string? Salesmen { get; set; }

    public bool? ForReview { get; set; }

    public bool? Poawarded { get; set; }

    public bool? Conforme { get; set; }

    public string? SecuredNote { get; set; }

    public string? ApprovalRemarks { get; set; }

    /// <summary>
    /// Has no counterpart in QuotesArchive, so it has nowhere to go if a quote is copied there
    /// member by member.
    /// </summary>
    public string? ProjectStatus { get; set; }
}
