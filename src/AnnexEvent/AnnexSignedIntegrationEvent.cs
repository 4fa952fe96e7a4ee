/*
 * Reports an annex signature. Date is assigned by the sender, IntegrationDate is set to local time
 * at construction, and ElectronicallySigned defaults to false.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.AnnexEvent
{
    public class AnnexSignedIntegrationEvent
    {
        public string AnnexId { get; set; }
        public string Code { get; set; }
        public DateTime Date { get; set; }
        public DateTime IntegrationDate { get; set; }
        public bool ElectronicallySigned { get; set; }


        public AnnexSignedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
