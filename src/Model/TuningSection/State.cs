/*
 * State row keyed by StateId; all its other columns come from BasicMangerTable.
 */
using Core.Interface;

namespace Model.TuningSection
{
    public class State : BasicMangerTable, IUserOperationInterface
    {
        public int StateId { get; set; }
    }
}
