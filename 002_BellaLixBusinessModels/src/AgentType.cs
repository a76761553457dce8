/*
 * Holds an agent type's integer ID and description, both defaulted.
 */
namespace BellaLix.Business.Models
{
    public class AgentType
    {
        public int AgentTypeID { get; set; } = 0;
        public string AgentTypeDescription { get; set; } = "";
    }
}
