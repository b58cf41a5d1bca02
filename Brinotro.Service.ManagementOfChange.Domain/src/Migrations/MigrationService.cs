/*
 * Renumbers one year's change records so that each field's sequence runs from 001 in creation
 * order. It loads the records whose local creation year matches, then splits them into HIP, LWP
 * and Others lists. For each record it keeps the prefix and rewrites the last three characters of
 * the record number. Records with any other field value are left untouched. All edits are tracked
 * through the shared unit of work and persisted by one save at the end.
 */
using System.Linq;
using System.Threading.Tasks;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;
using Brinotro.Service.ManagementOfChange.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;

namespace Brinotro.Service.ManagementOfChange.Domain.Migrations
{
    public class MigrationService : IMigrationService
    {
        private readonly IUnitOfWork _unitOfWork;

        public MigrationService(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public async Task<bool> ResetMOCRecordNumberAsync(int year)
        {
            int recordNumber = 1;

            // The year test uses the creation time converted to local time, so the server's time
            // zone decides which year a record near a year boundary belongs to.
            var records = await _unitOfWork.GetGenericRepository<ManagementOfChangeRecord>().Get()
                .Where(x => x.CreatedDateTime.LocalDateTime.Year == year)
                .OrderBy(x => x.CreatedDateTime)
                .ToListAsync();

            var hip = records.Where(x => x.ManagementOfChangeField == ManagementOfChangeField.HIP)
            .OrderBy(x => x.CreatedDateTime)
            .ToList();

            var lwp = records.Where(x => x.ManagementOfChangeField == ManagementOfChangeField.LWP)
            .OrderBy(x => x.CreatedDateTime)
            .ToList();

            var others = records.Where(x => x.ManagementOfChangeField == ManagementOfChangeField.Others)
            .OrderBy(x => x.CreatedDateTime)
            .ToList();

            foreach (var item in hip)
            {
                // The record number must have at least three characters, or Substring throws; for
                // example, the third HIP record "ABC-017" becomes "ABC-003".
                string prefix = item.RecordNumber.Substring(0, item.RecordNumber.Length - 3);

                // PadLeft only pads, so a 1000th record gets four digits, for example "ABC-1000".
                item.RecordNumber = prefix + recordNumber.ToString().PadLeft(3, '0');
                recordNumber++;
            }

            // Resetting the counter makes each field count from 1 on its own.
            recordNumber = 1;
            foreach (var item in lwp)
            {
                string prefix = item.RecordNumber.Substring(0, item.RecordNumber.Length - 3);

                item.RecordNumber = prefix + recordNumber.ToString().PadLeft(3, '0');
                recordNumber++;
            }

            recordNumber = 1;
            foreach (var item in others)
            {
                string prefix = item.RecordNumber.Substring(0, item.RecordNumber.Length - 3);

                item.RecordNumber = prefix + recordNumber.ToString().PadLeft(3, '0');
                recordNumber++;
            }

            // The method returns true only after this save completes; a failure surfaces as an
            // exception instead.
            await _unitOfWork.SaveAsync();

            return true;
        }
    }
}
