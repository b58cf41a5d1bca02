using Brinotro.Core.Domain.OData.Services;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Renames MPFM tests for a date and lists distinct well names.
    /// </summary>
    public class DailyWellTestService : IDailyWellTestService
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IGenericService<DailyRawWellTest> _dailyRawWellTestService;
        private readonly IGenericService<DailyWellTest> _dailyWellTestService;

        public DailyWellTestService(
            IUnitOfWork unitOfWork, 
            IGenericService<DailyRawWellTest> dailyRawWellTestService,
            IGenericService<DailyWellTest> dailyWellTestService)
        {
            this.unitOfWork = unitOfWork;
            _dailyRawWellTestService = dailyRawWellTestService;
            _dailyWellTestService = dailyWellTestService;
        }

        public async Task UpdateWellNameAsync(UpdateWellTestName updateWellTestName)
        {
            // Matches on TestStartDate and takes only the first MPFM test, with no ordering. If
            // several tests match, which one is renamed is not fixed. If none match, nothing is
            // renamed.
            var dailyWellTest = await unitOfWork.GetGenericRepository<DailyWellTest>()
                .Get()
                .Where(x => x.TestStartDate == updateWellTestName.Date)
                .Where(x => x.RawWellTestType == RawWellTestTypeEnum.MPFM)
                .FirstOrDefaultAsync();
            if (dailyWellTest == null)
            {
                return;
            }
            dailyWellTest.WellName = updateWellTestName.WellName;
            // The parent is saved before the raw rows, so a failure in the loop below leaves the
            // parent renamed but some raw rows still carrying the old name.
            await unitOfWork.SaveAsync();

            // Only the raw rows linked to the renamed test follow it, whatever their own date.
            var dailyRawWellTests = await this._dailyRawWellTestService.Get().Where(x => x.DailyWellTestId == dailyWellTest.Id).Where(x => x.RawWellTestType == RawWellTestTypeEnum.MPFM).ToListAsync();
            foreach (var row in dailyRawWellTests) {
                // Each row is read again as stored: the previous row's update renames the linked raw
                // rows through the daily well test handlers, which changes their version.
                var data = await this._dailyRawWellTestService.Get().AsNoTracking().FirstAsync(x => x.Id == row.Id);
                data.WellName = updateWellTestName.WellName;
                // Each row is saved on its own, so the updates are not atomic as a group.
                await this._dailyRawWellTestService.UpdateAsync(data, data.Id);
            }
        }

        /// <summary>
        /// Returns each non-blank well name once, in ascending order as the database sorts it.
        /// Names that differ only in case or trailing spaces count as separate names.
        /// </summary>
        public async Task<ICollection<string>> GetWellNamesAsync()
        {
            var wellNames = await this._dailyWellTestService.Get()
                                .Where(x => !string.IsNullOrWhiteSpace(x.WellName))
                                .Select(x => x.WellName)
                                .Distinct()
                                .OrderBy(wellName => wellName)
                                .ToListAsync();

            return wellNames;
        }
    }
}
