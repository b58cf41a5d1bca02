using System;
using System.Collections.Generic;
using Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges;

namespace Brinotro.Service.ManagementOfChange.Domain.CloseOuts
{
    /// <summary>
    /// Close-out stage, stored as jsonb in the record's CloseOut column.
    /// </summary>
    public class CloseOut
    {
        public CloseOutState CloseOutState { get; set; }
        public DateTimeOffset Date { get; set; }
        public ICollection<ManagerApproval> ManagerApprovals { get; set; }
    }

    public enum CloseOutState
    {
        RevertOriginalState = 0,
        MadePermanentState = 1,
    }
}
