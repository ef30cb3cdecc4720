/*
 * Groups a bill's title with its head, body and footer parts as one object.
 */
using BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill;

namespace Migrations
{
    public class BillDocument
    {
        public string Title { get; set; }

        public TransHead Head { get; set; }

        public TransBody Body { get; set; }

        public TransFooter Footer { get; set; }
    }
}
