namespace BelbeRex._0.DB.DbModel
{
    public enum StockVariant
    {

        /// <summary>
        /// Zero, so an unset variant reads as None.
        /// </summary>
        None = 0,      //No Type

        Stock,

        Job,       // Work order/job

        Service,   // Pure service
    }
}
