/*
 * Town row keyed by TownId; all its other columns come from BasicMangerTable.
 */
using Core.Interface;

namespace Model.TuningSection
{
    public class Town : BasicMangerTable, IUserOperationInterface
    {
        public int TownId { get; set; }
    }
}
