/*
 * Add, View and Edit modes, which take the default values 0 to 2.
 */
namespace BelbeRex._0.UI.Main_UI.Party_UI.AddParty
{
    public enum toggleButtonView
    {
        Add,
        View,
        Edit
    }
}
