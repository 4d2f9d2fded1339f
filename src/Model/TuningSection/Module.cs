/*
 * Module row keyed by ModuleId; all its other columns come from BasicMangerTable.
 */
using Core.Interface;

namespace Model.TuningSection
{
    public class Module : BasicMangerTable, IUserOperationInterface
    {
        public int ModuleId { get; set; }
    }
}
