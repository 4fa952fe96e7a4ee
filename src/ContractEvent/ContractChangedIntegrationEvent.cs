/*
 * Describes a contract's current state as flat settable properties, covering classification,
 * parties, dates, status flags and the attached file. The type does no validation. The only logic
 * is the constructor, which stamps IntegrationDate with local time.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.ContractEvent
{
    public class ContractChangedIntegrationEvent
    {
        public string ContractId { get; set; }
        /// <summary>
        /// Unlike the nullable ids that follow, this is a plain int, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        public int CategoryId { get; set; }
        public string EntityReferenceId { get; set; }
        public string Code { get; set; }
        public int? TypeId { get; set; }
        public int? BusinessUnitId { get; set; }
        public int? SegmentId { get; set; }
        public string LegalOfficerUserId { get; set; }
        public DateTime? CancellationDate { get; set; }
        public DateTime? SignatureDate { get; set; }
        public DateTime? ValidityStartDate { get; set; }
        public DateTime? ValidityEndDate { get; set; }
        public int? RenewalTypeId { get; set; }
        /// <summary>
        /// Company and group references are strings, while business unit, segment and type are
        /// integers.
        /// </summary>
        public string PartyCompanyId { get; set; }
        public string CounterpartyCompanyId { get; set; }
        public string CorporateGroupId { get; set; }
        /// <summary>
        /// These three default to false when a sender leaves them unset.
        /// </summary>
        public bool IsCancelled { get; set; }
        public bool IsActive { get; set; }
        public bool IsSigned { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string FileKey { get; set; }
        public string FileName { get; set; }

        public DateTime IntegrationDate { get; set; }

        /// <summary>
        /// Any later assignment to IntegrationDate, such as during deserialization, replaces this
        /// timestamp.
        /// </summary>
        public ContractChangedIntegrationEvent()
        {
            IntegrationDate = DateTime.Now;
        }
    }
}
