/*
 * Flat, text-only description of one record awaiting action: its link, type, identifiers, status,
 * the people involved and the request date, all ready to display.
 */
using System;

namespace Brinotro.Service.ActionCentre.Domain.Models
{
    public class ActiveRecord
    {
        public string Url { get; set; }
        public string Type { get; set; }
        public long RecordId { get; set; }
        public string RecordNo { get; set; }
        public string Status { get; set; }
        public string Title { get; set; }
        public string Originator { get; set; }
        public string Requestor { get; set; }
        public string RequestedDate { get; set; }

        public string PendingUsers { get; set; }
    }
}
