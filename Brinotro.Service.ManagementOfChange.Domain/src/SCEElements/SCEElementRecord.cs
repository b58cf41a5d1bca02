/*
 * Maps one element, with its code, name and description, to its table. It carries a creation stamp
 * and an xmin concurrency token registered in OnModelCreating, and links to its group through
 * SCEGroupId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ManagementOfChange.Domain.SCEElements
{
    /// <summary>
    /// One safety-critical element of the catalogue, belonging to a group through SCEGroupId; the
    /// DbContext seeds the catalogue.
    /// </summary>
    [Table("SCEElementRecord")]
    public class SCEElementRecord : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public string SCECode { get; set; }
        public string SCEName { get; set; }
        /// <summary>
        /// The key is nullable, so the link is optional and an element can be stored with no group.
        /// </summary>
        public long? SCEGroupId { get; set; }
        public string SCEDescription { get; set; }
        public DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        /// <summary>
        /// Ties this navigation to SCEGroupId instead of a key name that EF would infer.
        /// </summary>
        [ForeignKey(nameof(SCEGroupId))]
        public SCEElementGroupRecord SCEElementGroupRecord { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SCEElementRecord>().UseXminAsConcurrencyToken();
        }
    }
}
