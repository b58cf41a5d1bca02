/*
 * Entity Framework mapping of an operation instruction to the OperationInstructionRecord table. It
 * has an identity key, the instruction's content, and its preparer, endorser and approver
 * sign-offs. Extra is stored as a single jsonb column holding the attachment list and the report
 * reference. xmin is the PostgreSQL row version, and OnModelCreating registers it as the
 * concurrency token, so an update made from a stale copy fails instead of overwriting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.ManagementOfChange.Domain.Attachments;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    /// <summary>
    /// An operation instruction with its preparer, endorser and approver; attachments and the
    /// generated report's reference live in the jsonb Extra column.
    /// </summary>
    [Table("OperationInstructionRecord")]
    public class OperationInstructionRecord : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public string TitleOfChange { get; set; }
        public string OperationInstructionNo { get; set; }
        public string ManualOperationInstructionNo { get; set; }
        /// <summary>
        /// This flag is separate; nothing in this class ties it to whether
        /// ManualOperationInstructionNo is filled.
        /// </summary>
        public bool HasManualOperationInstructionNo { get; set; }
        public string EquipmentTagNumber { get; set; }
        public int EstimatedDuration { get; set; }
        /// <summary>
        /// The DateTimeOffset fields are not nullable, so an unset time reads as
        /// DateTimeOffset.MinValue rather than null.
        /// </summary>
        public DateTimeOffset EstimatedDurationDateTime { get; set; }
        public int RevisionNo { get; set; }
        public OperationInstructionStatus OperationInstructionStatus { get; set; }
        public OperationInstructionCurrentStep OperationInstructionCurrentStep { get; set; }
        public OperationInstructionField OperationInstructionField { get; set; }
        public string OIContent { get; set; }
        public string PreparedBy { get; set; }
        public string PreparerSignature { get; set; }
        public DateTimeOffset PreparedByDateTime { get; set; }
        public string EndorsedBy { get; set; }
        public string EndorserSignature { get; set; }
        public DateTimeOffset EndorsedByDateTime { get; set; }
        public string ApprovedBy { get; set; }
        public string ApproverSignature { get; set; }
        public DateTimeOffset ApprovedByDateTime { get; set; }
        public DateTimeOffset ClosedDateTime { get; set; }
        public DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }

        [Column(TypeName = "jsonb")]
        public Extra Extra { get; set; }

        /// <summary>
        /// Filled from the database on read and compared on update; a mismatch makes EF Core raise
        /// a concurrency exception instead of writing.
        /// </summary>
        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// The method is static, so it takes effect only when the DbContext's model setup calls it.
        /// </summary>
        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<OperationInstructionRecord>().UseXminAsConcurrencyToken();
        }
    }

    /// <summary>
    /// ReportReferenceId stays Guid.Empty until the approved instruction's report is generated.
    /// </summary>
    public class Extra
    {
        public List<Attachment> Attachments { get; set; }
        public Guid ReportReferenceId { get; set; }
    }
}
