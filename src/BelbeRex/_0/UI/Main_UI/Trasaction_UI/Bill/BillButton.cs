/*
 * Bill actions Create, Update, View and Delete, implicitly numbered 0 through 3.
 */
namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    public enum BillButton
    {
        Create,
        Update,
        View,
        Delete
    }
}
