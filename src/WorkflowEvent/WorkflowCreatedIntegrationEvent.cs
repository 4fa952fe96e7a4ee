/*
 * Wraps a full WorkflowData snapshot for a workflow creation and stamps IntegrationDate with local
 * construction time.
 */
using System;
using Brirelia.Legal.IntegrationEvents.Dto;

namespace Brirelia.Legal.IntegrationEvents.WorkflowEvent
{
    public class WorkflowCreatedIntegrationEvent
    {
        public WorkflowData Workflow { get; set; }

        public DateTime IntegrationDate { get; set; }

        public WorkflowCreatedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
