/*
 * Links two steps by their string ids in a WorkflowData graph.
 */
namespace Brirelia.Legal.IntegrationEvents.Dto
{
    public class StepRelationData
    {
        public string Id { get; set; }
        public string FromStepId { get; set; }
        public string ToStepId { get; set; }
    }
}
