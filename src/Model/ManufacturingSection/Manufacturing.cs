/*
 * Names a manufacturing process and groups its input and output lines. Both lists start empty, so
 * they can be filled before the record is saved.
 */
using Core.Interface;
using System.Collections.Generic;

namespace Model.ManufacturingSection;
public class Manufacturing : BasicClientUserTable, IClientInterface, IUserOperationInterface
{
    public int ManufacturingId { get; set; }
    public string Name { get; set; }
    public virtual ICollection<ManufacturingInput> ManufacturingInput { get; set; } = new List<ManufacturingInput>();
    public virtual ICollection<ManufacturingOutput> ManufacturingOutput { get; set; } = new List<ManufacturingOutput>();
}
