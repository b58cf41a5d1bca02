/*
 * Declares four enums for the centralized database system API models, covering parameter
 * attributes, method implementation options, member kinds and task execution states. Each member
 * has an EnumMember attribute whose Value is the text used for that member when a serializer that
 * honours the attribute reads or writes JSON. ParameterAttributes and MemberTypes are marked Flags
 * and give each member its own power of two, so members combine with bitwise OR.
 * MethodImplAttributes and TaskStatus number their members one after another, so one value stands
 * for one member.
 */
namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;


#pragma warning disable 1591

    #pragma warning restore  1591
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    /// <summary>
    /// Specifies flags that describe the attributes of a parameter.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    [global::System.Flags]
    public enum ParameterAttributes
    {

        [global::System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 1,

        /// <summary>
        /// In (2) and Out (4) are separate bits, so a parameter marked with both holds 6, and a
        /// bitwise AND with either member is non-zero.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"In")]
        In = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Out")]
        Out = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Lcid")]
        Lcid = 8,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Retval")]
        Retval = 16,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Optional")]
        Optional = 32,

        [global::System.Runtime.Serialization.EnumMember(Value = @"HasDefault")]
        HasDefault = 64,

        [global::System.Runtime.Serialization.EnumMember(Value = @"HasFieldMarshal")]
        HasFieldMarshal = 128,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Reserved3")]
        Reserved3 = 256,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Reserved4")]
        Reserved4 = 512,

        /// <summary>
        /// The eleven members use the bits 1 through 1024 with no overlap, so OR-ing all of them
        /// gives 2047.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"ReservedMask")]
        ReservedMask = 1024,

    }


    #pragma warning restore  1591
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    /// <summary>
    /// Specifies the flags describing the details of the method to be implemented. This is a set of flags.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum MethodImplAttributes
    {

        /// <summary>
        /// This enum has no Flags attribute, and its values run from 0 to 16 in steps of one, so
        /// each number names a single member; for example, 13 is AggressiveInlining. OR-ing two
        /// members gives another member's number rather than a combination; for example, Native (2)
        /// | OPTIL (3) is 3.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"IL")]
        IL = 0,

        [global::System.Runtime.Serialization.EnumMember(Value = @"IL")]
        Managed = 1,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Native")]
        Native = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"OPTIL")]
        OPTIL = 3,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CodeTypeMask")]
        CodeTypeMask = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"CodeTypeMask")]
        Runtime = 5,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ManagedMask")]
        ManagedMask = 6,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ManagedMask")]
        Unmanaged = 7,

        [global::System.Runtime.Serialization.EnumMember(Value = @"NoInlining")]
        NoInlining = 8,

        [global::System.Runtime.Serialization.EnumMember(Value = @"ForwardRef")]
        ForwardRef = 9,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Synchronized")]
        Synchronized = 10,

        [global::System.Runtime.Serialization.EnumMember(Value = @"NoOptimization")]
        NoOptimization = 11,

        [global::System.Runtime.Serialization.EnumMember(Value = @"PreserveSig")]
        PreserveSig = 12,

        [global::System.Runtime.Serialization.EnumMember(Value = @"AggressiveInlining")]
        AggressiveInlining = 13,

        [global::System.Runtime.Serialization.EnumMember(Value = @"AggressiveOptimization")]
        AggressiveOptimization = 14,

        [global::System.Runtime.Serialization.EnumMember(Value = @"InternalCall")]
        InternalCall = 15,

        /// <summary>
        /// MaxMethodImplVal, 16, is the highest value, and numbers above it match no member.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"MaxMethodImplVal")]
        MaxMethodImplVal = 16,

    }


    #pragma warning restore  1591
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    /// <summary>
    /// Defines the type attributes associated with a member of a <see cref="T:Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI.MemberInfo" /> object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    [global::System.Flags]
    public enum MemberTypes
    {

        /// <summary>
        /// Each member has one bit of its own, so a value holding both Field and Method is 4 | 8 =
        /// 12.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"Constructor")]
        Constructor = 1,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Event")]
        Event = 2,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Field")]
        Field = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Method")]
        Method = 8,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Property")]
        Property = 16,

        [global::System.Runtime.Serialization.EnumMember(Value = @"TypeInfo")]
        TypeInfo = 32,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Custom")]
        Custom = 64,

        [global::System.Runtime.Serialization.EnumMember(Value = @"NestedType")]
        NestedType = 128,

        /// <summary>
        /// All is a bit of its own, 256, rather than the union of the other members, which is 255.
        /// A bitwise check against All therefore matches only values that set that one bit.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"All")]
        All = 256,

    }


    #pragma warning restore  1591
}

namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
    using System = global::System;

    /// <summary>
    /// Represents the execution status of a task.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
    public enum TaskStatus
    {

        /// <summary>
        /// The states are numbered 0 to 7 in the order listed, so a zero or unset value reads as
        /// Created.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"Created")]
        Created = 0,

        [global::System.Runtime.Serialization.EnumMember(Value = @"WaitingForActivation")]
        WaitingForActivation = 1,

        [global::System.Runtime.Serialization.EnumMember(Value = @"WaitingToRun")]
        WaitingToRun = 2,

        /// <summary>
        /// The EnumMember value is the JSON text, so with a serializer that honours it, "Running"
        /// maps to 3.
        /// </summary>
        [global::System.Runtime.Serialization.EnumMember(Value = @"Running")]
        Running = 3,

        [global::System.Runtime.Serialization.EnumMember(Value = @"WaitingForChildrenToComplete")]
        WaitingForChildrenToComplete = 4,

        [global::System.Runtime.Serialization.EnumMember(Value = @"RanToCompletion")]
        RanToCompletion = 5,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Canceled")]
        Canceled = 6,

        [global::System.Runtime.Serialization.EnumMember(Value = @"Faulted")]
        Faulted = 7,

    }


    #pragma warning restore  1591
}
