/*
 * Pairs a contract snapshot with its workflow item for a contract creation, both null until
 * assigned, and records local construction time in IntegrationDate.
 */
using System;
using Brirelia.Legal.IntegrationEvents.Dto;

namespace Brirelia.Legal.IntegrationEvents.ContractEvent
{
    public class ContractCreatedIntegrationEvent
    {
        public ContractData Contract { get; set; }
        public WorkflowItemData WorkflowItem { get; set; }

        public DateTime IntegrationDate { get; set; }

        public ContractCreatedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
