/*
 * Describes an annex's state as a flat set of settable properties, covering its parent,
 * classification, dates, status flags and file reference. Nothing checks these against each other.
 * IntegrationDate is stamped at construction.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.AnnexEvent
{
    public class AnnexChangedIntegrationEvent
    {
        public string AnnexId { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset category reads as 0, while the nullable ids below read as
        /// null.
        /// </summary>
        public int CategoryId { get; set; }
        public string EntityReferenceId { get; set; }
        public string Code { get; set; }
        public int? BusinessUnitId { get; set; }
        public int? SegmentId { get; set; }
        public string LegalOfficerUserId { get; set; }
        public DateTime? CancellationDate { get; set; }
        public DateTime? SignatureDate { get; set; }
        public DateTime? ValidityStartDate { get; set; }
        public DateTime? ValidityEndDate { get; set; }
        public int? RenewalTypeId { get; set; }
        /// <summary>
        /// Plain bools default to false, so an unset flag cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool IsCancelled { get; set; }
        public bool IsActive { get; set; }
        public bool IsSigned { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string FileKey { get; set; }
        public string FileName { get; set; }

        public DateTime IntegrationDate { get; set; }

        /// <summary>
        /// Uses local time. Any later assignment, including one from a deserializer, overwrites it.
        /// </summary>
        public AnnexChangedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }

    }
}
