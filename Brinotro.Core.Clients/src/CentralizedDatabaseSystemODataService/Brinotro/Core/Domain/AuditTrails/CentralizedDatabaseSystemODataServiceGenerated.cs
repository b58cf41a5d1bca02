/*
 * Groups status, type and category enumerations by domain area, one namespace per area such as
 * audit trails, deferments, purchase requisition forms and management of change. Every member
 * carries an explicit integer value, so what a number means does not depend on member order, and
 * renumbering a member changes what any integer already converted to that enum maps to. The enums
 * are plain value types with no methods or shared state. Several enum names repeat across
 * namespaces, so code importing more than one of those namespaces must qualify them.
 */
namespace CentralizedDatabaseSystemODataService.Brinotro.Core.Domain.AuditTrails
{
    /// <summary>
    /// System also declares Action, so a file that imports both System and this namespace gets an
    /// ambiguous-reference error on the bare name and must qualify it; None is 0 and therefore the
    /// default.
    /// </summary>
    public enum Action
    {
        None = 0,
        Create = 1,
        Update = 2,
        Delete = 3,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Acknowledgements
{
    /// <summary>
    /// Undefined, not None, holds 0, so a default or unassigned AcknowledgementStatus reads as
    /// Undefined, while None is a separate member with value 1.
    /// </summary>
    public enum AcknowledgementStatus
    {
        Undefined = 0,
        None = 1,
        Acknowledged = 2,
        Rejected = 3,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CombinedDailyReports
{

    /// <summary>
    /// Pending is 0 and so the default; DailyProductionOperationsReportStatus and PEReportStatus
    /// use the same names and numbers but are separate types, so moving a value between them needs
    /// a cast through int or a lookup by name.
    /// </summary>
    public enum CombinedDailyReportStatus
    {
        Pending = 0,
        Rejected = 1,
        Approved = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.CondensateEscapes
{
    /// <summary>
    /// Undefined is 0, so an unassigned task status reads as Undefined rather than Pending.
    /// </summary>
    public enum CondensateEscapeTaskStatus
    {
        Undefined = 0,
        Pending = 1,
        InProgress = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Configurations
{

    /// <summary>
    /// The only member is 1, so default(ConfigurationType) is 0, a value with no name;
    /// Enum.IsDefined returns false for it and ToString gives "0".
    /// </summary>
    public enum ConfigurationType
    {
        Global = 1,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyHIPFiscalMeteringReports
{

    /// <summary>
    /// Initial is 0 and therefore the default.
    /// </summary>
    public enum DailyHIPFiscalMeteringReportStatus
    {
        Initial = 0,
        Modified = 1,
        Approved = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.DailyProductionOperationsReports
{

    public enum DailyProductionOperationsReportStatus
    {
        Pending = 0,
        Rejected = 1,
        Approved = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Deferments
{
    public enum DefermentDetailDowntimeCategory
    {
        PD = 0,
        UPD = 1,
        Low = 2,
        ExternalDownstream = 3,
        CommercialConstraints = 4,
    }

    /// <summary>
    /// Values run on from the PD members into the UPD members, so PD3 is 2 and UPD1 is 3.
    /// </summary>
    public enum DefermentDetailDowntimeType
    {
        PD1 = 0,
        PD2 = 1,
        PD3 = 2,
        UPD1 = 3,
        UPD2 = 4,
    }

    /// <summary>
    /// NA holds 0, so an unset primary cause reads as NA.
    /// </summary>
    public enum DefermentDetailPrimaryCause
    {
        NA = 0,
        Well = 1,
        Operations = 2,
        Rotating = 3,
        Process = 4,
        External = 5,
    }

    /// <summary>
    /// The 25 members run 0 to 24 in declaration order with the letter groups back to back, for
    /// example W1 0, O1 3, R1 9, P1 13, E1 21; a member added to one group needs a fresh number so
    /// later groups keep their values.
    /// </summary>
    public enum DefermentDetailSecondaryCause
    {
        W1 = 0,
        W2 = 1,
        W3 = 2,
        O1 = 3,
        O2 = 4,
        O3 = 5,
        O4 = 6,
        O5 = 7,
        O6 = 8,
        R1 = 9,
        R2 = 10,
        R3 = 11,
        R4 = 12,
        P1 = 13,
        P2 = 14,
        P3 = 15,
        P4 = 16,
        P5 = 17,
        P6 = 18,
        P7 = 19,
        P8 = 20,
        E1 = 21,
        E2 = 22,
        E3 = 23,
        E4 = 24,
    }

    /// <summary>
    /// Open is 0 and so the default.
    /// </summary>
    public enum DefermentDetailStatus
    {
        Open = 0,
        Closed = 1,
    }

    /// <summary>
    /// Firm is 0 and so the default.
    /// </summary>
    public enum DeliveryScheduleStatus
    {
        Firm = 0,
        Outlook = 1,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.FaultDetections
{
    public enum FaultDetectionTaskStatus
    {
        Undefined = 0,
        Pending = 1,
        InProgress = 2,
    }

    /// <summary>
    /// Like GasCompositionEventStatus and StreamDensitometerEventStatus, this has Undefined at 0
    /// and a single named condition at 1.
    /// </summary>
    public enum GasChromatographyAnomalyEventStatus
    {
        Undefined = 0,
        ComponentFreeze = 1,
    }

    public enum GasCompositionEventStatus
    {
        Undefined = 0,
        TotalValueOutOfRange = 1,
    }

    public enum StreamDensitometerEventStatus
    {
        Undefined = 0,
        OutOfRange = 1,
    }

    /// <summary>
    /// Undefined is 0, so a stream status never set is neither Online nor Offline.
    /// </summary>
    public enum StreamStatus
    {
        Undefined = 0,
        Online = 1,
        Offline = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.PEReports
{

    public enum PEReportStatus
    {
        Pending = 0,
        Rejected = 1,
        Approved = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Recipients
{

    /// <summary>
    /// As with ConfigurationType, the only member is 1, leaving the default value 0 without a name.
    /// </summary>
    public enum RecipientType
    {
        CombinedDailyReport = 1,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Statuses
{

    /// <summary>
    /// AchieveTarget is 0, so an unassigned status reads as target achieved.
    /// </summary>
    public enum PerformanceStatus
    {
        AchieveTarget = 0,
        BelowTarget = 1,
        MetAcceptableRange = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.Uniformances
{
    /// <summary>
    /// UniformanceError is 0, so an unassigned result reads as an error rather than as EmptyResult.
    /// </summary>
    public enum UniformanceResultStatus
    {
        UniformanceError = 0,
        NotInTolerance = 1,
        WithinTolerance = 2,
        EmptyResult = 3,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.ValidationEntity
{

    /// <summary>
    /// Pending is 0 and so the default.
    /// </summary>
    public enum ModelValidationStatus
    {
        Pending = 0,
        Failed = 1,
        Success = 2,
    }

}

namespace CentralizedDatabaseSystemODataService.Brinotro.Service.CentralizedDatabaseSystem.Domain.WellTestValidation
{
    /// <summary>
    /// Undefined is 2, not 0, so default(RawWellTestTypeEnum) is MPFM and a value never set looks
    /// like MPFM.
    /// </summary>
    public enum RawWellTestTypeEnum
    {
        MPFM = 0,
        NonMPFM = 1,
        Undefined = 2,
    }

    /// <summary>
    /// New is 0 and so the default.
    /// </summary>
    public enum StatusEnum
    {
        New = 0,
        Completed = 1,
        AcceptedForInfo = 2,
        AcceptedForAllocation = 3,
        Rejected = 4,
        Failed = 5,
        SelectedForValidation = 6,
    }

}

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{

    /// <summary>
    /// Shares its name with ManagementOfChanges.ApprovalStatus but not its numbers: here 1 is
    /// PendingForOIMApproval, there 1 is Approved. Each approver level takes three consecutive
    /// values for pending, approved and rejected, starting at 1, 4 and 7.
    /// </summary>
    public enum ApprovalStatus
    {
        Canceled = 0,
        PendingForOIMApproval = 1,
        OIMApproved = 2,
        OIMRejected = 3,
        PendingForOperationEngineerApproval = 4,
        OperationEngineerApproved = 5,
        OperationEngineerRejected = 6,
        PendingForOperationManagerApproval = 7,
        OperationManagerApproved = 8,
        OperationManagerRejected = 9,
    }

    /// <summary>
    /// HIP 0 and LWP 1 match ManagementOfChangeField and OperationInstructionField, but value 2
    /// differs: FPSO here, Others and SK10 there.
    /// </summary>
    public enum FieldType
    {
        HIP = 0,
        LWP = 1,
        FPSO = 2,
        Others = 3,
    }

    public enum MaximoStatus
    {
        PendingForDelivery = 0,
        Delivered = 1,
        OnGoing = 2,
    }

    /// <summary>
    /// Values rise in declaration order from InitialCreation 0 to Completed 9, so numeric
    /// comparison follows the listed order.
    /// </summary>
    public enum PurchaseRequisitionFormStep
    {
        InitialCreation = 0,
        EndorsementSubmitForApproval = 1,
        EndorsementPendingForApproval = 2,
        OperationEngineerEvaluationForApproval = 3,
        OperationEngineerEvaluationPendingForApproval = 4,
        OperationManagerForApproval = 5,
        OperationManagerPendingForApproval = 6,
        FocalPersonAssignment = 7,
        FocalPersonAssigned = 8,
        Completed = 9,
    }

    /// <summary>
    /// Canceled is 0 and so the default; Draft, listed last, has the highest value, 6.
    /// </summary>
    public enum Status
    {
        Canceled = 0,
        New = 1,
        Pending = 2,
        Approved = 3,
        Rejected = 4,
        Closed = 5,
        Draft = 6,
    }

    /// <summary>
    /// The 67 members take values 0 to 66 in declaration order. Similar names such as Lt and Ltr,
    /// Mt, Mtr and Meter, or Pk and Pkt are distinct members with different values, and Enum.Parse
    /// matches names case-sensitively unless told otherwise.
    /// </summary>
    public enum UnitOfMeasure
    {
        Bag = 0,
        Box = 1,
        Btl = 2,
        Ay = 3,
        Can = 4,
        Cyl = 5,
        Day = 6,
        Doz = 7,
        Drum = 8,
        Ea = 9,
        Ft = 10,
        Gallon = 11,
        Hour = 12,
        Jt = 13,
        Lbs = 14,
        Lt = 15,
        Lumpsum = 16,
        Meter = 17,
        Month = 18,
        Pail = 19,
        Pcs = 20,
        Pk = 21,
        Roll = 22,
        St = 23,
        Tn = 24,
        Tube = 25,
        Week = 26,
        Year = 27,
        Mt = 28,
        Lgth = 29,
        Pax = 30,
        Trip = 31,
        Borehole = 32,
        Number = 33,
        Kilometre = 34,
        Hectare = 35,
        Section = 36,
        M3 = 37,
        M2 = 38,
        Kg = 39,
        Manday = 40,
        Manhour = 41,
        Seat = 42,
        Pair = 43,
        Ltr = 44,
        Callout = 45,
        Tab = 46,
        Vial = 47,
        Pkt = 48,
        Jar = 49,
        Cap = 50,
        Sachet = 51,
        Strip = 52,
        Amp = 53,
        Well = 54,
        Tonnes = 55,
        Book = 56,
        Conn = 57,
        Unit = 58,
        Ream = 59,
        Pad = 60,
        Sqft = 61,
        Carton = 62,
        Sack = 63,
        Reel = 64,
        Mtr = 65,
        End = 66,
    }

}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.CloseOuts
{

    /// <summary>
    /// RevertOriginalState is 0 and so the default.
    /// </summary>
    public enum CloseOutState
    {
        RevertOriginalState = 0,
        MadePermanentState = 1,
    }

}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.Identifications
{

    /// <summary>
    /// Permanent is 0 and so the default.
    /// </summary>
    public enum CategoriesOfChange
    {
        Permanent = 0,
        Temporary = 1,
    }

    public enum DetailOfChange
    {
        FacilitiesImprovementPlan = 0,
        OperatingChangeAndNonRoutineOperations = 1,
        PlantControlAndSafetySystemChange = 2,
    }

    /// <summary>
    /// Normal is 0, so an unset priority is never Emergency.
    /// </summary>
    public enum PriorityOfChange
    {
        Normal = 0,
        Emergency = 1,
    }

    public enum ReasonForChange
    {
        Deviation = 0,
        Deferment = 1,
        Improvement = 2,
        Deficiency = 3,
        Decommissioning = 4,
        Others = 5,
    }

}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.ManagementOfChanges
{
    /// <summary>
    /// Undefined is 0, so an unassigned action is none of Submit, Approve or Reject.
    /// </summary>
    public enum ApprovalAction
    {
        Undefined = 0,
        Submit = 1,
        Approve = 2,
        Reject = 3,
    }

    /// <summary>
    /// Pending is 0, Approved 1 and Rejected 2; the same integers mean different things in the EPRF
    /// ApprovalStatus.
    /// </summary>
    public enum ApprovalStatus
    {
        Pending = 0,
        Approved = 1,
        Rejected = 2,
    }

    /// <summary>
    /// ConsequenceLevelN has value N minus 1, so ConsequenceLevel3 is 2, and casting a 1-based
    /// level number straight to this type lands one level too high.
    /// </summary>
    public enum ConsequenceLevels
    {
        ConsequenceLevel1 = 0,
        ConsequenceLevel2 = 1,
        ConsequenceLevel3 = 2,
        ConsequenceLevel4 = 3,
        ConsequenceLevel5 = 4,
    }

    /// <summary>
    /// Levels A to E map to 0 to 4, so LikelihoodLevelC is 2.
    /// </summary>
    public enum LikelihoodLevels
    {
        LikelihoodLevelA = 0,
        LikelihoodLevelB = 1,
        LikelihoodLevelC = 2,
        LikelihoodLevelD = 3,
        LikelihoodLevelE = 4,
    }

    /// <summary>
    /// Values rise in declaration order from InitialCreation 0 to Completed 10, so numeric
    /// comparison follows the listed order.
    /// </summary>
    public enum ManagementOfChangeCurrentStep
    {
        InitialCreation = 0,
        RiskEvaluation = 1,
        EndorsementSubmitForApproval = 2,
        EndorsementPendingForApproval = 3,
        AuthorisationAndApprovalSubmitForApproval = 4,
        AuthorisationAndApprovalPendingForApproval = 5,
        ExtensionSubmitForApproval = 6,
        ExtensionPendingForApproval = 7,
        CloseOutSubmitForApproval = 8,
        CloseoutPendingForApproval = 9,
        Completed = 10,
    }

    public enum ManagementOfChangeField
    {
        HIP = 0,
        LWP = 1,
        Others = 2,
    }

    /// <summary>
    /// New is 0 and the default, and Draft, listed last, is 10.
    /// </summary>
    public enum ManagementOfChangeStatus
    {
        New = 0,
        Pending = 1,
        Extension = 2,
        ClosedOut = 3,
        Deleted = 4,
        Approved = 5,
        Rejected = 6,
        PendingForCloseOut = 7,
        PendingForAuthorityApproval = 8,
        PendingForLineManagerApproval = 9,
        Draft = 10,
    }

    /// <summary>
    /// Each value equals its reminder number, so casting a count of 3 gives ThirdReminder, while a
    /// cast of 6 yields an unnamed value without any error.
    /// </summary>
    public enum ManagementOfReminderCount
    {
        None = 0,
        FirstReminder = 1,
        SecondReminder = 2,
        ThirdReminder = 3,
        ForthReminder = 4,
        FifthReminder = 5,
    }

    /// <summary>
    /// LowRisk is 0 and so the default, and four risk levels sit alongside five consequence and
    /// five likelihood levels.
    /// </summary>
    public enum RiskLevels
    {
        LowRisk = 0,
        MediumRisk = 1,
        HighRisk = 2,
        VeryHighRisk = 3,
    }

}

namespace ManagementOfChangeODataService.Brinotro.Service.ManagementOfChange.Domain.OperationInstructions
{
    /// <summary>
    /// Values rise in declaration order from InitialCreation 0 to Completed 5.
    /// </summary>
    public enum OperationInstructionCurrentStep
    {
        InitialCreation = 0,
        EndorsementSubmitForApproval = 1,
        EndorsementPendingForApproval = 2,
        ApprovalSubmitForApproval = 3,
        ApprovalPendingForApproval = 4,
        Completed = 5,
    }

    /// <summary>
    /// SK10 holds 2, the value that ManagementOfChangeField gives to Others.
    /// </summary>
    public enum OperationInstructionField
    {
        HIP = 0,
        LWP = 1,
        SK10 = 2,
    }

}
