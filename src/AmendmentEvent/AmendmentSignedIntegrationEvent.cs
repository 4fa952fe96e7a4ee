/*
 * Reports an amendment signature. Date holds whatever the sender assigns, IntegrationDate is set
 * to local time at construction, and ElectronicallySigned reads false unless set.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.AmendmentEvent
{
    public class AmendmentSignedIntegrationEvent
    {
        public string AmendmentId { get; set; }
        public string Code { get; set; }
        public DateTime Date { get; set; }
        public DateTime IntegrationDate { get; set; }
        public bool ElectronicallySigned { get; set; }


        public AmendmentSignedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
