/*
 * Carries a contract cancellation as settable properties. ReasonIds stays null unless assigned,
 * and IntegrationDate takes local time when the object is constructed.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Legal.IntegrationEvents.ContractEvent
{
    public class ContractCanceledIntegrationEvent
    {
        public string ContractId { get; set; }
        public string Code { get; set; }
        public DateTime Date { get; set; }
        public List<string> ReasonIds { get; set; }
        public DateTime IntegrationDate { get; set; }
        public ContractCanceledIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
