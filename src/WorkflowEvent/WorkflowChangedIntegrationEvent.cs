/*
 * Wraps a full WorkflowData snapshot for a workflow change and stamps local construction time in
 * IntegrationDate.
 */
using System;
using Brirelia.Legal.IntegrationEvents.Dto;

namespace Brirelia.Legal.IntegrationEvents.WorkflowEvent
{
    public class WorkflowChangedIntegrationEvent
    {
        public WorkflowData Workflow { get; set; }

        public DateTime IntegrationDate { get; set; }

        public WorkflowChangedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
