/*
 * Maps an expense to the database, tied to a branch, a client locker and a client money
 * transaction. The category is optional, and the Date column type keeps only the day of
 * ExpenseDate.
 */
using Core.Interface;
using Model.ClientSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ExpenseSection;
public class Expense : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int ExpenseId { get; set; }

    // Foreign Keys
    public int? ExpenseCategoryId { get; set; }

    // Other Properties
    [Column(TypeName = "Date")]
    public DateTime ExpenseDate { get; set; }
    public string? Title { get; set; }
    /// <summary>
    /// Money uses decimal(18, 2), holding two fractional digits.
    /// </summary>
    [Column(TypeName = "decimal(18, 2)")]
    public decimal Money { get; set; }
    public int ClientMoneyTransactionId { get; set; }
    public int ClientLockerId { get; set; }
    public int ClientBranchId { get; set; }

    // Navigation Properties
    public virtual ClientLocker ClientLocker { get; set; }
    public virtual ClientBranch ClientBranch { get; set; }
    public virtual ClientMoneyTransaction ClientMoneyTransaction { get; set; }
    /// <summary>
    /// The nullable navigation matches the nullable ExpenseCategoryId.
    /// </summary>
    public virtual ExpenseCategory? ExpenseCategory { get; set; }
}
