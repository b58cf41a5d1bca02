/*
 * Maps a management-of-change record to the ManagementOfChangeRecord table. Scalar columns hold
 * numbering, facility, creator, status, workflow step and reminder tracking, and each workflow
 * stage is stored as a jsonb document. Indexes back lookups by record number (unique), manual
 * number, creation time with creator, status, facility and title. ManagementOfChangeHandler fills
 * CreatedDateTime and CreatedBy on create, replaces RecordNumber's last 14 characters with a
 * yearly counter after insert, and stamps the closure time on updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.ManagementOfChange.Domain.AuthorisationAndApprovals;
using Brinotro.Service.ManagementOfChange.Domain.CloseOuts;
using Brinotro.Service.ManagementOfChange.Domain.CommunicationAndImplementations;
using Brinotro.Service.ManagementOfChange.Domain.Endorsements;
using Brinotro.Service.ManagementOfChange.Domain.Extensions;
using Brinotro.Service.ManagementOfChange.Domain.Identifications;
using Brinotro.Service.ManagementOfChange.Domain.RiskEvaluations;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    [Table("ManagementOfChangeRecord")]
    [Index(nameof(RecordNumber), IsUnique = true)]
    [Index(nameof(ManualRecordNumber), IsUnique = false)]
    [Index(nameof(CreatedDateTime), nameof(CreatedBy), IsUnique = false)]
    [Index(nameof(ManagementOfChangeStatus), IsUnique = false)]
    [Index(nameof(ManagementOfChangeField), IsUnique = false)]
    [Index(nameof(TitleOfChange), IsUnique = false)]
    public class ManagementOfChangeRecord : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        //Identification
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string TitleOfChange { get; set; }


        //Identification
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string RecordNumber { get; set; }

        //Identification
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string ManualRecordNumber { get; set; }

        /// <summary>
        /// When false, the handler clears ManualRecordNumber on create and notifications show
        /// RecordNumber; when true, notifications show ManualRecordNumber instead.
        /// </summary>
        public bool HasManualRecordNumber { get; set; }

        public ManagementOfChangeField ManagementOfChangeField { get; set; }
        public DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }
        public ManagementOfChangeStatus ManagementOfChangeStatus { get; set; }
        /// <summary>
        /// The handler compares this with &gt;=, so the declared order of steps matters. A report
        /// is produced at AuthorisationAndApprovalSubmitForApproval and at any step declared after
        /// it.
        /// </summary>
        public ManagementOfChangeCurrentStep ManagementOfChangeCurrentStep { get; set; }

        //Identification
        [Column(TypeName = "jsonb")]
        public Identification Identification { get; set; }
        //Risk Evaluation
        [Column(TypeName = "jsonb")]
        public RiskEvaluation RiskEvaluation { get; set; }
        //Endorsement
        [Column(TypeName = "jsonb")]
        public Endorsement Endorsement { get; set; }

        //Authorisation and Approval
        [Column(TypeName = "jsonb")]
        public AuthorisationAndApproval AuthorisationAndApproval { get; set; }

        //Communication and Implementation
        [Column(TypeName = "jsonb")]
        public CommunicationAndImplementation CommunicationAndImplementation { get; set; }


        //Extension
        [Column(TypeName = "jsonb")]
        public List<Extension> Extensions { get; set; }

        //Closure
        [Column(TypeName = "jsonb")]
        public CloseOut CloseOut { get; set; }

        public ManagementOfReminderCount ManagementOfReminderCount { get; set; }

        public DateTimeOffset? LastReminderNotificationSentAt { get; set; }
        public DateTimeOffset? ClosureNotificationSentAt { get; set; }

        /// <summary>
        /// PostgreSQL's xmin system column, mapped as the row version. After saving the report, the
        /// handler copies the refreshed value onto the entity so its token stays in step with the
        /// row just saved.
        /// </summary>
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Takes effect only when called while the model is built. After that, an update whose
            // xmin no longer matches the stored row fails instead of overwriting the row.
            modelBuilder.Entity<ManagementOfChangeRecord>().UseXminAsConcurrencyToken();
        }
    }
}
