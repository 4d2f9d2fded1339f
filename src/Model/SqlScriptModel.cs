/*
 * Carries a single nullable string in Value, which starts as null.
 */
namespace Model
{
    public class SqlScriptModel
    {
        public string? Value { get; set; }
    }
}
