/*
 * Describes one workflow rule by integer field and condition ids, plus a value id and a value
 * string.
 */
namespace Brirelia.Legal.IntegrationEvents.Dto
{
    public class WorkflowRuleData
    {
        public string Id { get; set; }
        public int FieldId { get; set; }
        public int ConditionId { get; set; }
        public string ValueId { get; set; }
        public string Value { get; set; }
    }
}
