/*
 * Maps analytics for one month, not split by department, keyed by the date alone and stored as a
 * date column without time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.EPRF.Domain.Analytics;

namespace Brinotro.Service.EPRF.Analytics;

public class MonthlyPurchaseRequisitionFormView : AnalyticBase
{
    [Key]
    [Column(TypeName = "date")]
    public override DateTime Date { get; set; }
}
