/*
 * Holds a customer's contact details and an opening debt, and links the customer to its sales
 * bills, money transactions, bank checks and refund transactions. Each collection starts as an
 * empty list, so items can be added before any load.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.CustomerSection;
public class Customer : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int CustomerId { get; set; }

    // Other Properties
    public int GenderId { get; set; }
    public string? Name { get; set; }
    public string? Mobile { get; set; }
    public string? Email { get; set; }
    public string? Notes { get; set; }
    /// <summary>
    /// decimal(18, 2) keeps at most 16 digits before the point and exactly two after it, so a value
    /// such as 1234.567 is not stored with its third decimal place.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal PreviousDebt { get; set; }

    // Navigation Properties
    public virtual ICollection<StockTransactionSection.Sales.SalesBill> SalesBill { get; set; } = new List<StockTransactionSection.Sales.SalesBill>();
    public virtual ICollection<CustomerMoneyTransaction> CustomerMoneyTransaction { get; set; } = new List<CustomerMoneyTransaction>();
    public virtual ICollection<CustomerBankCheck> CustomerBankCheck { get; set; } = new List<CustomerBankCheck>();
    public virtual ICollection<RefundCustomerMoneyTransaction> RefundCustomerMoneyTransaction { get; set; } = new List<RefundCustomerMoneyTransaction>();

}
