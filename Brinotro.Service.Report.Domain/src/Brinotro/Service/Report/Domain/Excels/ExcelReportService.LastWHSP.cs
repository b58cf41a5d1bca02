/*
 * Reads the WHSP of a well's latest accepted well test that has zero choke and is dated before a
 * given date.
 */
using Brinotro.Service.Report.Domain.CentralizedDatabaseSystems;
using ClosedXML.Report;
using Microsoft.Extensions.Options;
using Microsoft.OData.Client;
using Microsoft.OData.Edm;
using System;
using System.Linq;
using System.Threading.Tasks;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports;
using CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation;

namespace Brinotro.Service.Report.Domain.Excels
{
    public partial class ExcelReportService : IExcelReportService
    {
        public async Task<decimal?> GetLastWHSP(string wellName, Date dataDate, ICDSUnitOfWork unitOfWork)
        {
            // The filters run on the OData service; the cast to DataServiceQuery is what makes
            // ExecuteAsync available. The strict "<" excludes tests on dataDate itself.
            var response = await (unitOfWork.AcceptedWellTestValidationRepository.Get()
                .Where(x => x.WellName == wellName)
                .Where(x => x.Choke == 0)
                .Where(x => x.Date < dataDate)
                .OrderByDescending(x => x.Date)
                .Skip(0)
                .Take(1) as DataServiceQuery<AcceptedWellTestValidation>)
                .ExecuteAsync();

            // Returns null when no test matches or when the matching test has no WHSP.
            return response.FirstOrDefault()?.WHSP;
        }
    }

}
