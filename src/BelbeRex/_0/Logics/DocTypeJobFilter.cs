using BelbeRex._0.DB.DbModel;
using BelbeRex._0.Model;
using Migrations;

namespace BelbeRex._0.Logics
{
    /// <summary>
    /// Picks the job documents of SourceDocType that no document of TargetDocType follows yet,
    /// for the party on the PartyRole side (Debitor: the party receives).
    /// </summary>
    public class DocTypeJobFilter
    {
        public DocTypes SourceDocType;
        public DocTypes TargetDocType;
        public Level PartyRole;

        public bool IsUnbalanced(Transactions t)
        {
            return !t.ChildTransactions.Any(c => c.DocTypeId == TargetDocType.DocTypeId && !c.IsDeleted);
        }

        public RJobComboModel ToRJobComboModel(Transactions t)
        {
            return new RJobComboModel
            {
                TransId = t.TransactionsId,
                PartyId = PartyRole == Level.Debitor ? t.ReceiverId : t.ProviderId,
                BillNo = t.DocId
            };
        }
    }
}
