/*
 * Two enums, both numbered from 1, that classify transaction parties and entity kinds.
 */
namespace BelbeRex._0.DB.DbModel
{
    public enum TransactionEntityType {
        Main=1,
        Debitor,
        Creditor
    }
    public enum TransactionEntityTypes
    {
        Firm = 1 ,
        Account
    }
}
