/*
 * Supplies NSwag with a sample operation instruction record, built new on each call with fixed
 * identifiers and enum states and a creation time read from the current UTC clock.
 */
using System;
using Brinotro.Service.ManagementOfChange.Domain.OperationInstructions;
using NSwag.Examples;

namespace Brinotro.Service.ManagementOfChange.Examples
{
    public class OperationInstructionExample : IExampleProvider<OperationInstructionRecord>
    {
        public OperationInstructionRecord GetExample()
        {
            // EstimatedDuration and RevisionNo are plain integers whose unit is not stated here,
            // and CreatedBy is the literal text System.
            return new OperationInstructionRecord()
            {
                OperationInstructionNo = "OI-HIP-2022-001",
                EstimatedDuration = 100,
                RevisionNo = 1,
                OperationInstructionStatus = OperationInstructionStatus.InitialAndReview,
                OperationInstructionCurrentStep = OperationInstructionCurrentStep.OIInitialization,
                OperationInstructionField = OperationInstructionField.ProductionOperation,
                OIContent = "Prevention of Excessive Venting During Zero Production/Start-up",
                CreatedDateTime = DateTimeOffset.UtcNow,
                CreatedBy = "System"
            };
        }

    }
}
