/*
 * Pairs a contract snapshot with its workflow item for an amendment creation. Both stay null until
 * assigned, and IntegrationDate records local time when the object is constructed.
 */
using System;
using Brirelia.Legal.IntegrationEvents.Dto;

namespace Brirelia.Legal.IntegrationEvents.AmendmentEvent
{
    public class AmendmentCreatedIntegrationEvent
    {
        public ContractData Contract { get; set; }
        public WorkflowItemData WorkflowItem { get; set; }

        public DateTime IntegrationDate { get; set; }

        public AmendmentCreatedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
