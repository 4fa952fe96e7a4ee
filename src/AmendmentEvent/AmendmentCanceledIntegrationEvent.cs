/*
 * Carries an amendment cancellation as plain settable properties, with IntegrationDate set from
 * the local clock when an instance is constructed.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Legal.IntegrationEvents.AmendmentEvent
{
    public class AmendmentCanceledIntegrationEvent
    {
        public string AmendmentId { get; set; }
        public string Code { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// No initializer, so this stays null unless the sender assigns a list.
        /// </summary>
        public List<string> ReasonIds { get; set; }
        public DateTime IntegrationDate { get; set; }

        public AmendmentCanceledIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
