using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Represents the different warning types to classify a warning message generated during the revision of a check.
    /// </summary>
    public enum WarningTypes
    {
        /// <summary>
        /// A warning which relates to an improper set of parameters for Design task (e.g. for a General Shear,
        /// there can be declared a non-zero ERO while the eccentricity has its default value of zero).
        /// </summary>
        Geometry, 

        /// <summary>
        /// A warning which relates to design procedures (e.g. pl_t is greater than one assumed in the code's design
        /// recommendation or test, or it's thinner than the sheet steel.
        /// </summary>
        Design,

        Warning,

        Note,
        NonCritical,
        PotentialProblem,
        Error,
        FinalDesign,
        INVALID_INPUT,
        Informative,
        Width,
        UserRecommendation,
        UserError,
        None,
        General,
        Capacity,
        ConnectorToBeam,
        OptimizationMinorError,
        ImpliedParameters,
        Check,
        Exception,
        HandCalculation,
        eGeneralVariable,
        eDesignRisk,
        RESTRICTION_WARNING,
        AddedOnce,
        BeforeReportCapacity,
        CSA,
        CheckRequired,
        Constructibility,
        EngineeringJudgement,
        ImportantRecommendation,
        Major,
        Structural,
        StabilityEffects,
        Checking,
        CheckByUser,
        UlsSlipResistance,
        BearingSplice,
        E0721,
        Undefined,
        PotentialContractualIssue,
        UpdateRequired,
        Detailing,
        Future,
        Reset,
        Blocking,
        ClashingType,
        CheckBoltsAreCorrectlyPositioned,
        WarningIgnorableFlagsAsWarnings,
        RecommendedLimit
    }

    /// <summary>
    /// The integer check DataType uses this enum instead of General.Core.DataType, which is kept
    /// out of COM.
    /// </summary>
    [ComVisible(true)]
    [Guid("DCDD4117-5F81-451A-9A67-9D81702E4EE1")]
    public enum IntDataType
    {
        None, WeldD,
        WelDSize64,
        THICKNESS,
    }

    /// <summary>
    /// Represents the status of the design process. An ICheck checks if a design verification has successfully or not been passed,
    /// and update the Status property of a RDesignResults accordingly. The reliability of the status hangs on the validity of
    /// the values stored by the capacities.
    /// </summary>
    /// <remarks>
    /// The use of 'Status' has three main goals: (1) Highlight if the design is ok or not. (2) Letting the views to fade the
    /// controls which are not useful anymore when the design has been abandoned. (3) Paint the controls with an appropriate color
    /// to signalling both the design and the user. (4) Stop the design of a verification because ahead the design is pointless (Return From -
    /// To).
    /// <para>As we are using the Status for both (1) and (2) purposes, having both goals, we cannot 'disappear' the warning messages
    /// (because the controls offered by .NET Framework don't allow to modify the visibility on the run, at least not so fast as
    /// would be desired), we have to fade the specific control/s while the information is still being there. To that purpose we use another
    /// property 'Visual' which relates specific controls of the user interface with each of the System Properties. It makes with all other
    /// simpler and controllable on the other hand.</para>
    /// <para>A 'NotDesigned' status is useful to indicate that we are not working with an inherited Design instance data but
    /// with the default values assigned by the Design constructors.</para>
    /// <para>The NoGood status allows the Design Tasks to finish a Single Check as soon as there is not point to go further,
    /// we are avoiding useless calculations and 'wrong' designs which in some cases might raise an exception.</para>
    /// </remarks>
    [ComVisible(true)]
    [Guid("A64927A8-97A2-4FB0-A432-B66E9F4B23FF")]
    public enum StatusType
    {
        /// <summary>
        /// The values rise with severity, so a higher number is a worse status; NoGood must stay
        /// the highest.
        /// </summary>
        NotDesigned = 0,
        OK = 1,
        HasWarnings = 2,
        NoGood = 3
    }

    /// <summary>
    /// The Push and Pop calls for the critical capacity must be paired, so that the outer critical
    /// capacity is restored after a nested check.
    /// </summary>
    public interface IDesignResultsCollector
    {
        ICapacity AddCriticalCapacity(RCapacity Capacity);

        void AddWarning(Object Owner, int MessageID, WarningTypes Type);

        DoubleCheck AddCheck(string Description, DoubleCheckDelegate CheckMethod, General.Core.DataType DataType);

        IntegerCheck AddCheck(string Description, IntegerCheckDelegate CheckMethod, IntDataType DataType);

        /// <summary>
        /// Records the ratio under ForceID; RatioAt reads it back by the same ID.
        /// </summary>
        void CheckRatio(int ForceID, double Ratio);

        /// <summary>
        /// Overrides whatever status the recorded checks would give, for example to stop a design
        /// once it is NoGood.
        /// </summary>
        void ForceStatus(StatusType Status);

        String[] WarningMessages(WarningTypes WarningType, Object Owner);

        ICapacity[] Capacities();

        StatusType Status { get; }

        ICapacity CriticalCapacity { get; }

        void PushCriticalCapacity();

        void PopCriticalCapacity();

        double RatioAt(int ForceID);

        int[] LoadsID { get; }

        string WarningMessage(int warning);
    }

    /// <summary>
    /// Capacities are looked up by name, so check Exists before using the indexer.
    /// </summary>
    [ComVisible(true)]
    [Guid("453ED2C2-DB4F-42D6-91A3-44775BBFDAF5")]
    public interface IDesignResults
    {
        [DispId(1)]
        bool Exists(String CapacityName);

        [DispId(2)]
        ICapacity this[String CapacityName] { get; }

        [DispId(3)]
        StatusType Status { get; }

        [DispId(4)] int CriticalLoad { get; }
        [DispId(5)] double CriticalRatio { get; }
        [DispId(6)] double Ratio(int LoadID);
        [DispId(7)] string DesignTag { get; }
    }
}
