/*
 * Maps the entity sets onto a MariaDB database named by a connection string, and tells EF Core
 * only what its conventions would miss: keys with other names, one keyless type and one foreign
 * key. The string is stored at construction and read nowhere but OnConfiguring. Every set property
 * goes through Set<T>, so listing a type here is what puts it in the model and in the migrations.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace ElleTec;

/// <summary>
/// Context over the elletec database, built from a connection string such as Config.ConnectionString.
/// Making one opens no connection: the server version is fixed to the MariaDB 10.11 it runs on.
/// </summary>
public partial class elletecContext : DbContext
{
    /// <summary>
    /// Read only when EF Core calls OnConfiguring, the first time the context needs its options.
    /// </summary>
    private readonly string connectionString;

    public elletecContext(string connectionString)
    {
        this.connectionString = connectionString;
    }

    /// <summary>
    /// Set&lt;T&gt; is called on every access and returns the context's set for the type, so no
    /// field holds it.
    /// </summary>
    public DbSet<Agent> Agents => Set<Agent>();

    public DbSet<Brand> Brands => Set<Brand>();

    public DbSet<BrandOld> BrandOlds => Set<BrandOld>();

    public DbSet<Category> Categories => Set<Category>();

    public DbSet<Commission> Commissions => Set<Commission>();

    public DbSet<CommissionsOperationsManager> CommissionsOperationsManagers => Set<CommissionsOperationsManager>();

    public DbSet<Customer> Customers => Set<Customer>();

    public DbSet<DeliveryReceipt> DeliveryReceipts => Set<DeliveryReceipt>();

    public DbSet<DeliveryReceiptItem> DeliveryReceiptItems => Set<DeliveryReceiptItem>();

    public DbSet<Employee> Employees => Set<Employee>();

    public DbSet<History> Histories => Set<History>();

    public DbSet<Incentive> Incentives => Set<Incentive>();

    public DbSet<IncentivesOperationsManager> IncentivesOperationsManagers => Set<IncentivesOperationsManager>();

    public DbSet<IncomingMaterial> IncomingMaterials => Set<IncomingMaterial>();

    public DbSet<IncomingMaterialsItem> IncomingMaterialsItems => Set<IncomingMaterialsItem>();

    public DbSet<InfraredAnomaly> InfraredAnomalies => Set<InfraredAnomaly>();

    public DbSet<InfraredHotspot> InfraredHotspots => Set<InfraredHotspot>();

    public DbSet<InfraredRecord> InfraredRecords => Set<InfraredRecord>();

    public DbSet<InfraredRecordStatus> InfraredRecordStatuses => Set<InfraredRecordStatus>();

    public DbSet<InfraredReport> InfraredReports => Set<InfraredReport>();

    public DbSet<InfraredSubject> InfraredSubjects => Set<InfraredSubject>();

    public DbSet<InfraredSummary> InfraredSummaries => Set<InfraredSummary>();

    public DbSet<InvPurchase> InvPurchases => Set<InvPurchase>();

    public DbSet<InvPurchaseDetail> InvPurchaseDetails => Set<InvPurchaseDetail>();

    public DbSet<ItemBrand> ItemBrands => Set<ItemBrand>();

    public DbSet<Material> Materials => Set<Material>();

    public DbSet<MaterialsOld> MaterialsOlds => Set<MaterialsOld>();

    public DbSet<MtsIncoming> MtsIncomings => Set<MtsIncoming>();

    public DbSet<MtsIncomingItem> MtsIncomingItems => Set<MtsIncomingItem>();

    public DbSet<MtsOutgoing> MtsOutgoings => Set<MtsOutgoing>();

    public DbSet<MtsOutgoingItem> MtsOutgoingItems => Set<MtsOutgoingItem>();

    public DbSet<PaymentHistory> PaymentHistories => Set<PaymentHistory>();

    public DbSet<PoRecord> PoRecords => Set<PoRecord>();

    public DbSet<PoRecordsArchive> PoRecordsArchives => Set<PoRecordsArchive>();

    public DbSet<Position> Positions => Set<Position>();

    public DbSet<QuotationLog> QuotationLogs => Set<QuotationLog>();

    public DbSet<Quote> Quotes => Set<Quote>();

    public DbSet<QuoteDetail> QuoteDetails => Set<QuoteDetail>();

    public DbSet<QuoteDetailsArchive> QuoteDetailsArchives => Set<QuoteDetailsArchive>();

    public DbSet<QuotesArchive> QuotesArchives => Set<QuotesArchive>();

    public DbSet<Report> Reports => Set<Report>();

    public DbSet<ReviseHistory> ReviseHistories => Set<ReviseHistory>();

    public DbSet<Serial> Serials => Set<Serial>();

    public DbSet<StockMonitor> StockMonitors => Set<StockMonitor>();

    public DbSet<Subcategory> Subcategories => Set<Subcategory>();

    public DbSet<Supplier> Suppliers => Set<Supplier>();

    public DbSet<SupplierProduct> SupplierProducts => Set<SupplierProduct>();

    public DbSet<Tool> Tools => Set<Tool>();

    public DbSet<ToolsCategory> ToolsCategories => Set<ToolsCategory>();

    public DbSet<TotalCommissionsAndIncentive> TotalCommissionsAndIncentives => Set<TotalCommissionsAndIncentive>();

    public DbSet<Transaction> Transactions => Set<Transaction>();

    public DbSet<Type> Types => Set<Type>();

    public DbSet<User> Users => Set<User>();

    public DbSet<UserRole> UserRoles => Set<UserRole>();

    /// <summary>
    /// A change of server version has to be made here, because the provider takes this value
    /// instead of asking the server.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        => optionsBuilder.UseMySql(connectionString, new MariaDbServerVersion(new Version(10, 11)));

    /// <summary>
    /// Only what the conventions can't find: keys with other names, the keyless StockMonitor and
    /// the report link on InfraredId.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // EF Core finds a key by itself only on a property named Id or the type name plus Id.
        // ControlNo, ProductId and ItemId match neither, so without these calls building the model
        // fails for these types.
        modelBuilder.Entity<QuoteDetail>().HasKey(e => e.ControlNo);
        modelBuilder.Entity<QuoteDetailsArchive>().HasKey(e => e.ControlNo);
        modelBuilder.Entity<SupplierProduct>().HasKey(e => e.ProductId);
        modelBuilder.Entity<MaterialsOld>().HasKey(e => e.ItemId);
        // Keyless types are never tracked, so their rows can be queried but not added through
        // SaveChanges; the schema tests insert them with raw SQL.
        modelBuilder.Entity<StockMonitor>().HasNoKey();
        // From the Record navigation the conventions look for RecordId or InfraredRecordId.
        // InfraredId matches neither, so without this line they would add a separate shadow
        // foreign key.
        modelBuilder.Entity<InfraredReport>().HasOne(e => e.Record).WithMany(e => e.Reports).HasForeignKey(e => e.InfraredId);
    }
}
