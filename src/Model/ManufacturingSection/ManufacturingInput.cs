/*
 * Describes one input line of a manufacturing process: a product, measured in a chosen unit, with
 * a count. The null! initialisers mark the navigations as non-null for nullable checks without
 * assigning a value.
 */
using Core.Interface;
using Model.ProductSection;
using System.ComponentModel.DataAnnotations.Schema;

namespace Model.ManufacturingSection;
public class ManufacturingInput : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    public int ManufacturingInputId { get; set; }
    public int ManufacturingId { get; set; }
    public int ProductId { get; set; }
    public int ProductUnitId { get; set; }
    public float Count { get; set; }
    public string? Notes { get; set; }

    public virtual Manufacturing Manufacturing { get; set; } = null!;
    public virtual Product Product { get; set; } = null!;
    public virtual ProductUnit ProductUnit { get; set; } = null!;
}
