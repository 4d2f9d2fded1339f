namespace Model
{
    public class SqlIntFunctionModel
    {
    }
}
