/*
 * Builds a filled-in DailyLWPWellHeadParameter that NSwag's example provider places in the
 * generated API document as a sample body. Each GetExample call creates a new object. Only Date
 * varies between calls, because it is read from the UTC clock; every other member is a fixed
 * literal.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /wellhead/dailylwpwellheadparameter".
    /// <see cref="DailyLWPWellHeadParameter" />
    /// </summary>
    public class DailyLWPWellHeadParameterExample : IExampleProvider<DailyLWPWellHeadParameter>
    {
        public DailyLWPWellHeadParameter GetExample()
        {
            // Status, ChokeMode and UpTime hold plain text. The decimal literals keep the scale
            // they are written with, so 0.00m and 79.0m format with their trailing zeros.
            return new DailyLWPWellHeadParameter
            {
                LWPWellHeadName = "LA-3",
                Date = DateTimeOffset.UtcNow,
                Status = "Flowing",
                THP = 35.39m,
                THT = 99.61m,
                ChokePercentage = 79.0m,
                ChokeMode = "Manual",
                PCP = 0.35m,
                SCP = 1.72m,
                CCP = 0.00m,
                UpTime = "24:00",
                CI = 0m,
                TCP = 0.00m,
                Remark = "To FPSO"
            };
        }
    }
}
