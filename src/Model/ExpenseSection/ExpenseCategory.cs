/*
 * Models a tree of expense categories. ParentId points to the parent category and is null for a
 * root, while Children and Expense hold each node's subcategories and expenses.
 */
using Core.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ExpenseSection;
public class ExpenseCategory : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    // Primary Key
    public int ExpenseCategoryId { get; set; }

    // Foreign Key
    public int? ParentId { get; set; }

    // Other Properties
    public string? Name { get; set; }

    // Navigation Properties
    [ForeignKey("ParentId")]
    public virtual ExpenseCategory? ExpenseCategoryParent { get; set; }
    public virtual ICollection<ExpenseCategory>? Children { get; set; } = new List<ExpenseCategory>();
    public virtual ICollection<Expense>? Expense { get; set; } = new List<Expense>();
}
