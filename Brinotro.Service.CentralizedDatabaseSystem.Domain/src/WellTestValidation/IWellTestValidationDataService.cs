/*
 * Averages one well test's data on a date between start and end times of day, and applies an
 * update action to validation records by id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

public interface IWellTestValidationDataService
{
    Task<DailyRawWellTest> CalculateWellTestAverageDataAsync(string wellName, string wellTestName, DateTime date, TimeSpan startTime, TimeSpan endTime);

    Task<bool> UpdateWellTestValidationDataAsync(UpdateActionEnum updateAction, ICollection<long> wellTestValidationIds);
}
