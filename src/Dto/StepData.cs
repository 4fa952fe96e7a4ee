/*
 * Describes one workflow step as settable properties. WorkflowData holds a list of these.
 */
namespace Brirelia.Legal.IntegrationEvents.Dto
{
    public class StepData
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public string Observation { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Plain int that defaults to 0 when unset.
        /// </summary>
        public int StepOrder { get; set; }
        public bool BlockEditing { get; set; }
    }
}
