/*
 * Describes an amendment's state as a flat set of settable properties. Nothing here validates them
 * or ties the flags to the dates, so keeping them consistent is up to the code that fills them.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.AmendmentEvent
{
    public class AmendmentChangedIntegrationEvent
    {
        public string AmendmentId { get; set; }
        public string ParentId { get; set; }
        public string Code { get; set; }
        public string LegalOfficerUserId { get; set; }
        /// <summary>
        /// Nullable dates stay null when unset, so "not set" remains distinct from any real date.
        /// </summary>
        public DateTime? CancellationDate { get; set; }
        public DateTime? SignatureDate { get; set; }
        public DateTime? ValidityStartDate { get; set; }
        public DateTime? ValidityEndDate { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsActive { get; set; }
        public bool IsSigned { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string FileKey { get; set; }
        public string FileName { get; set; }

        public DateTime IntegrationDate { get; set; }

        /// <summary>
        /// Stamps local time at construction. A later assignment, such as a deserializer setting
        /// the property, replaces it.
        /// </summary>
        public AmendmentChangedIntegrationEvent ()
        {
            IntegrationDate = DateTime.Now; 
        }
    }
}
