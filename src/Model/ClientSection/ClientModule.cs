/*
 * Links a client to a Module, with ClientUserClientModule rows hanging off that link; unlike most
 * types here it has no base class, code or delete flag.
 */
using Model.ClientUserSection;
using Model.TuningSection;
using Module = Model.TuningSection.Module;

namespace Model.ClientSection
{
    public class ClientModule
    {
        public int ClientModuleId { get; set; }
        public int ClientId { get; set; }
        public int ModuleId { get; set; }
        public virtual Client Client { get; set; }
        public virtual Module Module { get; set; }
        public virtual ICollection<ClientUserClientModule> ClientUserClientModule { get; set; } = new List<ClientUserClientModule>();
    }
}
