/*
 * Integration tests that start the Action Centre host once per class through WebApplicationFactory
 * and check that records published to its message exchanges become StatusHistory rows in its
 * database. Each messaging test publishes, pauses two seconds, and reads the rows in a fresh
 * scope, repeating because the queues exist only after the host subscribes. Each test uses its own
 * random RecordId range and deletes its rows in a finally block. The last two tests call the
 * status-history service and the pending-approver extension directly.
 */
using ApproversAndDelegationResponse = Brinotro.Core.Clients.EPRFAPI.ApproversAndDelegationResponse;
using ApprovalStatus = EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.ApprovalStatus;
using Brinotro.Core.Domain.MessageQueues;
using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.ActionCentre.Domain.DbContexts;
using Brinotro.Service.ActionCentre.Domain.Extensions;
using Brinotro.Service.ActionCentre.Domain.ObjectUpdatedSubscriptionServices;
using Brinotro.Service.ActionCentre.Domain.Services;
using Brinotro.Service.ActionCentre.Domain.StatusHistories;
using EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Brinotro.Service.ActionCentre.Tests;

/// <summary>
/// Starts the Action Centre through its own Program/Startup against the local PostgreSQL
/// (database actioncentre) and RabbitMQ.
/// </summary>
public class ActionCentreTests : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// Shared through IClassFixture, so one started host and database serve every test in the
    /// class.
    /// </summary>
    private readonly WebApplicationFactory<Program> factory;

    public ActionCentreTests(WebApplicationFactory<Program> factory)
    {
        this.factory = factory;
        // The start-up migration creates the database in the background; wait for its table.
        for (var attempt = 0; attempt < 240; attempt++)
        {
            try
            {
                using var scope = factory.Services.CreateScope();
                // Any() forces a real query, which throws PostgresException while the migrated
                // table is still missing. Only that exception is retried; any other exception
                // escapes the constructor.
                scope.ServiceProvider.GetRequiredService<ActionCentreDbContext>().StatusHistories.Any();
                return;
            }
            catch (Npgsql.PostgresException)
            {
                Thread.Sleep(500);
            }
        }
    }

    [Fact]
    public async Task FormUpdatedMessage_OnTheExchange_BecomesStatusHistoryRows()
    {
        // Each test draws from its own billion-wide range (1–2, 2–3, 3–4 or 4–5 billion). This
        // keeps runs from reading or deleting one another's rows.
        var recordId = Random.Shared.NextInt64(1_000_000_000, 2_000_000_000);
        var form = new PurchaseRequisitionForm
        {
            Id = recordId,
            Title = "Spare pump seals",
            RecordNumber = $"PRF-HIP-{recordId}-2026",
            CreatedDateTime = DateTimeOffset.UtcNow,
            OriginatorEmail = "originator@example.com",
            Status = Status.Pending,
            ApprovalStatus = ApprovalStatus.OIMApproved,
            CurrentStep = PurchaseRequisitionFormStep.OperationEngineerEvaluationPendingForApproval,
            PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail
            {
                Endorsement = new Endorsement { Signature = "signed", PersonInCharge = new PersonInCharge { Email = "oim@example.com" } }
            }
        };
        var client = factory.Services.GetRequiredService<IPurchaseRequisitionFormMessageQueueClient>();

        List<StatusHistory> rows = new();
        // The queue exists once the host has subscribed; publish again until the rows appear.
        for (var attempt = 0; attempt < 15 && rows.Count == 0; attempt++)
        {
            await client.PublishAsync(form, "PurchaseRequisitionForm", "PurchaseRequisitionForm");
            await Task.Delay(TimeSpan.FromSeconds(2));
            // A new scope gives a new DbContext each round, so the query reads the database rather
            // than entities tracked earlier.
            using var scope = factory.Services.CreateScope();
            rows = await scope.ServiceProvider.GetRequiredService<ActionCentreDbContext>().StatusHistories
                .Where(x => x.RecordId == recordId).ToListAsync();
        }

        // Cleanup runs in finally so a failed assertion still removes the rows it created.
        try
        {
            var row = Assert.Single(rows);
            Assert.Equal("PurchaseRequisitionForm", row.Type);
            Assert.Equal(nameof(PurchaseRequisitionFormStep.EndorsementPendingForApproval), row.CurrentStep);
            Assert.Equal(nameof(ApprovalStatus.OIMApproved), row.Status);
            Assert.Equal("oim@example.com", row.StatusBy);
        }
        finally
        {
            await DeleteHistoryAsync(recordId);
        }
    }

    [Fact]
    public async Task ChangeRecordPublishedAgain_AddsARowOnlyWhenItsStatusChanges()
    {
        var recordId = Random.Shared.NextInt64(3_000_000_000, 4_000_000_000);
        var record = new ManagementOfChangeRecord
        {
            Id = recordId,
            TitleOfChange = "Temporary bypass of PSV-101",
            RecordNumber = $"MOC-HIP-{recordId}",
            CreatedBy = "originator@example.com",
            CreatedDateTime = DateTimeOffset.UtcNow,
            ManagementOfChangeStatus = ManagementOfChangeStatus.Draft
        };

        try
        {
            List<StatusHistory> rows = new();
            // Draft is stored and re-sent unchanged, then New is stored and re-sent. Exactly two
            // rows means neither repeat added a row.
            foreach (var status in new[] { ManagementOfChangeStatus.Draft, ManagementOfChangeStatus.New })
            {
                record.ManagementOfChangeStatus = status;
                rows = await PublishUntilStoredAndAgainAsync(record, nameof(ManagementOfChangeRecord), recordId, status.ToString());
            }

            Assert.Equal(new[] { "Draft", "New" }, rows.Select(x => x.Status));
            Assert.All(rows, x => Assert.Equal("ManagementOfChange", x.Type));
        }
        finally
        {
            await DeleteHistoryAsync(recordId);
        }
    }

    [Fact]
    public async Task InstructionPublishedAgain_AddsARowOnlyWhenItsStatusChanges()
    {
        var recordId = Random.Shared.NextInt64(4_000_000_000, 5_000_000_000);
        var record = new OperationInstructionRecord
        {
            Id = recordId,
            TitleOfChange = "Start-up of water injection pump B",
            OperationInstructionNo = $"OI-HIP-{recordId}",
            PreparedBy = "preparer@example.com",
            CreatedBy = "preparer@example.com",
            CreatedDateTime = DateTimeOffset.UtcNow
        };

        try
        {
            List<StatusHistory> rows = new();
            // Each tuple pairs the status and step set on the record with the status text the host
            // is expected to store. For example, PendingForApproval at
            // EndorsementPendingForApproval becomes "Endorsement - PendingForApproval".
            foreach (var (status, step, text) in new[]
            {
                (OperationInstructionStatus.New, OperationInstructionCurrentStep.InitialCreation, "New"),
                (OperationInstructionStatus.PendingForApproval, OperationInstructionCurrentStep.EndorsementPendingForApproval, "Endorsement - PendingForApproval")
            })
            {
                record.OperationInstructionStatus = status;
                record.OperationInstructionCurrentStep = step;
                rows = await PublishUntilStoredAndAgainAsync(record, nameof(OperationInstructionRecord), recordId, text);
            }

            Assert.Equal(new[] { "New", "Endorsement - PendingForApproval" }, rows.Select(x => x.Status));
            Assert.All(rows, x => Assert.Equal("OperationInstruction", x.Type));
        }
        finally
        {
            await DeleteHistoryAsync(recordId);
        }
    }

    /// <summary>Publishes the record as the MOC service does and reads its history rows after a pause.</summary>
    private async Task<List<StatusHistory>> PublishAndReadAsync(object record, string routingKey, long recordId)
    {
        // Both change records and instructions go to the "ManagementOfChange" exchange. The
        // routing key is the record's type name, which is how the host tells them apart.
        await factory.Services.GetRequiredService<IMessageQueueClient<object>>().PublishAsync(record, "ManagementOfChange", routingKey);
        await Task.Delay(TimeSpan.FromSeconds(2));
        using var scope = factory.Services.CreateScope();
        // Ordering by Id gives insertion order, which the tests' sequence assertions on Status
        // depend on.
        return await scope.ServiceProvider.GetRequiredService<ActionCentreDbContext>().StatusHistories
            .Where(x => x.RecordId == recordId).OrderBy(x => x.Id).ToListAsync();
    }

    /// <summary>
    /// Publishes the record until its status is stored (the queue exists once the host has
    /// subscribed), then once more unchanged, and gives the history rows after that.
    /// </summary>
    private async Task<List<StatusHistory>> PublishUntilStoredAndAgainAsync(object record, string routingKey, long recordId, string status)
    {
        var rows = new List<StatusHistory>();
        // Stops as soon as any row carries the expected status text, or after 15 publishes. Rows
        // stored for earlier statuses do not satisfy the check.
        for (var attempt = 0; attempt < 15 && !rows.Any(x => x.Status == status); attempt++)
        {
            rows = await PublishAndReadAsync(record, routingKey, recordId);
        }
        // One more unchanged publish. The rows it returns show whether a repeat of an
        // already-stored status added a row.
        return await PublishAndReadAsync(record, routingKey, recordId);
    }

    private async Task DeleteHistoryAsync(long recordId)
    {
        using var scope = factory.Services.CreateScope();
        // ExecuteDeleteAsync sends a single DELETE to the database without loading or tracking the
        // rows.
        await scope.ServiceProvider.GetRequiredService<ActionCentreDbContext>().StatusHistories
            .Where(x => x.RecordId == recordId).ExecuteDeleteAsync();
    }

    [Fact]
    public async Task GetStatusHistory_ReturnsTheDaysRowsWithLinks()
    {
        var recordId = Random.Shared.NextInt64(2_000_000_000, 3_000_000_000);
        // A fixed past day keeps the inserted row apart from rows written by the messaging tests,
        // which use the current time.
        var day = new DateTime(2001, 2, 3);
        using var scope = factory.Services.CreateScope();
        await scope.ServiceProvider.GetRequiredService<IGenericService<StatusHistory>>().InsertAsync(new StatusHistory
        {
            RecordId = recordId,
            Type = "PurchaseRequisitionForm",
            Date = day,
            RecordNo = "PRF-HIP-001-2001",
            Status = "OIMApproved",
            StatusBy = "oim@example.com",
            RequestedDate = new DateTimeOffset(day, TimeSpan.Zero),
            StatusDateTime = new DateTimeOffset(day, TimeSpan.Zero)
        });

        try
        {
            // Asked with 14:00 of the same day, the service is expected to return the rows dated
            // that day, including the one inserted at midnight.
            var records = await scope.ServiceProvider.GetRequiredService<IActionCentreService>().GetStatusHistory(day.AddHours(14));

            // Other rows may exist for that day, so the predicate picks out only this test's
            // record before requiring exactly one.
            var record = Assert.Single(records, x => x.RecordId == recordId);
            // The expected link is the base address followed by the lower-case type name and the
            // record id.
            Assert.Equal($"http://localhost:5000/purchaserequisitionform/{recordId}", record.Url);
            Assert.Equal("OIMApproved", record.Status);
        }
        finally
        {
            // Reuses the test's own scope, so its DbContext deletes the row that this scope's
            // service inserted.
            await scope.ServiceProvider.GetRequiredService<ActionCentreDbContext>().StatusHistories
                .Where(x => x.RecordId == recordId).ExecuteDeleteAsync();
        }
    }

    [Fact]
    public void PendingApprovers_OfAFormPendingEndorsement_AreTheOffshoreInstallationManagers()
    {
        // Needs no host or database: it only calls the extension on a form at the endorsement
        // step.
        var form = new PurchaseRequisitionForm { CurrentStep = PurchaseRequisitionFormStep.EndorsementPendingForApproval };
        var approvers = new ApproversAndDelegationResponse();
        approvers.OffshoreInstallationManagers.Add(new Core.Clients.EPRFAPI.PersonInCharge { Email = "delegate@example.com" });
        approvers.OffshoreInstallationManagers.Add(new Core.Clients.EPRFAPI.PersonInCharge { Email = "oim@example.com" });
        approvers.OperationEngineers.Add(new Core.Clients.EPRFAPI.PersonInCharge { Email = "engineer@example.com" });

        // Both offshore installation manager emails are joined by a comma in the order they were
        // added. The operation engineer's email is left out because the form is at the endorsement
        // step.
        Assert.Equal("delegate@example.com,oim@example.com", form.GetPendingApproverEmails(approvers));
    }
}
