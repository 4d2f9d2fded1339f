namespace Model
{
    public class SqlScriptModel
    {
    }
}
