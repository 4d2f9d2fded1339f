/*
 * Registers the Entity Framework Core relationships between a tenant-style Client entity and the
 * many entity types that carry a back-reference to it, plus three relationships owned by
 * ClientBank. Each statement pairs a collection on the principal with a single reference on the
 * dependent and sets the delete behaviour to Restrict. With Restrict, deleting a principal that
 * still has dependents fails instead of removing or orphaning them. The statements only affect the
 * model while it is still being built, before it is finalized.
 */
using Microsoft.EntityFrameworkCore;
using Model.ClientSection;

namespace Model
{
	static class ClientRelation
	{
		/// <summary>
		/// Every call has the same shape: Entity of the principal, HasMany of a collection, WithOne
		/// of the inverse reference, then Restrict. No foreign key property is named, so EF Core
		/// chooses one by its conventions for each pair. The call order does not matter because
		/// each statement configures a separate relationship.
		/// </summary>
		internal static void Apply(ModelBuilder modelBuilder)
		{
			// Naming both navigations binds the collection and its inverse reference into one
			// relationship. For example, deleting a Client that still has one ClientBranch row is
			// refused until that branch is deleted or moved to another Client.
			modelBuilder.Entity<Client>().HasMany(u => u.ClientBranch).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ClientHall).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ClientTable).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			modelBuilder.Entity<Client>().HasMany(u => u.ClientUser).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ClientMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ClientStock).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			// ClientLocker is configured here under Client and again under ClientBank further
			// down. A locker row therefore blocks deletion of both its Client and its ClientBank.
			modelBuilder.Entity<Client>().HasMany(u => u.ClientLocker).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ClientModule).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			
			// ClientBank belongs to a Client and is itself a principal in the next three
			// statements. A Client that owns a bank with checks is therefore blocked by the bank
			// and, separately, by the checks' own link to the Client.
			modelBuilder.Entity<Client>().HasMany(u => u.ClientBank).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			// CustomerBankCheck and SupplierBankCheck each also point at Client, configured in the
			// supplier and customer groups below. Each check therefore has two independent
			// restricted parents.
			modelBuilder.Entity<ClientBank>().HasMany(u => u.CustomerBankCheck).WithOne(u => u.ClientBank).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<ClientBank>().HasMany(u => u.SupplierBankCheck).WithOne(u => u.ClientBank).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<ClientBank>().HasMany(u => u.ClientLocker).WithOne(u => u.ClientBank).OnDelete(DeleteBehavior.Restrict);

			modelBuilder.Entity<Client>().HasMany(u => u.ProductCategory).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.Product).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.Manufacturer).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ProductUnit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.Unit).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			// Manufacturing runs, their inputs and their outputs each reference the Client
			// directly, not only through one another. All three sets must be empty before the
			// Client can be deleted.
			modelBuilder.Entity<Client>().HasMany(u => u.Manufacturing).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ManufacturingInput).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ManufacturingOutput).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			// Bill headers, items, payments and returns each carry their own Client reference.
			// Deleting a Client requires clearing every one of these tables first.
			modelBuilder.Entity<Client>().HasMany(u => u.SalesBill).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.SalesBillItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.SalesBillPayment).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ReturnedSalesBill).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ReturnedSalesBillItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			modelBuilder.Entity<Client>().HasMany(u => u.PurchaseInvoice).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.PurchaseInvoiceItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ReturnedPurchaseInvoice).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ReturnedPurchaseInvoiceItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			// Incoming, outgoing and transfer documents and their item rows are six separate
			// relationships, each restricted on its own.
			modelBuilder.Entity<Client>().HasMany(u => u.StockIncoming).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.StockIncomingItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.StockOutcoming).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.StockOutcomingItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.StockTransfer).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.StockTransferItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
				
			modelBuilder.Entity<Client>().HasMany(u => u.StockDocumentClassification).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			modelBuilder.Entity<Client>().HasMany(u => u.OrderRequest).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.OrderRequestItem).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			// Supplier-side records, including bank checks and money transactions, hang off Client
			// here as well as off their own parent entities.
			modelBuilder.Entity<Client>().HasMany(u => u.Supplier).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.SupplierBankCheck).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.SupplierCompany).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.SupplierMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			// RefundCustomerMoneyTransaction has its own relationship to Client, separate from
			// CustomerMoneyTransaction.
			modelBuilder.Entity<Client>().HasMany(u => u.Customer).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.CustomerMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.CustomerBankCheck).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.RefundCustomerMoneyTransaction).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);


			modelBuilder.Entity<Client>().HasMany(u => u.Seller).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);

			modelBuilder.Entity<Client>().HasMany(u => u.Expense).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.ExpenseCategory).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			
			modelBuilder.Entity<Client>().HasMany(u => u.ShipmentCost).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			
			// The recipe group ends the list. Recipe, choice, option, amount and category rows
			// each reference the Client, so any remaining row of these types also blocks deleting
			// that Client.
			modelBuilder.Entity<Client>().HasMany(u => u.Recipe).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.RecipeChoice).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.RecipeChoiceOption).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.RecipeAmount).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
			modelBuilder.Entity<Client>().HasMany(u => u.RecipeCategory).WithOne(u => u.Client).OnDelete(DeleteBehavior.Restrict);
		}
	}
}
