/*
 * Supplies NSwag with a sample DailyVendorActivity whose Date is read from the UTC clock on each
 * GetExample call and whose text fields carry multi-line content.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.Vendors;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /vendors/dailyvendoractivity".
    /// <see cref="DailyVendorActivity" />
    /// </summary>
    public class DailyVendorActivityExample : IExampleProvider<DailyVendorActivity>
    {
        public DailyVendorActivity GetExample()
        {
            // Remark and PlanForTomorrow are each a single string joined from constant literals
            // with +, so each concatenation is itself a constant. The embedded \r\n pairs split
            // the text into lines: Remark's first line gives plan and actual percentages, and each
            // following line starts with its own " - " prefix. The indentation before each literal
            // is source layout only and is not part of the string.
            return new DailyVendorActivity
            {
                VendorName = "DESB",
                Title = "Anomaly",
                Date = DateTimeOffset.UtcNow,
                Remark = "Plan : 30.92%, Actual : 45.10% \r\n" +
                        "- Rig - UP Project Materials and Equipments at Line 150 - DN - 6520 - 11430X\r\n" +
                        " - Erect Scaffold at line 150 - DN - 6520 - 11430X_ZC - OFF 1 / 1\r\n" +
                        " - Erect Scaffold at line 150 - DN - 6520 - 11430X 2 / 5\r\n" +
                        " - Erect Scaffold at line 150 - DN - 6520 - 11430X 3 / 5\r\n" +
                        " - Erect Scaffold at line 150 - DN - 6520 - 11430X 4 / 5\r\n" +
                        " - Erect Scaffold at line 150 - DN - 6520 - 11430X 5 / 5",
                PlanForTomorrow = "- Continue rig-up Project Materials and Equipments at HIP\r\n" +
                                  "- Continue erect scaffolding for MCP"
            };
        }
    }
}
