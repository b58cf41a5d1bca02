/*
 * Sets a new well name on every MPFM raw well test whose test start date equals the requested
 * date. It loads the matches through the unit of work's generic repository, changes them in
 * memory, then saves once. Unlike the daily well test rename, no match is skipped.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.UnitOfWorks;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    public class DailyRawWellTestService: IDailyRawWellTestService
    {
        private readonly IUnitOfWork unitOfWork;

        public DailyRawWellTestService(IUnitOfWork unitOfWork)
        {
            this.unitOfWork = unitOfWork;
        }

        public async Task UpdateWellNameAsync(UpdateWellTestName updateWellTestName)
        {
            // The dates must match exactly. If no rows match, the loop does nothing and the save
            // still runs.
            var dailyRawWellTest = await unitOfWork.GetGenericRepository<DailyRawWellTest>()
                .Get()
                .Where(x => x.TestStartDate == updateWellTestName.Date)
                .Where(x => x.RawWellTestType == RawWellTestTypeEnum.MPFM)
                .ToListAsync();

            foreach (var data in dailyRawWellTest)
            {
                data.WellName = updateWellTestName.WellName;
            }

            // This single save after the loop writes all the renames together, rather than one
            // save per row.
            await unitOfWork.SaveAsync();
        }
    }
}
