/*
 * Gives NSwag a DailyHIPWellHeadParameter example describing one well head, HL-1, as shut in, with
 * its pressure, temperature, choke and casing readings and a Date taken from the clock.
 */
using Brinotro.Service.CentralizedDatabaseSystem.Domain.WellHeads;
using NSwag.Examples;
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    public class DailyHIPWellHeadParameterExample : IExampleProvider<DailyHIPWellHeadParameter>
    {
        public DailyHIPWellHeadParameter GetExample()
        {
            // The "Shut-in" status agrees with the zero choke opening and the "0:00" UpTime
            // string. CI is left null, and UpTime is text rather than a number.
            return new DailyHIPWellHeadParameter
            {
                HIPWellHeadName = "HL-1",
                Date = DateTimeOffset.UtcNow,
                Status = "Shut-in",
                THP = 22.00M,
                THT = 30.60M,
                ChokePercentage = 0.00M,
                ChokeBase = 0.00M,
                ChokeMode = "Manual",
                PCP = 1.50M,
                SCP = 0.34M,
                CCP = 0.00M,
                UpTime = "0:00",
                CI = null,
                TCP = 19.31M,
                CIPumpStatus = "Online",
                Remark = "Shut-in until further notice"
            };
        }
    }
}
