using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Core.Domain.Entities;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ManagementOfChange.Domain.YearlyFacilityRecordNumbers
{
    /// <summary>
    /// The running record counter of one facility in one year; ManagementOfChangeHandler takes the
    /// next number of a new record from it.
    /// </summary>
    [Table("YearlyFacilityRecordNumber")]
    public class YearlyFacilityRecordNumber : IPosgresEntitiy
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public long Id { get; set; }
        public ManagementOfChangeField ManagementOfChangeFacility { get; set; }
        public int Year { get; set; }
        public long CurrentRecordNumber { get; set; }
        public uint xmin { get; set; }

        public static void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<YearlyFacilityRecordNumber>().UseXminAsConcurrencyToken();
        }
    }
}
