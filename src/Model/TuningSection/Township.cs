/*
 * Township row keyed by TownshipId; all its other columns come from BasicMangerTable.
 */
using Core.Interface;

namespace Model.TuningSection
{
    public class Township : BasicMangerTable, IUserOperationInterface
    {
        public int TownshipId { get; set; }
    }
}
