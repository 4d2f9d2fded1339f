/*
 * An empty marker interface that adds no members to implementing types.
 */
namespace Core.Interface
{
    public interface IStockItemInterface
    {
    }
}
