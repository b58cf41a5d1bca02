/*
 * Maps one department's analytics for one day, stored as a date column without time. Its key is a
 * string joined from the department and the date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Brinotro.Service.EPRF.Domain.Analytics;

namespace Brinotro.Service.EPRF.Analytics;

public class DailyDepartmentPurchaseRequisitionFormView : AnalyticBase
{
    [Column(TypeName = "date")]
    public override DateTime Date { get; set; }

    public string Department { get; set; }

    [Key]
    public string Id
    {
        get
        {
            // Using Ticks gives each distinct date its own key; a null Department yields a key
            // that starts with "-".
            return $"{Department}-{Date.Ticks}";
        }

        // The setter discards input, so the key always comes from Department and Date.
        set
        {
            // ignore
        }
    }
}
