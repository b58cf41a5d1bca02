/*
 * Supplies NSwag with a sample PurchaseRequisitionForm to show as the example payload in the
 * generated API document. GetExample builds a new form on each call. It fills the top-level record
 * fields with literal values and nests one item plus endorsement, engineer evaluation and manager
 * approval sections under the detail object.
 */
using Brinotro.Service.EPRF.Domain.Endorsements;
using Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations;
using Brinotro.Service.EPRF.Domain.OperationManagerApprovals;
using Brinotro.Service.EPRF.Domain.Payment;
using Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using NSwag;
using NSwag.Examples;
using System;
using System.Collections.Generic;

namespace Brinotro.Service.EPRF.Examples
{
    public class EPRFRecordExample : IExampleProvider<PurchaseRequisitionForm>
    {
        /// <summary>
        /// Every date is taken from DateTimeOffset.UtcNow when the method runs, so the sample's
        /// timestamps change between calls instead of staying fixed.
        /// </summary>
        public PurchaseRequisitionForm GetExample()
        {
            // The comment and signature fields are set to empty strings, and each PersonInCharge
            // is created with no properties assigned, so the example shows these nested objects
            // without sample content.
            return new PurchaseRequisitionForm
            {
                Field = FieldType.BusinessPlanning,
                RecordNumber = "PRF-HIP-029-2022",
                CreatedDateTime = DateTimeOffset.UtcNow,
                CreatedBy = "User 1",
                AuthorPosition= "Acting OOC",
                Justification = "For kitchen daily use",
                Status = Status.InBudget,
                PurchaseRequisitionFormDetail = new PurchaseRequisitionFormDetail
                {
                    Items = new List<Item>
                    {
                        new Item
                        {
                            // A single item with quantity 1 is enough to show the list shape of
                            // Items.
                            Description = "Fork",

                            Quantity = 1,
                            UnitOfMeasure =  UnitOfMeasure.Unit,
                            PersonInCharge = new PersonInCharge
                            {

                            }
                        }
                    },
                    Endorsement = new Endorsement
                    {
                        OIMComment = "",
                        Date = DateTimeOffset.UtcNow,
                        PersonInCharge = new PersonInCharge
                        {

                        },
                        Signature = "",
                    },
                    OperationEngineerEvaluation = new OperationEngineerEvaluation
                    {
                        OperationEngineerComment = "",
                        Date = DateTimeOffset.UtcNow,
                        PersonInCharge = new PersonInCharge
                        {

                        },
                        Signature = "",
                    },
                    OperationManagerApproval = new OperationManagerApproval
                    {
                        OperationManagerComment = "",
                        Date = DateTimeOffset.UtcNow,
                        PersonInCharge = new PersonInCharge
                        {

                        },
                        Signature = "",
                    },
                }
            };
        }
    }
}
