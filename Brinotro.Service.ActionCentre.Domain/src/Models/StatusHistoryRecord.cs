/*
 * Flat, text-only description of one status change on a record. It carries the same identifying
 * fields plus which status was set, who set it and when, and those last three may be null.
 */
using System;

namespace Brinotro.Service.ActionCentre.Domain.Models
{
    public class StatusHistoryRecord
    {
        public string Url { get; set; }
        public string Type { get; set; }
        public long RecordId { get; set; }
        public string RecordNo { get; set; }
        public string Title { get; set; }
        public string Originator { get; set; }
        public string Requestor { get; set; }
        public string RequestedDate { get; set; }
        public string? Status { get; set; }

        public string? StatusBy { get; set; }

        public string? StatusDate { get; set; }
    }
}
