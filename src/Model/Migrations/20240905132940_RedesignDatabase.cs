/*
 * Reverts a schema migration by dropping its tables one by one through Entity Framework Core's
 * MigrationBuilder. The builder records each DropTable call as an operation, and the operations
 * run in the order they were issued. No rows are copied out first, so rolling back loses every row
 * these tables hold. The list starts with tables whose names join two entities and ends with ones
 * such as Countries and Mangers. A database that enforces foreign keys rejects a drop while
 * another table still references the target.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace Model.Migrations
{
    public partial class RedesignDatabase : Migration
    {

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keep this order when adding or moving entries. If a table is dropped before a table
            // that still holds a foreign key to it, the rollback stops at that statement.
            migrationBuilder.DropTable(name: "ClientConfigurations");

            migrationBuilder.DropTable(name: "ClientTables");

            migrationBuilder.DropTable(name: "ClientUserClientBranches");

            migrationBuilder.DropTable(name: "ClientUserClientLockers");

            migrationBuilder.DropTable(name: "ClientUserClientModules");

            migrationBuilder.DropTable(name: "ClientUserClientStocks");

            migrationBuilder.DropTable(name: "ClientUserPermissions");

            migrationBuilder.DropTable(name: "ClientUserRefreshTokens");

            // DropTable takes the table name as a plain string, so each name must match the
            // existing table exactly as spelled here. A name with no matching table makes the
            // generated DROP TABLE statement fail; it is not skipped.
            migrationBuilder.DropTable(name: "ComputedProductIngrediants");

            migrationBuilder.DropTable(name: "CustomerBankChecks");

            migrationBuilder.DropTable(name: "Expenses");

            migrationBuilder.DropTable(name: "HeardAboutUs");

            migrationBuilder.DropTable(name: "IPInfos");

            migrationBuilder.DropTable(name: "MangerRefreshTokens");

            migrationBuilder.DropTable(name: "MenuItemComputedProducts");

            migrationBuilder.DropTable(name: "MenuItemProducts");

            migrationBuilder.DropTable(name: "OrderRequestItems");

            migrationBuilder.DropTable(name: "RefundCustomerMoneyTransactions");

            migrationBuilder.DropTable(name: "ReturnedPurchaseInvoiceItems");

            migrationBuilder.DropTable(name: "ReturnedSalesBillItems");

            migrationBuilder.DropTable(name: "SalesBillMenuItems");

            migrationBuilder.DropTable(name: "SalesBillPayments");

            migrationBuilder.DropTable(name: "ShipmentCosts");

            migrationBuilder.DropTable(name: "StockIncomingItems");

            migrationBuilder.DropTable(name: "StockOutcomingItems");

            migrationBuilder.DropTable(name: "StockTransferItems");

            migrationBuilder.DropTable(name: "SupplierBankChecks");

            // Parent tables start appearing here, after the tables that combine them with other
            // entities. For example, ClientUserClientModules is dropped above before ClientModules
            // is dropped here.
            migrationBuilder.DropTable(name: "ClientHalls");

            migrationBuilder.DropTable(name: "ClientModules");

            migrationBuilder.DropTable(name: "PartTypePermissionTypes");

            migrationBuilder.DropTable(name: "SupplierMoneyTransactions");

            migrationBuilder.DropTable(name: "ExpenseCategories");

            migrationBuilder.DropTable(name: "ComputedProducts");

            migrationBuilder.DropTable(name: "OrderRequests");

            migrationBuilder.DropTable(name: "PurchaseInvoiceItems");

            migrationBuilder.DropTable(name: "ReturnedSalesBills");

            migrationBuilder.DropTable(name: "SalesBillItems");

            migrationBuilder.DropTable(name: "MenuItems");

            migrationBuilder.DropTable(name: "CustomerMoneyTransactions");

            migrationBuilder.DropTable(name: "StockIncomings");

            migrationBuilder.DropTable(name: "StockOutcomings");

            migrationBuilder.DropTable(name: "StockTransfers");

            // ClientFloors comes after ClientHalls and ClientTables, which were removed earlier.
            // This keeps the same pattern of dropping the more specific tables before the broader
            // ones they relate to.
            migrationBuilder.DropTable(name: "ClientFloors");

            migrationBuilder.DropTable(name: "Modules");

            migrationBuilder.DropTable(name: "ReturnedPurchaseInvoices");

            migrationBuilder.DropTable(name: "ProductUnits");

            migrationBuilder.DropTable(name: "SalesBills");

            migrationBuilder.DropTable(name: "MenuItemCategories");

            migrationBuilder.DropTable(name: "ClientMoneyTransactions");

            migrationBuilder.DropTable(name: "StockDocumentClassifications");

            migrationBuilder.DropTable(name: "PurchaseInvoices");

            migrationBuilder.DropTable(name: "Products");

            migrationBuilder.DropTable(name: "Units");

            migrationBuilder.DropTable(name: "Customers");

            migrationBuilder.DropTable(name: "Sellers");

            migrationBuilder.DropTable(name: "ClientLockers");

            migrationBuilder.DropTable(name: "StockDocumentClassificationTypes");

            migrationBuilder.DropTable(name: "ClientStocks");

            migrationBuilder.DropTable(name: "Suppliers");

            migrationBuilder.DropTable(name: "Manufacturer");

            migrationBuilder.DropTable(name: "ProductCategories");

            migrationBuilder.DropTable(name: "ClientBanks");

            migrationBuilder.DropTable(name: "ClientBranches");

            migrationBuilder.DropTable(name: "SupplierCompanies");

            migrationBuilder.DropTable(name: "ClientUsers");

            migrationBuilder.DropTable(name: "Townships");

            // Clients is dropped only after the Client-prefixed tables above. Towns and States
            // then follow Townships in turn.
            migrationBuilder.DropTable(name: "Clients");

            migrationBuilder.DropTable(name: "Towns");

            migrationBuilder.DropTable(name: "States");

            migrationBuilder.DropTable(name: "Countries");

            // Mangers is dropped last, well after MangerRefreshTokens. Once this call runs, none
            // of the tables listed in this method remain.
            migrationBuilder.DropTable(name: "Mangers");
        }
    }
}
