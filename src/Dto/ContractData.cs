/*
 * Holds a flat snapshot of a contract. The contract, annex and amendment created events all carry
 * it alongside a workflow item. It has no constructor logic, so every reference and nullable
 * member starts as null, every int as 0 and every bool as false.
 */
using System;

namespace Brirelia.Legal.IntegrationEvents.Dto
{
    public class ContractData
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        /// <summary>
        /// Nullable int, unlike the string Id and ParentId, so it stays null when unset.
        /// </summary>
        public int? OriginId { get; set; }
        /// <summary>
        /// Plain int, so an unset category is 0, which is indistinguishable from a real category 0.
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
        public string PartyCompanyId { get; set; }
        public string CounterpartyCompanyId { get; set; }
        /// <summary>
        /// A name travels next to the counterparty id, so receivers get it without a separate
        /// lookup.
        /// </summary>
        public string CounterpartyName { get; set; }
        public string CorporateGroupId { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsActive { get; set; }
        public bool IsSigned { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// A string id, unlike the integer CategoryId, and it comes paired with its description.
        /// </summary>
        public string SubcategoryId { get; set; }
        public string SubcategoryDescription { get; set; }
        public bool IsContact { get; set; }
    }
}
