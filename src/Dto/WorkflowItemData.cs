/*
 * Identifies a workflow item together with its workflow and current step, each given as an id and
 * a name.
 */
namespace Brirelia.Legal.IntegrationEvents.Dto
{
    public class WorkflowItemData
    {
        public string Id { get; set; }
        public string WorkflowId { get; set; }
        public string WorkflowName { get; set; }
        public string WorkflowStepId { get; set; }
        public string WorkflowStepName { get; set; }
    }
}
