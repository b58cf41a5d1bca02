using System.Threading.Tasks;

namespace Brinotro.Service.ManagementOfChange.Domain.Migrations
{
    public interface IMigrationService
    {
        /// <summary>
        /// Renumbers the records of the given year per field; true once saved.
        /// </summary>
        Task<bool> ResetMOCRecordNumberAsync(int year);
    }
}
