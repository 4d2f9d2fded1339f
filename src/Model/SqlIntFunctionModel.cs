/*
 * Carries a single integer in its Value property, which starts at zero.
 */
namespace Model
{
    public class SqlIntFunctionModel
    {
        public int Value { get; set; }
    }
}
