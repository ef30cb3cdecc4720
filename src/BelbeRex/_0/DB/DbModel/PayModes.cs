/*
 * Payment methods, each with a DataAnnotations Display name that gives a readable label apart from
 * the identifier.
 */
using System.ComponentModel.DataAnnotations;

namespace BelbeRex._0.DB.DbModel;

public enum PayModes
{
    [Display(Name = "Cash")]
    Cash,
    [Display(Name = "Bank Transfer")]
    BankTransfer,
    [Display(Name = "Cheque")]
    Cheque,
    [Display(Name = "Demand Draft (DD)")]
    DemandDraft,
    [Display(Name = "UPI (Unified Payments Interface)")]
    UPI,
}
