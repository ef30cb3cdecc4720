using System.Collections.ObjectModel;
using System.Windows.Controls;
using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;

namespace BelbeRex._0.UI.Main_UI.Trasaction_UI.Bill
{
    /// <summary>
    /// Hosts the one grid body of a document (THBody, THBodyR, THBodyP or THBodyJob) and passes
    /// the head's and footer's calls to it.
    /// </summary>
    public partial class TransBody : UserControl
    {
        public UserControl Body { get; }

        public TransBody(UserControl body)
        {
            InitializeComponent();
            Body = body;
            BodyHost.Content = body;
        }

        /// <summary>Shows the rows of a saved document, read-only.</summary>
        public void ViewBodyTUI(ObservableCollection<GridRowTModel> rows)
        {
            switch (Body)
            {
                case THBody b: b.OnUpdateTHBodyViewUI(rows); break;
                case THBodyR r: r.OnUpdateTHBodyViewUI(rows); break;
                case THBodyJob j: j.OnUpdateTHBodyViewUI(rows); break;
            }
        }

        public void ViewBodyPUI(ObservableCollection<GridRowPModel> rows) => (Body as THBodyP)?.OnUpdateTHBodyViewUI(rows);

        /// <summary>Makes the shown rows editable again (remove buttons back).</summary>
        public void EditBodyUI()
        {
            switch (Body)
            {
                case THBody b: b.OnUpdateTHBodyEditUI(); break;
                case THBodyR r: r.OnUpdateTHBodyEditUI(); break;
                case THBodyJob j: j.OnUpdateTHBodyEditUI(); break;
                case THBodyP p: p.OnUpdateTHBodyEditUI(); break;
            }
        }

        public void Discard()
        {
            switch (Body)
            {
                case THBody b: b.OnDiscard(); break;
                case THBodyR r: r.OnDiscard(); break;
                case THBodyJob j: j.OnDiscard(); break;
                case THBodyP p: p.OnDiscard(); break;
            }
        }

        /// <summary>Feeds the footer: subtotal on every change, the discount rate and tax slabs on demand.</summary>
        internal void Connect(TransFooter footer)
        {
            switch (Body)
            {
                case THBody b:
                    b.UpdateSubtotal += footer.OnSubtotal;
                    b.GetDiscountRate = footer.GetDiscountRate;
                    footer.GetTaxRates = b.GetBillRowTaxRates;
                    break;
                case THBodyR r:
                    r.UpdateSubtotal += footer.OnSubtotal;
                    r.GetDiscountRate = footer.GetDiscountRate;
                    footer.GetTaxRates = r.GetBillRowTaxRates;
                    break;
                case THBodyJob j:
                    j.UpdateSubtotal += footer.OnSubtotal;
                    j.GetDiscountRate = footer.GetDiscountRate;
                    break;
                case THBodyP p:
                    p.UpdateSubtotal += footer.OnPaymentSubtotal;
                    p.GetDiscountRate = footer.GetDiscountRate;
                    break;
            }
        }

        /// <summary>The item lines for saving, or null for a payment body.</summary>
        internal TransHead.GetTransactionDetail? ItemDetails(bool isGenerated) => Body switch
        {
            THBody b => b.GetDetails,
            THBodyJob j => j.GetDetails,
            THBodyR r => r.GetDetails(isGenerated),
            _ => null
        };

        internal TransHead.GetPaymentDetail? PaymentDetails() => Body is THBodyP p ? p.GetDetails : null;

        internal List<string> GetLoadedDocIds() => Body is THBody b ? b.GetLoadedDocIds() : new List<string>();
    }
}
