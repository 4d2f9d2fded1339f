/*
 * Country row keyed by CountryId; all its other columns come from BasicMangerTable.
 */
using Core.Interface;

namespace Model.TuningSection
{
    public class Country : BasicMangerTable, IUserOperationInterface
    {
        public int CountryId { get; set; }
    }
}
