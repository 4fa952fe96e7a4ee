/*
 * Records a workflow item's move between steps, with the source and target steps and the target
 * workflow each given by id and name. It also carries a sender-set Date and an IntegrationDate
 * stamped at construction.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.WorkflowItemEvent
{
    public class StepChangedIntegrationEvent
    {
        public string ContractId { get; set; }
        public string WorkflowItemId { get; set; }
        public string FromStepId { get; set; }
        public string FromStepName { get; set; }
        public string ToStepId { get; set; }
        public string ToStepName { get; set; }
        public string ToWorkflowId { get; set; }
        public string ToWorkflowName { get; set; }
        /// <summary>
        /// Assigned by the sender and separate from IntegrationDate, which the constructor fills.
        /// </summary>
        public DateTime Date { get; set; }

        public DateTime IntegrationDate { get; set; }

        public StepChangedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
