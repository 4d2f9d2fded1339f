/*
 * Stores a client's configuration as a JSON string tagged by ClientConfigurationTypeEnum, which EF
 * Core saves as its integer value by default.
 */
using Core.Enum.Table;
using Core.Interface;
using Model.MangerSection;

namespace Model.ClientSection
{
    public class ClientConfiguration : BasicMangerTable, IUserOperationInterface
    {
        public int ClientConfigurationId { get; set; }
        public int ClientId { get; set; }
        public ClientConfigurationTypeEnum ClientConfigurationTypeId { get; set; }
        public string? Json { get; set; }
        public virtual Client Client { get; set; }
    }
}
