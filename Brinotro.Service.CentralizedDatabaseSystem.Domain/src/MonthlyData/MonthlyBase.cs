/*
 * Base type for monthly records, giving each one a Date with offset.
 */
using System;

namespace Brinotro.Service.CentralizedDatabaseSystem.Domain.MonthlyData
{
    public abstract class MonthlyBase
    {
        public DateTimeOffset Date { get; set; }
    }
}
