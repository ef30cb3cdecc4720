/*
 * Defines one immutable generic class per table, each holding the column builders a migration's
 * CreateTable call returns for that table. Every type parameter is left open, so whatever the
 * column factory produces for a column fixes that property's type with no conversion. Each
 * constructor takes its arguments in declaration order and stores them unchanged. Adding,
 * removing, renaming or reordering a property therefore changes the table the migration builds.
 * The classes carry no logic, validation or shared state, so the only order that matters is the
 * order of parameters and properties.
 */
namespace AppDbMigrations
{
    // The column sets the migrations' CreateTable calls build: EF reads each public property as one
    // column, named after the property and in declaration order, so these classes hold exactly
    // those properties and nothing else.

    /// <summary>Columns of StockCategories.</summary>
    internal sealed class StockCategoryRecord<TStockCategoryId, TStockCategoryType, TName, TDescription, TGenNewStock, TAnnotations, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Takes one argument per column, in the same order as the properties, and copies each into
        /// its property without checks, so a null or default argument is stored as it is. Each type
        /// argument is inferred from its own argument. If two columns come from builders of the
        /// same type, swapping those two arguments still compiles but puts each builder under the
        /// other column's name.
        /// </summary>
        public StockCategoryRecord(TStockCategoryId StockCategoryId, TStockCategoryType StockCategoryType, TName Name, TDescription Description, TGenNewStock GenNewStock, TAnnotations Annotations, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            // Each parameter has the same name as its property, so this. is what picks out the
            // property. Without it the assignment would write the parameter to itself and leave
            // the property at its default.
            this.StockCategoryId = StockCategoryId;
            this.StockCategoryType = StockCategoryType;
            this.Name = Name;
            this.Description = Description;
            this.GenNewStock = GenNewStock;
            this.Annotations = Annotations;
            this.CreatedDateTime = CreatedDateTime;
            // The order of these assignments has no effect on the columns; only the order in which
            // the properties are declared does.
            this.UpdatedDateTime = UpdatedDateTime;
        }

        /// <summary>
        /// Get-only, so the constructor sets it once and nothing reassigns it afterwards. It is the
        /// first of eight, so StockCategoryId is the table's first column and UpdatedDateTime its
        /// eighth.
        /// </summary>
        public TStockCategoryId StockCategoryId { get; }
        public TStockCategoryType StockCategoryType { get; }
        public TName Name { get; }
        public TDescription Description { get; }
        public TGenNewStock GenNewStock { get; }
        public TAnnotations Annotations { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of TaxCategories.</summary>
    internal sealed class TaxCategoryRecord<TTaxCategoryId, TTaxCode, TTaxCategoryName, TTaxCategoryDescription, TTaxRate, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Seven columns, with TaxCategoryId first and the two timestamps last.
        /// </summary>
        public TaxCategoryRecord(TTaxCategoryId TaxCategoryId, TTaxCode TaxCode, TTaxCategoryName TaxCategoryName, TTaxCategoryDescription TaxCategoryDescription, TTaxRate TaxRate, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.TaxCategoryId = TaxCategoryId;
            this.TaxCode = TaxCode;
            this.TaxCategoryName = TaxCategoryName;
            this.TaxCategoryDescription = TaxCategoryDescription;
            this.TaxRate = TaxRate;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        /// <summary>
        /// Get-only like every property in these classes, so no code outside the constructor can
        /// swap a column's builder after construction.
        /// </summary>
        public TTaxCategoryId TaxCategoryId { get; }
        public TTaxCode TaxCode { get; }
        public TTaxCategoryName TaxCategoryName { get; }
        public TTaxCategoryDescription TaxCategoryDescription { get; }
        /// <summary>
        /// Holds whatever builder is passed for the rate column; nothing here fixes its numeric
        /// type or precision.
        /// </summary>
        public TTaxRate TaxRate { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of TempData.</summary>
    internal sealed class TempDataRecord<TTempDataId, TTempDataName, TTempDataValue, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Five columns: id, name and value, then both timestamps. TempDataValue is stored exactly
        /// as it is handed in.
        /// </summary>
        public TempDataRecord(TTempDataId TempDataId, TTempDataName TempDataName, TTempDataValue TempDataValue, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.TempDataId = TempDataId;
            this.TempDataName = TempDataName;
            this.TempDataValue = TempDataValue;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TTempDataId TempDataId { get; }
        public TTempDataName TempDataName { get; }
        public TTempDataValue TempDataValue { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of TransactionCategories.</summary>
    internal sealed class TransactionCategoryRecord<TTransactionCategoryId, TName, TDescription, TTransactionType, TOldId, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Seven columns; OldId sits between TransactionType and the timestamps, so it is the fifth
        /// column.
        /// </summary>
        public TransactionCategoryRecord(TTransactionCategoryId TransactionCategoryId, TName Name, TDescription Description, TTransactionType TransactionType, TOldId OldId, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.TransactionCategoryId = TransactionCategoryId;
            this.Name = Name;
            this.Description = Description;
            this.TransactionType = TransactionType;
            this.OldId = OldId;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TTransactionCategoryId TransactionCategoryId { get; }
        public TName Name { get; }
        public TDescription Description { get; }
        public TTransactionType TransactionType { get; }
        public TOldId OldId { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of Units.</summary>
    internal sealed class UnitRecord<TUnitId, TName, TDescription, TSymbol, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Six columns, with Symbol fourth, after Description.
        /// </summary>
        public UnitRecord(TUnitId UnitId, TName Name, TDescription Description, TSymbol Symbol, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.UnitId = UnitId;
            this.Name = Name;
            this.Description = Description;
            this.Symbol = Symbol;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TUnitId UnitId { get; }
        public TName Name { get; }
        public TDescription Description { get; }
        public TSymbol Symbol { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of UserTypes.</summary>
    internal sealed class UserTypeRecord<TUserTypeId, TName, TDescription, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Five columns. UserRecord and UserTypePermissionRecord also have a UserTypeId property,
        /// but the three classes share no type, so each infers its type argument on its own.
        /// </summary>
        public UserTypeRecord(TUserTypeId UserTypeId, TName Name, TDescription Description, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.UserTypeId = UserTypeId;
            this.Name = Name;
            this.Description = Description;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TUserTypeId UserTypeId { get; }
        public TName Name { get; }
        public TDescription Description { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of Users.</summary>
    internal sealed class UserRecord<TUserId, TUserTypeId, TUserName, TPasscode, TFirmId, TValidityFrom, TValidityTo, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Nine columns, with FirmId fifth and the ValidityFrom, ValidityTo pair sixth and seventh,
        /// ahead of the timestamps.
        /// </summary>
        public UserRecord(TUserId UserId, TUserTypeId UserTypeId, TUserName UserName, TPasscode Passcode, TFirmId FirmId, TValidityFrom ValidityFrom, TValidityTo ValidityTo, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.UserId = UserId;
            this.UserTypeId = UserTypeId;
            this.UserName = UserName;
            this.Passcode = Passcode;
            this.FirmId = FirmId;
            this.ValidityFrom = ValidityFrom;
            this.ValidityTo = ValidityTo;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TUserId UserId { get; }
        public TUserTypeId UserTypeId { get; }
        public TUserName UserName { get; }
        public TPasscode Passcode { get; }
        public TFirmId FirmId { get; }
        public TValidityFrom ValidityFrom { get; }
        public TValidityTo ValidityTo { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of UserTypePermissions.</summary>
    internal sealed class UserTypePermissionRecord<TUserTypeId, TPermissionId>
    {
        /// <summary>
        /// Two columns, UserTypeId first, with no id or timestamp columns of its own, unlike the
        /// sets above.
        /// </summary>
        public UserTypePermissionRecord(TUserTypeId UserTypeId, TPermissionId PermissionId)
        {
            this.UserTypeId = UserTypeId;
            this.PermissionId = PermissionId;
        }

        public TUserTypeId UserTypeId { get; }
        public TPermissionId PermissionId { get; }
    }

    /// <summary>Columns of Addresses.</summary>
    internal sealed class AddressRecord<TAddressId, TAddressTypeId, TFirmId, TAccountId, TAddress_, TLocality, TCity, TDistrict, TState, TCountry, TZipCode, TDefaultAddress, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Fourteen columns, the widest set here after TransactionRecord's sixteen. The address
        /// text column's property is Address_, with the trailing underscore, and that is the name
        /// EF uses for it, so renaming the property renames the column.
        /// </summary>
        public AddressRecord(TAddressId AddressId, TAddressTypeId AddressTypeId, TFirmId FirmId, TAccountId AccountId, TAddress_ Address_, TLocality Locality, TCity City, TDistrict District, TState State, TCountry Country, TZipCode ZipCode, TDefaultAddress DefaultAddress, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.AddressId = AddressId;
            this.AddressTypeId = AddressTypeId;
            this.FirmId = FirmId;
            this.AccountId = AccountId;
            this.Address_ = Address_;
            this.Locality = Locality;
            this.City = City;
            this.District = District;
            this.State = State;
            this.Country = Country;
            this.ZipCode = ZipCode;
            this.DefaultAddress = DefaultAddress;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TAddressId AddressId { get; }
        public TAddressTypeId AddressTypeId { get; }
        public TFirmId FirmId { get; }
        public TAccountId AccountId { get; }
        public TAddress_ Address_ { get; }
        public TLocality Locality { get; }
        public TCity City { get; }
        public TDistrict District { get; }
        public TState State { get; }
        public TCountry Country { get; }
        public TZipCode ZipCode { get; }
        /// <summary>
        /// Twelfth column, directly before the two timestamps.
        /// </summary>
        public TDefaultAddress DefaultAddress { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of Contacts.</summary>
    internal sealed class ContactRecord<TContactId, TAccountId, TFirmId, TContactName, TEmail, TPhoneNumber, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Eight columns, with AccountId before FirmId. This is the same order as
        /// TransactionEntityRecord but the reverse of AddressRecord, which lists FirmId first.
        /// </summary>
        public ContactRecord(TContactId ContactId, TAccountId AccountId, TFirmId FirmId, TContactName ContactName, TEmail Email, TPhoneNumber PhoneNumber, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.ContactId = ContactId;
            this.AccountId = AccountId;
            this.FirmId = FirmId;
            this.ContactName = ContactName;
            this.Email = Email;
            this.PhoneNumber = PhoneNumber;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TContactId ContactId { get; }
        public TAccountId AccountId { get; }
        public TFirmId FirmId { get; }
        public TContactName ContactName { get; }
        public TEmail Email { get; }
        public TPhoneNumber PhoneNumber { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of TransactionEntity.</summary>
    internal sealed class TransactionEntityRecord<TTransEntityId, TTransEntityName, TTransEntityDescription, TAccountId, TFirmId, TAddressId, TTransactionCategoryId, TPartyEntityType, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Ten columns. The id property is TransEntityId, not TransactionEntityId, and
        /// TransactionCategoryId is seventh, followed by PartyEntityType.
        /// </summary>
        public TransactionEntityRecord(TTransEntityId TransEntityId, TTransEntityName TransEntityName, TTransEntityDescription TransEntityDescription, TAccountId AccountId, TFirmId FirmId, TAddressId AddressId, TTransactionCategoryId TransactionCategoryId, TPartyEntityType PartyEntityType, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.TransEntityId = TransEntityId;
            this.TransEntityName = TransEntityName;
            this.TransEntityDescription = TransEntityDescription;
            this.AccountId = AccountId;
            this.FirmId = FirmId;
            this.AddressId = AddressId;
            this.TransactionCategoryId = TransactionCategoryId;
            this.PartyEntityType = PartyEntityType;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TTransEntityId TransEntityId { get; }
        public TTransEntityName TransEntityName { get; }
        public TTransEntityDescription TransEntityDescription { get; }
        public TAccountId AccountId { get; }
        public TFirmId FirmId { get; }
        public TAddressId AddressId { get; }
        public TTransactionCategoryId TransactionCategoryId { get; }
        public TPartyEntityType PartyEntityType { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of JobberWork.</summary>
    internal sealed class JobberWorkRecord<TJobberId, TWorkId>
    {
        /// <summary>
        /// Two columns, JobberId first and then WorkId, with no id or timestamp columns of its own.
        /// </summary>
        public JobberWorkRecord(TJobberId JobberId, TWorkId WorkId)
        {
            this.JobberId = JobberId;
            this.WorkId = WorkId;
        }

        public TJobberId JobberId { get; }
        public TWorkId WorkId { get; }
    }

    /// <summary>Columns of ServicerService.</summary>
    internal sealed class ServicerServiceRecord<TServiceId, TServicerId>
    {
        /// <summary>
        /// Two columns in the order ServiceId, ServicerId, the reverse of the order in the class
        /// name; the table follows the properties, not the name.
        /// </summary>
        public ServicerServiceRecord(TServiceId ServiceId, TServicerId ServicerId)
        {
            this.ServiceId = ServiceId;
            this.ServicerId = ServicerId;
        }

        public TServiceId ServiceId { get; }
        public TServicerId ServicerId { get; }
    }

    /// <summary>Columns of SupplierStock.</summary>
    internal sealed class SupplierStockRecord<TStockId, TSupplierId>
    {
        /// <summary>
        /// Two columns, StockId then SupplierId, again following the properties rather than the
        /// class name.
        /// </summary>
        public SupplierStockRecord(TStockId StockId, TSupplierId SupplierId)
        {
            this.StockId = StockId;
            this.SupplierId = SupplierId;
        }

        public TStockId StockId { get; }
        public TSupplierId SupplierId { get; }
    }

    /// <summary>Columns of Transactions.</summary>
    internal sealed class TransactionRecord<TTransactionsId, TDocId, TDocTypeId, TReceiverId, TProviderId, TAuthorId, TBillDate, TCreatedDateTime, TUpdatedDateTime, TDescription, TIsDeleted, TOldId, TShippingAddressId, TBillAddressId, TPackaging, TTransport>
    {
        /// <summary>
        /// Sixteen columns, the most here. Unlike the other sets, the timestamps are not last:
        /// CreatedDateTime and UpdatedDateTime are eighth and ninth, right after BillDate.
        /// Description through Transport follow them as columns ten to sixteen.
        /// </summary>
        public TransactionRecord(TTransactionsId TransactionsId, TDocId DocId, TDocTypeId DocTypeId, TReceiverId ReceiverId, TProviderId ProviderId, TAuthorId AuthorId, TBillDate BillDate, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime, TDescription Description, TIsDeleted IsDeleted, TOldId OldId, TShippingAddressId ShippingAddressId, TBillAddressId BillAddressId, TPackaging Packaging, TTransport Transport)
        {
            this.TransactionsId = TransactionsId;
            this.DocId = DocId;
            this.DocTypeId = DocTypeId;
            this.ReceiverId = ReceiverId;
            this.ProviderId = ProviderId;
            this.AuthorId = AuthorId;
            this.BillDate = BillDate;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
            this.Description = Description;
            this.IsDeleted = IsDeleted;
            this.OldId = OldId;
            this.ShippingAddressId = ShippingAddressId;
            this.BillAddressId = BillAddressId;
            this.Packaging = Packaging;
            this.Transport = Transport;
        }

        /// <summary>
        /// Named TransactionsId, with an s, while TransactionDetailRecord's column is
        /// TransactionId; each class keeps its own spelling, and each spelling is a column name.
        /// </summary>
        public TTransactionsId TransactionsId { get; }
        public TDocId DocId { get; }
        public TDocTypeId DocTypeId { get; }
        public TReceiverId ReceiverId { get; }
        public TProviderId ProviderId { get; }
        public TAuthorId AuthorId { get; }
        public TBillDate BillDate { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
        public TDescription Description { get; }
        public TIsDeleted IsDeleted { get; }
        public TOldId OldId { get; }
        public TShippingAddressId ShippingAddressId { get; }
        public TBillAddressId BillAddressId { get; }
        public TPackaging Packaging { get; }
        public TTransport Transport { get; }
    }

    /// <summary>Columns of TransactionDetails.</summary>
    internal sealed class TransactionDetailRecord<TTransactionDetailId, TTransactionId, TPreTransactionId, TStockId, TWorkId, TServiceId, TDiscount, TQuantity, TRate, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Eleven columns. StockId, WorkId and ServiceId are three separate columns, fourth to
        /// sixth, and Discount, Quantity and Rate follow in that order.
        /// </summary>
        public TransactionDetailRecord(TTransactionDetailId TransactionDetailId, TTransactionId TransactionId, TPreTransactionId PreTransactionId, TStockId StockId, TWorkId WorkId, TServiceId ServiceId, TDiscount Discount, TQuantity Quantity, TRate Rate, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.TransactionDetailId = TransactionDetailId;
            this.TransactionId = TransactionId;
            this.PreTransactionId = PreTransactionId;
            this.StockId = StockId;
            this.WorkId = WorkId;
            this.ServiceId = ServiceId;
            this.Discount = Discount;
            this.Quantity = Quantity;
            this.Rate = Rate;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TTransactionDetailId TransactionDetailId { get; }
        public TTransactionId TransactionId { get; }
        public TPreTransactionId PreTransactionId { get; }
        public TStockId StockId { get; }
        public TWorkId WorkId { get; }
        public TServiceId ServiceId { get; }
        public TDiscount Discount { get; }
        public TQuantity Quantity { get; }
        public TRate Rate { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of GLAccounts.</summary>
    internal sealed class GLAccountRecord<TGLAccountId, TAccountCode, TName, TGLAccountTypeId, TParentAccountId, TIsControlAccount, TIsActive, TCreatedDateTime, TUpdatedDateTime>
    {
        /// <summary>
        /// Nine columns. GLAccountTypeId and ParentAccountId come fourth and fifth, then the two
        /// flags IsControlAccount and IsActive.
        /// </summary>
        public GLAccountRecord(TGLAccountId GLAccountId, TAccountCode AccountCode, TName Name, TGLAccountTypeId GLAccountTypeId, TParentAccountId ParentAccountId, TIsControlAccount IsControlAccount, TIsActive IsActive, TCreatedDateTime CreatedDateTime, TUpdatedDateTime UpdatedDateTime)
        {
            this.GLAccountId = GLAccountId;
            this.AccountCode = AccountCode;
            this.Name = Name;
            this.GLAccountTypeId = GLAccountTypeId;
            this.ParentAccountId = ParentAccountId;
            this.IsControlAccount = IsControlAccount;
            this.IsActive = IsActive;
            this.CreatedDateTime = CreatedDateTime;
            this.UpdatedDateTime = UpdatedDateTime;
        }

        public TGLAccountId GLAccountId { get; }
        public TAccountCode AccountCode { get; }
        public TName Name { get; }
        public TGLAccountTypeId GLAccountTypeId { get; }
        public TParentAccountId ParentAccountId { get; }
        public TIsControlAccount IsControlAccount { get; }
        public TIsActive IsActive { get; }
        public TCreatedDateTime CreatedDateTime { get; }
        public TUpdatedDateTime UpdatedDateTime { get; }
    }

    /// <summary>Columns of JournalEntries.</summary>
    internal sealed class JournalEntryRecord<TJournalEntryId, TEntryDate, TDescription, TSourceTransactionId, TSourcePaymentDetailId, TIsManual, TCreatedDateTime>
    {
        /// <summary>
        /// Seven columns. This is the only set with a creation timestamp but no update timestamp,
        /// so its table gets no UpdatedDateTime column.
        /// </summary>
        public JournalEntryRecord(TJournalEntryId JournalEntryId, TEntryDate EntryDate, TDescription Description, TSourceTransactionId SourceTransactionId, TSourcePaymentDetailId SourcePaymentDetailId, TIsManual IsManual, TCreatedDateTime CreatedDateTime)
        {
            this.JournalEntryId = JournalEntryId;
            this.EntryDate = EntryDate;
            this.Description = Description;
            // SourceTransactionId and SourcePaymentDetailId are the fourth and fifth columns, in
            // that order, ahead of IsManual.
            this.SourceTransactionId = SourceTransactionId;
            this.SourcePaymentDetailId = SourcePaymentDetailId;
            this.IsManual = IsManual;
            this.CreatedDateTime = CreatedDateTime;
        }

        public TJournalEntryId JournalEntryId { get; }
        public TEntryDate EntryDate { get; }
        public TDescription Description { get; }
        public TSourceTransactionId SourceTransactionId { get; }
        public TSourcePaymentDetailId SourcePaymentDetailId { get; }
        public TIsManual IsManual { get; }
        /// <summary>
        /// Last property, so CreatedDateTime is the table's last column.
        /// </summary>
        public TCreatedDateTime CreatedDateTime { get; }
    }
}
