/*
 * Transaction direction codes start at 1, so the later members follow as 2, 3 and 4.
 */
using BelbeRex._0.DB.DbModel;
using System.ComponentModel.DataAnnotations;

namespace BelbeRex._0.Model;

public enum TransactionsType
{
        Credit=1,Debit, NoIncludeCredit, NoIncludeDebit

}
