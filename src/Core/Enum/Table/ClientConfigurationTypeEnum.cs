/*
 * Declares an enum type that has no named members at all.
 */
namespace Core.Enum.Table
{
    public enum ClientConfigurationTypeEnum
    {
    }
}
