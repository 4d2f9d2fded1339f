/*
 * HeardAboutUs row keyed by HeardAboutUsId; all its other columns come from BasicMangerTable.
 */
using Core.Interface;

namespace Model.TuningSection
{
    public class HeardAboutUs : BasicMangerTable, IUserOperationInterface
    {
        public int HeardAboutUsId { get; set; }
    }
}
