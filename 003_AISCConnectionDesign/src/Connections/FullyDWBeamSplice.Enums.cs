namespace AISCConnectionDesign.Connections
{
	public partial class FullyDWBeamSplice
	{
		/// <summary>
		/// Variable IDs in the order VariableName labels them (1 to 43; the count 44 holds them all).
		/// </summary>
		public enum VariablesID
		{
			eLoads = 1,
			eDesignCode = 2,
			eIsApex = 3,
			eSlopeAngle = 4,
			eType = 5,
			eTaperedBeamSection = 6,
			ePrismaticBeamSection = 7,
			eBeamInitialDepth = 8,
			eBeamFinalDepth = 9,
			eBeamLength = 10,
			eBeamMaterial = 11,
			eRightFlangePosition = 12,
			eHaunchSection = 13,
			eHaunchInitialDepth = 14,
			eHaunchFinalDepth = 15,
			eHaunchLength = 16,
			eLeftBeamType = 17,
			eLeftTaperedBeamSection = 18,
			eLeftPrismaticBeamSection = 19,
			eLeftBeamInitialDepth = 20,
			eLeftBeamFinalDepth = 21,
			eLeftBeamLength = 22,
			eLeftBeamMaterial = 23,
			eLeftFlangePosition = 24,
			eLeftHaunchSection = 25,
			eLeftHaunchInitialDepth = 26,
			eLeftHaunchFinalDepth = 27,
			eLeftHaunchLength = 28,
			eBeamTopFlangeWeldType = 29,
			eBeamTopFlangeWeld = 30,
			eBeamTopFlangeWeldD = 31,
			eBeamBottomFlangeWeldType = 32,
			eBeamBottomFlangeWeld = 33,
			eBeamBottomFlangeWeldD = 34,
			eWebShearWeld = 35,
			eWebShearWeldD = 36,
			eHaunchFlangeWeldType = 37,
			eHaunchFlangeWeld = 38,
			eHaunchFlangeWeldD = 39,
			eHaunchToBeamWeld = 40,
			eHaunchToBeamWeldD = 41,
			ePlateThickness = 42,
			ePlateMaterial = 43,
		}

		/// <summary>
		/// Edit-form regions ObtainEditionVariableData reads: the right beam, the left beam and the splice welds.
		/// </summary>
		public enum Locations
		{
			eProperties,
			eColumnProperties,
			eSpliceWeldsProperties,
		}

		/// <summary>
		/// Edit-form fields of those regions.
		/// </summary>
		public enum LanguageResourcesID
		{
			eSlopeAngle,
			eBeamSectionTapered,
			eBeamSection,
			eBeamMaterial,
			eHaunchSection,
			eHaunchHeightAtEndOfMember,
			eHaunchLength,
			eBeamTopFlangeWeldD,
			eBeamBottomFlangeWeldD,
			eBeamWebWeldD,
			eHaunchFlangeWeldD,
			eHaunchToBeamWeldD,
		}

		/// <summary>
		/// Codes CanAssignModelJoint reports; a skewed beam is code 8, as the other beam splices report it.
		/// </summary>
		public enum ErrorsDetected
		{
			eSkewAngleNotSupported = 8,
		}
	}
}
