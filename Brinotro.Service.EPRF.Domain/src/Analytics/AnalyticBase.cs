/*
 * Holds one date-keyed analytics record with three detail breakdowns, each stored as a PostgreSQL
 * jsonb column; every detail starts as an empty AnalyticDetail, so none is null on a new instance.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brinotro.Service.EPRF.Domain.Analytics
{
    public class AnalyticBase
    {
        [Column(TypeName = "date")]
        public virtual DateTime Date { get; set; }

        [Column(TypeName = "jsonb")]
        public AnalyticDetail CreatedDetail { get; set; } = new AnalyticDetail();
        [Column(TypeName = "jsonb")]
        public AnalyticDetail RequiredDetail { get; set; } = new AnalyticDetail();
        [Column(TypeName = "jsonb")]
        public AnalyticDetail TargetDeliveryDetail { get; set; } = new AnalyticDetail();
    }
}
