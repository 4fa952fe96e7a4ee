/*
 * Reports a contract signature with a sender-assigned Date and an IntegrationDate set to local
 * time at construction.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.ContractEvent
{
    public class ContractSignedIntegrationEvent
    {
        public string ContractId { get; set; }
        public string Code { get; set; }
        public DateTime Date { get; set; }
        public DateTime IntegrationDate { get; set; }
        public bool ElectronicallySigned { get; set; }
        /// <summary>
        /// The contract signed event carries this reference, which the amendment and annex signed
        /// events do not.
        /// </summary>
        public string EntityReferenceId { get; set; }


        public ContractSignedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
