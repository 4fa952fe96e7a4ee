/*
 * xUnit tests that send each event type through System.Text.Json and back, as a publisher and a
 * consumer would, and check which fields survive. The Document and Item helpers build a shared
 * contract and workflow item, so created events for contracts, annexes and amendments can all be
 * checked by one assertion helper. The other tests cover changed, signed, canceled, workflow and
 * step-change events, with attention to unset values staying null, list order being kept, and
 * IntegrationDate. The only state the tests share is the readonly Signed value.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading;
using Brirelia.Legal.IntegrationEvents.AmendmentEvent;
using Brirelia.Legal.IntegrationEvents.AnnexEvent;
using Brirelia.Legal.IntegrationEvents.ContractEvent;
using Brirelia.Legal.IntegrationEvents.Dto;
using Brirelia.Legal.IntegrationEvents.WorkflowEvent;
using Brirelia.Legal.IntegrationEvents.WorkflowItemEvent;
using Xunit;

namespace Brirelia.Legal.IntegrationEvents.Tests
{
    public class IntegrationEventsTests
    {
        /// <summary>
        /// Built without a DateTimeKind, so it has Unspecified kind; it serializes without an
        /// offset and reads back with equal ticks, which lets every test compare it by plain
        /// equality.
        /// </summary>
        private static readonly DateTime Signed = new DateTime(2026, 3, 4, 10, 30, 0);

        /// <summary>
        /// Sends an event as a publisher would and reads it back as a consumer would.
        /// </summary>
        private static T RoundTrip<T>(T integrationEvent)
        {
            // If integrationEvent is null, the JSON is "null" and the result is the default of T,
            // so a caller's first member access would throw rather than an assertion failing.
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(integrationEvent));
        }

        private static ContractData Document(string id, string parentId)
        {
            // Only these four fields are set. AssertDocument relies on OriginId and
            // CancellationDate being left unset so it can check they come back null. For example,
            // Document("a1", "k1") models an annex under contract k1.
            return new ContractData { Id = id, ParentId = parentId, TypeId = 3, SignatureDate = Signed };
        }

        private static WorkflowItemData Item()
        {
            return new WorkflowItemData { Id = "wi1", WorkflowId = "wf1", WorkflowStepId = "s1", WorkflowStepName = "Draft" };
        }

        /// <summary>
        /// The item is checked only by WorkflowId and WorkflowStepName; its Id and WorkflowStepId
        /// are set by Item but not asserted.
        /// </summary>
        private static void AssertDocument(string id, string parentId, ContractData contract, WorkflowItemData item)
        {
            Assert.Equal(id, contract.Id);
            Assert.Equal(parentId, contract.ParentId);
            Assert.Null(contract.OriginId);
            Assert.Equal(3, contract.TypeId);
            Assert.Equal(Signed, contract.SignatureDate);
            Assert.Null(contract.CancellationDate);
            Assert.Equal("wf1", item.WorkflowId);
            Assert.Equal("Draft", item.WorkflowStepName);
        }

        [Fact]
        public void CreatedEventsCarryTheDocumentAndItsWorkflowItem()
        {
            // The contract has no parent, so its ParentId is null; the annex and the amendment
            // both name k1 as their parent.
            var contract = RoundTrip(new ContractCreatedIntegrationEvent { Contract = Document("k1", null), WorkflowItem = Item() });
            var annex = RoundTrip(new AnnexCreatedIntegrationEvent { Contract = Document("a1", "k1"), WorkflowItem = Item() });
            var amendment = RoundTrip(new AmendmentCreatedIntegrationEvent { Contract = Document("m1", "k1"), WorkflowItem = Item() });

            AssertDocument("k1", null, contract.Contract, contract.WorkflowItem);
            AssertDocument("a1", "k1", annex.Contract, annex.WorkflowItem);
            AssertDocument("m1", "k1", amendment.Contract, amendment.WorkflowItem);
        }

        [Fact]
        public void ChangedEventsKeepUnsetDatesNullAndFlagsApart()
        {
            // IsCancelled is true while CancellationDate is left unset, so the test shows the flag
            // and the nullable date travel independently. Only the contract event sets IsSigned.
            var contract = RoundTrip(new ContractChangedIntegrationEvent { ContractId = "k1", SignatureDate = Signed, IsCancelled = true, IsSigned = false, FileKey = "f/1", FileName = "k1.pdf" });
            var annex = RoundTrip(new AnnexChangedIntegrationEvent { AnnexId = "a1", ParentId = "k1", SignatureDate = Signed, IsCancelled = true, FileKey = "f/2", FileName = "a1.pdf" });
            var amendment = RoundTrip(new AmendmentChangedIntegrationEvent { AmendmentId = "m1", ParentId = "k1", SignatureDate = Signed, IsCancelled = true, FileKey = "f/3", FileName = "m1.pdf" });

            Assert.Equal(Signed, contract.SignatureDate);
            Assert.Null(contract.CancellationDate);
            Assert.True(contract.IsCancelled);
            Assert.False(contract.IsSigned);
            Assert.Equal("f/1", contract.FileKey);
            Assert.Equal("k1.pdf", contract.FileName);

            // For the annex and the amendment, FileName is set but only FileKey is asserted.
            Assert.Equal("k1", annex.ParentId);
            Assert.Equal(Signed, annex.SignatureDate);
            Assert.Null(annex.CancellationDate);
            Assert.True(annex.IsCancelled);
            Assert.Equal("f/2", annex.FileKey);

            Assert.Equal("k1", amendment.ParentId);
            Assert.Equal(Signed, amendment.SignatureDate);
            Assert.Null(amendment.CancellationDate);
            Assert.True(amendment.IsCancelled);
            Assert.Equal("f/3", amendment.FileKey);
        }

        [Fact]
        public void SignedEventsCarryTheSigningDateApartFromIntegrationDate()
        {
            var contract = RoundTrip(new ContractSignedIntegrationEvent { ContractId = "k1", Date = Signed, ElectronicallySigned = true, EntityReferenceId = "ref-9" });
            var annex = RoundTrip(new AnnexSignedIntegrationEvent { AnnexId = "a1", Date = Signed, ElectronicallySigned = true });
            var amendment = RoundTrip(new AmendmentSignedIntegrationEvent { AmendmentId = "m1", Date = Signed, ElectronicallySigned = true });

            Assert.Equal(Signed, contract.Date);
            // Signed is a fixed value and IntegrationDate is never assigned in this test, so the
            // two must come from different sources for this to pass.
            Assert.NotEqual(contract.Date, contract.IntegrationDate);
            Assert.True(contract.ElectronicallySigned);
            Assert.Equal("ref-9", contract.EntityReferenceId);
            Assert.Equal(Signed, annex.Date);
            Assert.True(annex.ElectronicallySigned);
            Assert.Equal(Signed, amendment.Date);
            Assert.True(amendment.ElectronicallySigned);
        }

        [Fact]
        public void CanceledEventsCarryTheReasonIdsOrNull()
        {
            var contract = RoundTrip(new ContractCanceledIntegrationEvent { ContractId = "k1", Date = Signed, ReasonIds = new List<string> { "r1", "r2" } });
            // A null ReasonIds must read back as null, not as an empty list.
            var annex = RoundTrip(new AnnexCanceledIntegrationEvent { AnnexId = "a1", Date = Signed, ReasonIds = null });
            var amendment = RoundTrip(new AmendmentCanceledIntegrationEvent { AmendmentId = "m1", Date = Signed, ReasonIds = new List<string> { "r1", "r2" } });

            // Assert.Equal compares the array and the list element by element, so the order r1, r2
            // must survive the round trip.
            Assert.Equal(new[] { "r1", "r2" }, contract.ReasonIds);
            Assert.Equal(Signed, contract.Date);
            Assert.Null(annex.ReasonIds);
            Assert.Equal(new[] { "r1", "r2" }, amendment.ReasonIds);
        }

        [Fact]
        public void WorkflowEventsCarryStepsRelationsAndRules()
        {
            var workflow = new WorkflowData
            {
                Id = "wf1",
                Steps = new List<StepData>
                {
                    new StepData { Id = "s1", Name = "Draft", StepOrder = 1, BlockEditing = false },
                    new StepData { Id = "s2", Name = "Legal", StepOrder = 2, BlockEditing = true }
                },
                StepRelations = new List<StepRelationData>
                {
                    new StepRelationData { Id = "r1", FromStepId = "s1", ToStepId = "s2" },
                    new StepRelationData { Id = "r2", FromStepId = "s2", ToStepId = "s1" }
                },
                Rules = new List<WorkflowRuleData>
                {
                    new WorkflowRuleData { Id = "u1", FieldId = 1, ConditionId = 2, ValueId = "7", Value = "Services" },
                    new WorkflowRuleData { Id = "u2", FieldId = 3, ConditionId = 1, Value = "Brazil" }
                }
            };

            var created = RoundTrip(new WorkflowCreatedIntegrationEvent { Workflow = workflow }).Workflow;
            // The changed workflow carries only an Id, so Steps, StepRelations and Rules must read
            // back null rather than as empty lists.
            var changed = RoundTrip(new WorkflowChangedIntegrationEvent { Workflow = new WorkflowData { Id = "wf1" } }).Workflow;

            // ConvertAll keeps list order, so { 1, 2 } also shows that the steps kept their order
            // through serialization.
            Assert.Equal(new[] { 1, 2 }, created.Steps.ConvertAll(s => s.StepOrder));
            Assert.Equal(new[] { false, true }, created.Steps.ConvertAll(s => s.BlockEditing));
            // Relations r1 and r2 point in opposite directions; checking ToStepId by index
            // confirms both their order and their direction.
            Assert.Equal("s2", created.StepRelations[0].ToStepId);
            Assert.Equal("s1", created.StepRelations[1].ToStepId);
            Assert.Equal("Services", created.Rules[0].Value);
            // Rule u2 has no ValueId; only its FieldId is checked.
            Assert.Equal(3, created.Rules[1].FieldId);
            Assert.Equal("wf1", changed.Id);
            Assert.Null(changed.Steps);
            Assert.Null(changed.StepRelations);
            Assert.Null(changed.Rules);
        }

        [Fact]
        public void StepChangedCarriesBothStepsAndTheTargetWorkflow()
        {
            // ToWorkflowId "wf2" differs from the "wf1" used elsewhere, showing a move can target
            // another workflow. ContractId and WorkflowItemId are left unset and are not checked.
            var moved = RoundTrip(new StepChangedIntegrationEvent
            {
                FromStepId = "s1",
                FromStepName = "Draft",
                ToStepId = "t1",
                ToStepName = "Signature",
                ToWorkflowId = "wf2",
                ToWorkflowName = "Signing"
            });

            Assert.Equal("s1", moved.FromStepId);
            Assert.Equal("Draft", moved.FromStepName);
            Assert.Equal("t1", moved.ToStepId);
            Assert.Equal("Signature", moved.ToStepName);
            Assert.Equal("wf2", moved.ToWorkflowId);
            Assert.Equal("Signing", moved.ToWorkflowName);
        }

        [Fact]
        public void IntegrationDateIsTheLocalBuildTimeAndTheSentValueOnReading()
        {
            // before and after bracket the construction, and InRange is inclusive at both ends, so
            // a value set during construction passes even if the clock does not tick.
            var before = DateTime.Now;
            var sent = new StepChangedIntegrationEvent();
            var after = DateTime.Now;

            // A Local kind rules out a value taken from UtcNow or left Unspecified.
            Assert.Equal(DateTimeKind.Local, sent.IntegrationDate.Kind);
            Assert.InRange(sent.IntegrationDate, before, after);

            var json = JsonSerializer.Serialize(sent);
            // The sleep lets time pass between sending and reading. If reading produced a fresh
            // date instead of taking the value from the JSON, the equality below would fail by at
            // least this gap.
            Thread.Sleep(20);
            var received = JsonSerializer.Deserialize<StepChangedIntegrationEvent>(json);

            // DateTime equality compares ticks only, so this needs the JSON to keep every
            // fractional digit of the sent value.
            Assert.Equal(sent.IntegrationDate, received.IntegrationDate);
        }
    }
}
