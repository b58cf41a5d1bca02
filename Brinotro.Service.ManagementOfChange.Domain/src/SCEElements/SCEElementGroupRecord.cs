/*
 * Maps a named group of elements to its table with an identity key, a creation stamp, and an xmin
 * concurrency token registered in OnModelCreating. SCEElementRecords lists the elements whose
 * SCEGroupId points at this group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ManagementOfChange.Domain.SCEElements
{
    /// <summary>
    /// A group of safety-critical elements (e.g. "Structural Integrity (SI)").
    /// </summary>
    [Table("SCEElementGroupRecord")]
    public class SCEElementGroupRecord : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }

        /// <summary>
        /// Required makes the Name column non-nullable in the schema and fails validation when Name
        /// is missing.
        /// </summary>
        [Required]
        public string Name { get; set; }
        public DateTimeOffset CreatedDateTime { get; set; }
        public string CreatedBy { get; set; }

        [ConcurrencyCheck]
        public uint xmin { get; set; }

        public ICollection<SCEElementRecord> SCEElementRecords { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SCEElementGroupRecord>().UseXminAsConcurrencyToken();
        }
    }
}
