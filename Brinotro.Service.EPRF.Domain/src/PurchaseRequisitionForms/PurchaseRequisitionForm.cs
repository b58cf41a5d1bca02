/*
 * Maps a purchase requisition form to a PostgreSQL table through Entity Framework Core, with
 * indexes on the columns used for lookups and filters. Item and workflow detail live in one jsonb
 * column, while summary values such as department codes, target delivery time and Maximo status
 * are copied onto plain columns by the form handler so they can be indexed. OnModelCreating adds
 * what attributes cannot express: xmin row-version concurrency and a GIN index on the department
 * code array.
 */
using Brinotro.Core.Domain.Entities;

using Microsoft.EntityFrameworkCore;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    /// <summary>
    /// RecordNumber is unique, so two forms cannot be stored with the same generated number.
    /// </summary>
    [Table("PurchaseRequisitionForm")]
    [Index(nameof(RecordNumber), IsUnique = true)]
    [Index(nameof(CreatedDateTime), nameof(CreatedBy))]
    [Index(nameof(Status))]
    [Index(nameof(ApprovalStatus))]
    [Index(nameof(RequiredDateTime))]
    [Index(nameof(TargetDeliveryDateTime))]
    [Index(nameof(LastNotificationTime))]
    [Index(nameof(OriginatorEmail))]
    [Index(nameof(AuthorPosition))]
    [Index(nameof(DepartmentCodes))]
    [Index(nameof(Title))]
    [Index(nameof(MaximoPurchaseOrderStatus))]
    public class PurchaseRequisitionForm : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        public FieldType Field { get; set; }

        public string FieldOther { get; set; }

        public string Title { get; set; }

        [StringLength(100)]
        public string RecordNumber { get; set; }

        public DateTimeOffset CreatedDateTime { get; set; }

        public DateTimeOffset? RequiredDateTime { get; set; }

        public DateTimeOffset? TargetDeliveryDateTime { get; set; }

        public DateTimeOffset? LastNotificationTime { get; set; }

        [StringLength(255)]
        public string CreatedBy { get; set; }

        [StringLength(255)]
        public string OriginatorEmail { get; set; }

        [StringLength(255)]
        public string LastActionBy { get; set; }

        public DateTimeOffset? UpdatedAt { get; set; }

        public string Justification { get; set; }

        [StringLength(255)]
        public string AuthorPosition { get; set; }

        public DateTimeOffset? MaximoPurchaseOrderStatusCompleteTime { get; set; }

        public MaximoStatus? MaximoPurchaseOrderStatus { get; set; }

        public Status Status { get; set; }

        public ApprovalStatus? ApprovalStatus { get; set; }

        public PurchaseRequisitionFormStep CurrentStep { get; set; }

        [Column(TypeName = "jsonb")]
        public PurchaseRequisitionFormDetail PurchaseRequisitionFormDetail { get; set; }

        /// <summary>
        /// Sorted, distinct codes taken from the items' persons in charge, queried through the GIN
        /// index.
        /// </summary>
        public string[] DepartmentCodes { get; set; }

        public bool IsExceedRequiredDate { get; set; }

        public bool ItemsReceived { get; set; }

        public DateTimeOffset? LastItemReceivedDateTime { get; set; }

        /// <summary>
        /// PostgreSQL system column used as the concurrency token: a save fails if the row changed
        /// since it was read.
        /// </summary>
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<PurchaseRequisitionForm>().UseXminAsConcurrencyToken();
            modelBuilder.Entity<PurchaseRequisitionForm>()
                .HasIndex(a => new { a.DepartmentCodes })
                .HasMethod("gin");
        }
    }
}
