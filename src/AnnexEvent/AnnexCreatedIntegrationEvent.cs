/*
 * Pairs a contract snapshot with its workflow item for an annex creation, both null until
 * assigned, and stamps local construction time in IntegrationDate.
 */
using System;
using Brirelia.Legal.IntegrationEvents.Dto;

namespace Brirelia.Legal.IntegrationEvents.AnnexEvent
{
    public class AnnexCreatedIntegrationEvent
    {
        public ContractData Contract { get; set; }
        public WorkflowItemData WorkflowItem { get; set; }

        public DateTime IntegrationDate { get; set; }

        public AnnexCreatedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
