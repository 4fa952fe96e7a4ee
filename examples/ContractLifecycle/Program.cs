/*
 * Builds three events for one contract (created, moved to another step, signed), writes each as
 * one line of JSON to the console, then reads each line back and prints a few of its fields. Only
 * the shared contract id "k1" and workflow item id "wi1" tie the three events together. The events
 * are sent in the order the contract lives them.
 */
using System;
using System.Text.Json;
using Brirelia.Legal.IntegrationEvents.ContractEvent;
using Brirelia.Legal.IntegrationEvents.Dto;
using Brirelia.Legal.IntegrationEvents.WorkflowItemEvent;

namespace ContractLifecycle
{
    /// <summary>
    /// One contract's life as a publisher sends it and a consumer reads it: created, moved to
    /// another step, signed.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Only the created event carries full contract and workflow item objects; the later
            // events carry ids and names, so a consumer learns that the item starts in step "s1"
            // here and must match it against FromStepId in the move.
            var created = new ContractCreatedIntegrationEvent
            {
                Contract = new ContractData { Id = "k1", Code = "CT-2026-001", CategoryId = 1, CounterpartyName = "Acme Ltd", CreatedDate = DateTime.Now },
                WorkflowItem = new WorkflowItemData { Id = "wi1", WorkflowId = "wf1", WorkflowName = "Review", WorkflowStepId = "s1", WorkflowStepName = "Draft" }
            };
            var moved = new StepChangedIntegrationEvent
            {
                ContractId = "k1",
                WorkflowItemId = "wi1",
                FromStepId = "s1",
                FromStepName = "Draft",
                ToStepId = "s2",
                ToStepName = "Signature",
                ToWorkflowId = "wf1",
                ToWorkflowName = "Review",
                Date = DateTime.Now
            };
            var signed = new ContractSignedIntegrationEvent { ContractId = "k1", Code = "CT-2026-001", Date = DateTime.Now, ElectronicallySigned = true };

            // The publisher sends each event as one line of JSON.
            string createdLine = JsonSerializer.Serialize(created);
            // Serialize uses each variable's static type, so the line holds exactly the properties
            // of that event class.
            string movedLine = JsonSerializer.Serialize(moved);
            string signedLine = JsonSerializer.Serialize(signed);
            // Lines go out in lifecycle order, so a consumer reading them top to bottom sees
            // Draft, then Signature, then signed.
            Console.WriteLine(createdLine);
            Console.WriteLine(movedLine);
            Console.WriteLine(signedLine);

            // The consumer reads each line back into its class; IntegrationDate is the sent one.
            var createdSeen = JsonSerializer.Deserialize<ContractCreatedIntegrationEvent>(createdLine);
            // Each line is read back as the same type it was written from; here the type is known
            // from the line's position.
            var movedSeen = JsonSerializer.Deserialize<StepChangedIntegrationEvent>(movedLine);
            var signedSeen = JsonSerializer.Deserialize<ContractSignedIntegrationEvent>(signedLine);
            // The "o" format prints the round-trip form with fractional seconds, so times that
            // differ by less than a second still print differently.
            Console.WriteLine("created: {0} in step {1}, sent {2:o}", createdSeen.Contract.Code, createdSeen.WorkflowItem.WorkflowStepName, createdSeen.IntegrationDate);
            Console.WriteLine("moved: {0} from {1} to {2}, sent {3:o}", movedSeen.ContractId, movedSeen.FromStepName, movedSeen.ToStepName, movedSeen.IntegrationDate);
            // Date was set above by the publisher as the signing time; IntegrationDate was never
            // set here, so it prints whatever value the event carried when it was serialized.
            Console.WriteLine("signed: {0} on {1:o}, electronically {2}, sent {3:o}", signedSeen.Code, signedSeen.Date, signedSeen.ElectronicallySigned, signedSeen.IntegrationDate);
        }
    }
}
