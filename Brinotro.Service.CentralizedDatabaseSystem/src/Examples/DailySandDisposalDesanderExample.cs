/*
 * Supplies NSwag with a sample DailySandDisposalDesander, created new on every GetExample call
 * with fixed status text, counts and quantities.
 */
using NSwag.Examples;
using Brinotro.Service.CentralizedDatabaseSystem.Domain.SandDisposalDesanders;
using System;
namespace Brinotro.Service.CentralizedDatabaseSystem.Examples
{
    /// <summary>
    /// Swagger Model Example for API "PATCH /SandDisposalDesanders/dailySandDisposalDesander".
    /// <see cref="DailySandDisposalDesander" />
    /// </summary>
    public class DailySandDisposalDesanderExample : IExampleProvider<DailySandDisposalDesander>
    {
        public DailySandDisposalDesander GetExample()
        {
            // LastSandJettingDate, NextSandJettingDate and Date are independent UTC clock reads,
            // so the sample's last and next jetting dates fall at almost the same instant. The
            // cycle numbers are whole counts, DrumCollectedNumber is a fractional decimal (0.25m),
            // and HighestMercuryReading is zero.
            return new DailySandDisposalDesander
            {
                SandDisposalDesanderName = "Sand Jetting Desander",
                Status= "Standby",
                StatusRemark= "Fortnightly operation",
                LastSandJettingDate= DateTimeOffset.UtcNow,
                NextSandJettingDate = DateTimeOffset.UtcNow,
                EastClusterJettingCycleNumber=1,
                WestClusterJettingCycleNumber=1,
                DrumCollectedNumber=0.25m,
                AccumulatedSandDisposed=3.50m,
                HighestMercuryReading=0m,
                SandJettingRemarks= "Awaiting for vendor to mob",
                Date = DateTimeOffset.UtcNow
            };
        }
    }
}
