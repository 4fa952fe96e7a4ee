/*
 * Bundles a workflow's header fields with its steps, the step relations and its rules, for the
 * workflow created and changed events.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Legal.IntegrationEvents.Dto
{
    public class WorkflowData
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int CategoryId { get; set; }
        public string Observation { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// The lists have no initializers and stay null until assigned, so readers must allow for
        /// null.
        /// </summary>
        public List<StepData> Steps { get; set; }
        public List<StepRelationData> StepRelations { get; set; }
        public List<WorkflowRuleData> Rules { get; set; }
    }
}
