/*
 * Forms the base for an AISC design code. Derived codes must supply the bolt-hole area reduction
 * and a description, and may override three compressive-strength calculations and one
 * tensile-strength calculation whose defaults return sentinel infinite values. The protected
 * converters translate enums from SteelFrameConnectionElements,
 * ConnectionDesignFramework.Database, this namespace and AISC360.DesignCode into their
 * AISCSpecifications counterparts, so derived code can pass values into that library. Each
 * converter is a pure lookup with no state, and each throws an ArgumentException with no message
 * when the input matches none of its cases.
 */
using System;
using System.Collections;
using AISCSpecifications;
using ConnectionDesignFramework.Database; 
 
using MathExtensions;
using SteelFrameConnectionElements; 
namespace AISCConnectionDesign
{
	/// <summary>
	/// Cannot be instantiated. A derived class must implement GetAreaReduction and Description, and
	/// it inherits the virtual strength defaults and the converters.
	/// </summary>
	public abstract class DesignCodeBase
	{         
		#region Methods to be overridden in derived class 
		/// <summary>
		/// No base implementation: each derived code computes its own reduction from the bolt, the
		/// hole type, the LF flag and the slot direction.
		/// </summary>
		public abstract double GetAreaReduction(ConnectionDesignFramework.Database.Bolt Bolt,
		                                        SteelFrameConnectionElements.HoleTypes HoleType,
		                                        bool LF,
		                                        SteelFrameConnectionElements.SlotDirection VertSlot); 

		/// <summary>
		/// Default ignores both arguments and returns MathEx.INFINITE. A code that does not
		/// override this reports that value instead of a computed strength.
		/// </summary>
		public virtual double GetRequiredTensileStrength(ConnectionDesignFramework.Database.Material Material, double GrossArea)
		{
			return MathExtensions.MathEx.INFINITE;
		} 

		/// <summary>
		/// Default ignores all its arguments and returns MathEx.INFINITE times -1, the opposite
		/// sign of the tensile default.
		/// </summary>
		public virtual double GetOCBFRequiredCompressiveStrength(ConnectionDesignFramework.Database.Material Material,
		                                                         double GrossArea,
		                                                         double K,
		                                                         double L,
		                                                         double r)
		{
			return MathEx.INFINITE*-1.0;
		} 

		/// <summary>
		/// Same default as the OCBF version: negated MathEx.INFINITE, with the material, area, K, L
		/// and r unused.
		/// </summary>
		public virtual double GetSCBFRequiredCompressiveStrength(ConnectionDesignFramework.Database.Material Material,
		                                                         double GrossArea,
		                                                         double K,
		                                                         double L,
		                                                         double r)
		{
			return MathEx.INFINITE*-1.0;
		} 

		/// <summary>
		/// Also returns negated MathEx.INFINITE without using its arguments until a derived code
		/// overrides it.
		/// </summary>
		public virtual double GetCVRCompressiveForceAtBrace(ConnectionDesignFramework.Database.Material Material,
		                                                    double GrossArea,
		                                                    double K,
		                                                    double L,
		                                                    double r)
		{
			return MathEx.INFINITE*-1.0;
		}

		/// <summary>
		/// Abstract, so every derived code must return its own text.
		/// </summary>
		public abstract string Description { get; }
		#endregion  
		
		#region Methods to convert interface enumeration to corresponding AISCSpecifications enumeration
		/// <summary>
		/// Maps each of the four axes to the AISCSpecifications member of the same name. Any other
		/// value, such as an integer cast to the enum, falls out of the switch and reaches the
		/// throw below.
		/// </summary>
		protected AISCSpecifications.BasePlateAxis GetConvertedBasePlateAxis(SteelFrameConnectionElements.BasePlateAxis axis)
		{
			switch (axis)
			{
				case SteelFrameConnectionElements.BasePlateAxis.Major:
					return AISCSpecifications.BasePlateAxis.Major;
				case SteelFrameConnectionElements.BasePlateAxis.Minor:
					return AISCSpecifications.BasePlateAxis.Minor;
				case SteelFrameConnectionElements.BasePlateAxis.X:
					return AISCSpecifications.BasePlateAxis.X;
				case SteelFrameConnectionElements.BasePlateAxis.Z:
					return AISCSpecifications.BasePlateAxis.Z;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// One-to-one mapping by name for all eight head types. An unlisted value throws
		/// ArgumentException.
		/// </summary>
		protected AISCSpecifications.AnchorHeadTypes GetConvertedAnchorHeadTypes(SteelFrameConnectionElements.AnchorHeadTypes parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.AnchorHeadTypes.Square:
					return AISCSpecifications.AnchorHeadTypes.Square;
				case SteelFrameConnectionElements.AnchorHeadTypes.HeavySquare:
					return AISCSpecifications.AnchorHeadTypes.HeavySquare;
				case SteelFrameConnectionElements.AnchorHeadTypes.Hexagonal:
					return AISCSpecifications.AnchorHeadTypes.Hexagonal;
				case SteelFrameConnectionElements.AnchorHeadTypes.HeavyHexagonal:
					return AISCSpecifications.AnchorHeadTypes.HeavyHexagonal;
				case SteelFrameConnectionElements.AnchorHeadTypes.GroutedTie:
					return AISCSpecifications.AnchorHeadTypes.GroutedTie;
				case SteelFrameConnectionElements.AnchorHeadTypes.HeadTypeB:
					return AISCSpecifications.AnchorHeadTypes.HeadTypeB;
				case SteelFrameConnectionElements.AnchorHeadTypes.HeadTypeC:
					return AISCSpecifications.AnchorHeadTypes.HeadTypeC;
				case SteelFrameConnectionElements.AnchorHeadTypes.HeadTypeD:
					return AISCSpecifications.AnchorHeadTypes.HeadTypeD;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Tests the grade against a series of ArrayList groups in order, and the first group that
		/// contains it decides the result. Contains compares the boxed enum values by Equals, so
		/// repeated entries in a group do not change the outcome. Example: F1554_55 is in none of
		/// the first three groups, matches the fourth and returns A325. A grade in no group throws
		/// ArgumentException.
		/// </summary>
		protected AISCSpecifications.BoltGrade GetConvertedBoltGrade(ConnectionDesignFramework.Database.BoltGrade parameter)
		{
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.A_Inch, ConnectionDesignFramework.Database.BoltGrade.A_Inch, ConnectionDesignFramework.Database.BoltGrade.A_Inch, ConnectionDesignFramework.Database.BoltGrade.A_Inch}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A_Inch;
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.A325, ConnectionDesignFramework.Database.BoltGrade.A325, ConnectionDesignFramework.Database.BoltGrade.A325, ConnectionDesignFramework.Database.BoltGrade.A325}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A325;
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.A490, ConnectionDesignFramework.Database.BoltGrade.A490, ConnectionDesignFramework.Database.BoltGrade.A490, ConnectionDesignFramework.Database.BoltGrade.A490}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A490;
			// The F1554_36 and F1554_55 grades map to A325, and F1554_105 maps to A490 on the next
			// test.
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.F1554_36, ConnectionDesignFramework.Database.BoltGrade.F1554_36, ConnectionDesignFramework.Database.BoltGrade.F1554_55, ConnectionDesignFramework.Database.BoltGrade.F1554_55}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A325;
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.F1554_105, ConnectionDesignFramework.Database.BoltGrade.F1554_105}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A490;
			// F1554_GrainA, GrainC and GrainD all map to A_Inch.
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.F1554_GrainA, ConnectionDesignFramework.Database.BoltGrade.F1554_GrainC, ConnectionDesignFramework.Database.BoltGrade.F1554_GrainD, ConnectionDesignFramework.Database.BoltGrade.F1554_GrainA, ConnectionDesignFramework.Database.BoltGrade.F1554_GrainC, ConnectionDesignFramework.Database.BoltGrade.F1554_GrainD}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A_Inch;
			// The INCH_ grades map to A325M, A490M and A588_Bolt, one grade for each of the last
			// three tests.
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.INCH_75, ConnectionDesignFramework.Database.BoltGrade.INCH_75}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A325M;
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.INCH_90, ConnectionDesignFramework.Database.BoltGrade.INCH_90}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A490M;
			if(new ArrayList{ConnectionDesignFramework.Database.BoltGrade.INCH_100, ConnectionDesignFramework.Database.BoltGrade.INCH_100}.Contains(parameter))
				return AISCSpecifications.BoltGrade.A588_Bolt;
			throw new ArgumentException();
		} 

		/// <summary>
		/// Many-to-one mapping: ClassA, ClassC, ClassD, ClassE and _90 all become ClassA. Only
		/// ClassB becomes ClassB, and ClassNone becomes ClassNone. Any other value throws.
		/// </summary>
		protected AISCSpecifications.BoltSlipClass GetConvertedBoltSlipClass(ConnectionDesignFramework.Database.BoltSlipClass parameter)
		{
			switch (parameter)
			{
				case ConnectionDesignFramework.Database.BoltSlipClass.ClassA:
				case ConnectionDesignFramework.Database.BoltSlipClass.ClassC:
				case ConnectionDesignFramework.Database.BoltSlipClass.ClassD:
				case ConnectionDesignFramework.Database.BoltSlipClass.ClassE:
				case ConnectionDesignFramework.Database.BoltSlipClass._90:
					return AISCSpecifications.BoltSlipClass.ClassA;
				case ConnectionDesignFramework.Database.BoltSlipClass.ClassB:
					return AISCSpecifications.BoltSlipClass.ClassB;
				case ConnectionDesignFramework.Database.BoltSlipClass.ClassNone:
					return AISCSpecifications.BoltSlipClass.ClassNone;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// Maps Excluded, NotExcluded and None to the members of the same name, and throws on
		/// anything else.
		/// </summary>
		protected AISCSpecifications.BoltThreads GetConvertedBoltThreads(ConnectionDesignFramework.Database.BoltThreads parameter)
		{
			switch (parameter)
			{
				case ConnectionDesignFramework.Database.BoltThreads.Excluded:
					return AISCSpecifications.BoltThreads.Excluded;
				case ConnectionDesignFramework.Database.BoltThreads.NotExcluded:
					return AISCSpecifications.BoltThreads.NotExcluded;
				case ConnectionDesignFramework.Database.BoltThreads.None:
					return AISCSpecifications.BoltThreads.None;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Converts this namespace's braced frame type, as stored by the joint models, to the
		/// library enum. The four members map by name.
		/// </summary>
		protected AISCSpecifications.BracedFrameType GetConvertedBracedFrameType(AISCConnectionDesign.BracedFrameType parameter)
		{
			switch (parameter)
			{
				case AISCConnectionDesign.BracedFrameType.None:
					return AISCSpecifications.BracedFrameType.None;
				case AISCConnectionDesign.BracedFrameType.OCBF:
					return AISCSpecifications.BracedFrameType.OCBF;
				case AISCConnectionDesign.BracedFrameType.SCBF:
					return AISCSpecifications.BracedFrameType.SCBF;
				case AISCConnectionDesign.BracedFrameType.EBF:
					return AISCSpecifications.BracedFrameType.EBF;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Maps all six connected element types by name. An unlisted value throws
		/// ArgumentException.
		/// </summary>
		protected AISCSpecifications.ConnectedElementType GetConvertedConnectedElementType(SteelFrameConnectionElements.ConnectedElementType parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.ConnectedElementType.AnchorBolts:
					return AISCSpecifications.ConnectedElementType.AnchorBolts;
				case SteelFrameConnectionElements.ConnectedElementType.DistributingElement:
					return AISCSpecifications.ConnectedElementType.DistributingElement;
				case SteelFrameConnectionElements.ConnectedElementType.Grating:
					return AISCSpecifications.ConnectedElementType.Grating;
				case SteelFrameConnectionElements.ConnectedElementType.NonStructural:
					return AISCSpecifications.ConnectedElementType.NonStructural;
				case SteelFrameConnectionElements.ConnectedElementType.Stair:
					return AISCSpecifications.ConnectedElementType.Stair;
				case SteelFrameConnectionElements.ConnectedElementType.Structural:
					return AISCSpecifications.ConnectedElementType.Structural;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Maps the six connection types by name, from Unconnected to Snug. Other values throw.
		/// </summary>
		protected AISCSpecifications.ConnectionTypes GetConvertedConnectionType(SteelFrameConnectionElements.ConnectionTypes parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.ConnectionTypes.Unconnected:
					return AISCSpecifications.ConnectionTypes.Unconnected;
				case SteelFrameConnectionElements.ConnectionTypes.Bolted:
					return AISCSpecifications.ConnectionTypes.Bolted;
				case SteelFrameConnectionElements.ConnectionTypes.Welded:
					return AISCSpecifications.ConnectionTypes.Welded;
				case SteelFrameConnectionElements.ConnectionTypes.Simple:
					return AISCSpecifications.ConnectionTypes.Simple;
				case SteelFrameConnectionElements.ConnectionTypes.SlipCritical:
					return AISCSpecifications.ConnectionTypes.SlipCritical;
				case SteelFrameConnectionElements.ConnectionTypes.Snug:
					return AISCSpecifications.ConnectionTypes.Snug;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// The source enum is EPSeismicBoltConfiguration and the target is
		/// EEPSeismicBoltConfiguration. Their four members (None, Bolts4E, Bolts4ES, Bolts8ES) map
		/// by name.
		/// </summary>
		protected AISCSpecifications.EEPSeismicBoltConfiguration GetConvertedEEPSeismicBoltConfiguration(EPSeismicBoltConfiguration parameter)
		{
			switch (parameter)
			{
				case EPSeismicBoltConfiguration.None:
					return AISCSpecifications.EEPSeismicBoltConfiguration.None;
				case EPSeismicBoltConfiguration.Bolts4E:
					return AISCSpecifications.EEPSeismicBoltConfiguration.Bolts4E;
				case EPSeismicBoltConfiguration.Bolts4ES:
					return AISCSpecifications.EEPSeismicBoltConfiguration.Bolts4ES;
				case EPSeismicBoltConfiguration.Bolts8ES:
					return AISCSpecifications.EEPSeismicBoltConfiguration.Bolts8ES;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// Maps all seven hole types, including the drilled and punched standard variants, to
		/// members of the same name.
		/// </summary>
		protected AISCSpecifications.HoleTypes GetConvertedHoleTypes(SteelFrameConnectionElements.HoleTypes parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.HoleTypes.Standard:
					return AISCSpecifications.HoleTypes.Standard;
				case SteelFrameConnectionElements.HoleTypes.Kidney:
					return AISCSpecifications.HoleTypes.Kidney;
				case SteelFrameConnectionElements.HoleTypes.LongSlot:
					return AISCSpecifications.HoleTypes.LongSlot;
				case SteelFrameConnectionElements.HoleTypes.Oversize:
					return AISCSpecifications.HoleTypes.Oversize;
				case SteelFrameConnectionElements.HoleTypes.ShortSlot:
					return AISCSpecifications.HoleTypes.ShortSlot;
				case SteelFrameConnectionElements.HoleTypes.StandardDrilled:
					return AISCSpecifications.HoleTypes.StandardDrilled;
				case SteelFrameConnectionElements.HoleTypes.StandardPunched:
					return AISCSpecifications.HoleTypes.StandardPunched;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// The unqualified MEPBehavior parameter is resolved through the using directives. Its
		/// three behaviors map by name to AISCSpecifications.MEPBehavior.
		/// </summary>
		protected AISCSpecifications.MEPBehavior GetConvertedMEPBehavior(MEPBehavior parameter)
		{
			switch (parameter)
			{
				case MEPBehavior.ThickControledByNoPryingBoltRupture:
					return AISCSpecifications.MEPBehavior.ThickControledByNoPryingBoltRupture;
				case MEPBehavior.ThinControledByBoltRuptureWithPrying:
					return AISCSpecifications.MEPBehavior.ThinControledByBoltRuptureWithPrying;
				case MEPBehavior.ThinControledByPlateYielding:
					return AISCSpecifications.MEPBehavior.ThinControledByPlateYielding;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// Mostly maps by name, with two exceptions: both MomentEndPlate and BasicPlate become
		/// MomentEndPlate, and None becomes the upper-case NONE member. Any value not listed
		/// throws.
		/// </summary>
		protected AISCSpecifications.MomentConnectorTypes GetConvertedMomentConnectorTypes(SteelFrameConnectionElements.MomentConnectorTypes parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.MomentConnectorTypes.Default:
					return AISCSpecifications.MomentConnectorTypes.Default;
				case SteelFrameConnectionElements.MomentConnectorTypes.FlangePlate:
					return AISCSpecifications.MomentConnectorTypes.FlangePlate;
				case SteelFrameConnectionElements.MomentConnectorTypes.MomentEndPlate:
				case SteelFrameConnectionElements.MomentConnectorTypes.BasicPlate:
					return AISCSpecifications.MomentConnectorTypes.MomentEndPlate;
				case SteelFrameConnectionElements.MomentConnectorTypes.DirectlyWelded:
					return AISCSpecifications.MomentConnectorTypes.DirectlyWelded;
				case SteelFrameConnectionElements.MomentConnectorTypes.PrConnector:
					return AISCSpecifications.MomentConnectorTypes.PrConnector;
				case SteelFrameConnectionElements.MomentConnectorTypes.None:
					return AISCSpecifications.MomentConnectorTypes.NONE;
				case SteelFrameConnectionElements.MomentConnectorTypes.SlipCritical:
					return AISCSpecifications.MomentConnectorTypes.SlipCritical;
				case SteelFrameConnectionElements.MomentConnectorTypes.Snug:
					return AISCSpecifications.MomentConnectorTypes.Snug;
				case SteelFrameConnectionElements.MomentConnectorTypes.Welded:
					return AISCSpecifications.MomentConnectorTypes.Welded;
				case SteelFrameConnectionElements.MomentConnectorTypes.Wuf_w:
					return AISCSpecifications.MomentConnectorTypes.Wuf_w;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// Converts the frame type held by the support-beam moment model (None, OMF, IMF, SMF) to
		/// the library enum by name.
		/// </summary>
		protected AISCSpecifications.MomentFrameType GetConvertedMomentFrameType(AISCConnectionDesign.MomentFrameType parameter)
		{
			switch (parameter)
			{
				case AISCConnectionDesign.MomentFrameType.None:
					return AISCSpecifications.MomentFrameType.None;
				case AISCConnectionDesign.MomentFrameType.OMF:
					return AISCSpecifications.MomentFrameType.OMF;
				case AISCConnectionDesign.MomentFrameType.IMF:
					return AISCSpecifications.MomentFrameType.IMF;
				case AISCConnectionDesign.MomentFrameType.SMF:
					return AISCSpecifications.MomentFrameType.SMF;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// HSSSquare is the one renamed case and becomes Square_Tube. The other nine shapes map to
		/// members of the same name.
		/// </summary>
		protected AISCSpecifications.SectionShapes GetConvertedSectionShapes(ConnectionDesignFramework.Database.SectionShapes parameter)
		{
			switch (parameter)
			{
				case ConnectionDesignFramework.Database.SectionShapes.I:
					return AISCSpecifications.SectionShapes.I;
				case ConnectionDesignFramework.Database.SectionShapes.L:
					return AISCSpecifications.SectionShapes.L;
				case ConnectionDesignFramework.Database.SectionShapes.C:
					return AISCSpecifications.SectionShapes.C;
				case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
					return AISCSpecifications.SectionShapes.HSS_RECT;
				case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
					return AISCSpecifications.SectionShapes.HSS_CIRC;
				case ConnectionDesignFramework.Database.SectionShapes.HSSSquare:
					return AISCSpecifications.SectionShapes.Square_Tube;
				case ConnectionDesignFramework.Database.SectionShapes.W_shape:
					return AISCSpecifications.SectionShapes.W_shape;
				case ConnectionDesignFramework.Database.SectionShapes.T:
					return AISCSpecifications.SectionShapes.T;
				case ConnectionDesignFramework.Database.SectionShapes.Rectangular:
					return AISCSpecifications.SectionShapes.Rectangular;
				case ConnectionDesignFramework.Database.SectionShapes.Circular:
					return AISCSpecifications.SectionShapes.Circular;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Maps the four slot directions by name. The parallel/transverse pair and the
		/// vertical/horizontal pair are kept as separate members.
		/// </summary>
		protected AISCSpecifications.SlotDirection GetConvertedSlotDirection(SteelFrameConnectionElements.SlotDirection parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.SlotDirection.ParallelToForce:
					return AISCSpecifications.SlotDirection.ParallelToForce;
				case SteelFrameConnectionElements.SlotDirection.TransverseToForce:
					return AISCSpecifications.SlotDirection.TransverseToForce;
				case SteelFrameConnectionElements.SlotDirection.Vertical:
					return AISCSpecifications.SlotDirection.Vertical;
				case SteelFrameConnectionElements.SlotDirection.Horizontal:
					return AISCSpecifications.SlotDirection.Horizontal;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// Converts from AISC360.DesignCode to AISCSpecifications. GetConvertedAISCStrengthLevel
		/// below is its inverse, so a round trip returns the starting level, for example A to A to
		/// A.
		/// </summary>
		protected AISCSpecifications.StrengthLevel GetConvertedStrengthLevel(AISC360.DesignCode.StrengthLevel parameter)
		{
			switch (parameter)
			{
				case AISC360.DesignCode.StrengthLevel.A:
					return AISCSpecifications.StrengthLevel.A;
				case AISC360.DesignCode.StrengthLevel.B:
					return AISCSpecifications.StrengthLevel.B;
				case AISC360.DesignCode.StrengthLevel.C:
					return AISCSpecifications.StrengthLevel.C;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// The reverse of GetConvertedStrengthLevel for the same three levels. Both methods throw
		/// on a level outside A, B and C.
		/// </summary>
		protected AISC360.DesignCode.StrengthLevel GetConvertedAISCStrengthLevel(AISCSpecifications.StrengthLevel parameter)
		{
			switch (parameter)
			{
				case AISCSpecifications.StrengthLevel.A:
					return AISC360.DesignCode.StrengthLevel.A;
				case AISCSpecifications.StrengthLevel.B:
					return AISC360.DesignCode.StrengthLevel.B;
				case AISCSpecifications.StrengthLevel.C:
					return AISC360.DesignCode.StrengthLevel.C;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// Maps all seven interface targets, including ToBasePlate, ShearPlate and BackingPlate, by
		/// name.
		/// </summary>
		protected AISCSpecifications.UFMMomentAppliedToInterface GetConvertedUFMMomentAppliedToInterface(SteelFrameConnectionElements.UFMMomentAppliedToInterface parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ToBeam:
					return AISCSpecifications.UFMMomentAppliedToInterface.ToBeam;
				case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ToColumn:
					return AISCSpecifications.UFMMomentAppliedToInterface.ToColumn;
				case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ToBoth:
					return AISCSpecifications.UFMMomentAppliedToInterface.ToBoth;
				case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ToBasePlate:
					return AISCSpecifications.UFMMomentAppliedToInterface.ToBasePlate;
				case SteelFrameConnectionElements.UFMMomentAppliedToInterface.None:
					return AISCSpecifications.UFMMomentAppliedToInterface.None;
				case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ShearPlate:
					return AISCSpecifications.UFMMomentAppliedToInterface.ShearPlate;
				case SteelFrameConnectionElements.UFMMomentAppliedToInterface.BackingPlate:
					return AISCSpecifications.UFMMomentAppliedToInterface.BackingPlate;
			}
			throw new ArgumentException();
		}
		
		/// <summary>
		/// The source enum is WeldTypeDraw and the target is WeldType. The four weld kinds map by
		/// name.
		/// </summary>
		protected AISCSpecifications.WeldType GetConvertedWeldType(SteelFrameConnectionElements.WeldTypeDraw parameter)
		{
			switch (parameter)
			{
				case SteelFrameConnectionElements.WeldTypeDraw.None:
					return AISCSpecifications.WeldType.None;
				case SteelFrameConnectionElements.WeldTypeDraw.Fillet:
					return AISCSpecifications.WeldType.Fillet;
				case SteelFrameConnectionElements.WeldTypeDraw.PartialPenetration:
					return AISCSpecifications.WeldType.PartialPenetration;
				case SteelFrameConnectionElements.WeldTypeDraw.FullPenetration:
					return AISCSpecifications.WeldType.FullPenetration;
			}
			throw new ArgumentException();
		}

		/// <summary>
		/// Maps None, Rigid and Flexible to the library's EndPlateLimitingCase by name. As with
		/// every converter here, any other value throws ArgumentException.
		/// </summary>
		protected AISCSpecifications.EndPlateLimitingCase GetConvertedEndPlateLimitingCase(EndPlateLimitingCase parameter)
		{
			switch (parameter)
			{
				case EndPlateLimitingCase.None:
					return AISCSpecifications.EndPlateLimitingCase.None;
				case EndPlateLimitingCase.Rigid:
					return AISCSpecifications.EndPlateLimitingCase.Rigid;
				case EndPlateLimitingCase.Flexible:
					return AISCSpecifications.EndPlateLimitingCase.Flexible;
			}
			throw new ArgumentException();
		}	
		#endregion
	}
}
