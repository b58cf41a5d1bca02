/*
 * Identification-stage details of a change, serialised as one JSON document into the record's
 * jsonb Identification column. Typed reason, detail, category and priority values sit beside
 * free-text description, tags and an alternative reason text.
 */
using System;
using Brinotro.Service.ManagementOfChange.Domain.Extensions;

namespace Brinotro.Service.ManagementOfChange.Domain.Identifications
{
    public class Identification
    {
        public int DurationOfChange { get; set; }
        public DateTimeOffset ExpiryDate { get; set; }
        public string DescriptionOfChange { get; set; }
        public string EquipmentTagNumber { get; set; }

        public ReasonForChange ReasonForChange { get; set; }

        public string OtherReasonForChange { get; set; }

        public DetailOfChange DetailOfChange { get; set; }

        public CategoriesOfChange CategoriesOfChange { get; set; }

        public PriorityOfChange PriorityOfChange { get; set; }

        public bool SCEAffected { get; set; }

        public string SCETagNumber { get; set; }
    }
}
