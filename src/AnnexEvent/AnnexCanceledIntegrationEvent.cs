/*
 * Carries an annex cancellation as settable properties, with ReasonIds left null until assigned
 * and IntegrationDate stamped with local time at construction.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Legal.IntegrationEvents.AnnexEvent
{
    public class AnnexCanceledIntegrationEvent
    {
        public string AnnexId { get; set; }
        public string Code { get; set; }
        public DateTime Date { get; set; }
        public List<string> ReasonIds { get; set; }
        public DateTime IntegrationDate { get; set; }
        public AnnexCanceledIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
