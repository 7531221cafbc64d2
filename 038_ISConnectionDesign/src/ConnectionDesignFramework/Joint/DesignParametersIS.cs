/*
 * Holds the option values for IS joint design as plain settable properties with no logic of their
 * own, grouped by the connection-type patterns named in the comments above each group. Unset
 * options keep the C# defaults: false for each bool, 0 for each double, and the zero-valued member
 * for each enum.
 */
using ConnectionDesignFramework.Joint;
using ISConnectionDesign;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// No setter validates its value, so zero, negative or contradictory settings are stored as
	/// given, and any checks fall to the code that reads them.
	/// </summary>
	public class DesignParametersIS
    {
		// *_V_Frame_*
		public bool FieldFabrication { get; set; }
		public bool ShearPlanePassesThroughBoltThreads { get; set; }
		public bool ShearedEdges { get; set; }
		public bool IsCorrosionExposed { get; set; }

		// *_V2AxOpV2_*, *_V2AxOpV2V3_*
		public double MemberLength1 { get; set; }

		// *_KDEE_ColumnSplice_*
		public bool IsColumnEnd { get; set; }

		// *_V2AxOpV2_SinglePlate_Ductile_*, *_V2AxOpV2V3_SingleAngle_Ductile
		public bool HasOppositeConnectionOnWeb { get; set; }
		public double OppositeShearConnectionLength { get; set; }

		// *_V2AxOpV2_BC_Ductile_* (only)
		public bool HasOppositeConnection { get; set; }

		// *_V2AxOpV2_FlexibileEndPlate_*
		public bool ConsiderSlipResistanceAtBeam { get; set; }

		// *_KDEEShear_CantileverIsland
		public bool ConsiderSlipResistanceAtSupport { get; set; }
		public double FrictionCoefficient { get; set; }
		public double CentreOfPressure { get; set; }
		/// <summary>
		/// Left unset, this holds the SlipResistanceLimitState member whose value is 0.
		/// </summary>
		public SlipResistanceLimitState SlipLimitState { get; set; }

		// *_M3M2Ax_BasePlate
		public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
		public BasePlatePressureDistributionTypes PressureDistribution { get; set; }
		public bool ConsiderStrainCompatibility { get; set; }
		public ShearKeyType ShearKeyType { get; set; }

		// *_M3M2Ax_HolddownBase
		public double FreeCover { get; set; }
		public bool SplittingFailure { get; set; }
		public bool CrackedConcrete { get; set; }

		// *_M3M2Ax_MomentBase
		public bool AnchorBrittleSteel { get; set; }
		public bool AnchorsWelded { get; set; }
		public bool LeverArm { get; set; }
		public bool ShearReinforcementSurface { get; set; }

		// *_TensionConnections
		public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
		public bool BeamFlangesCarryWholeMoment { get; set; }
		public bool AssumePryingForces { get; set; }
		/// <summary>
		/// Left unset, this holds the PryingMethod member whose value is 0.
		/// </summary>
		public PryingMethod PryingActionMethod { get; set; }
	}
}
