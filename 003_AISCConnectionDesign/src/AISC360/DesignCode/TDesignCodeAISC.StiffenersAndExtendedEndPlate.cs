/*
 * Supplies the AISC design code's checks for block shear, flange plates, flattened HSS ends,
 * extension plates, transverse stiffeners, web doublers, column web limit states, extended end
 * plates and braced-frame forces. Most members unpack a TGenericPlate, Section or Material into
 * scalars, convert local enums with the GetConverted helpers, and forward to m_specifications, so
 * every numeric result comes from that shared object. A few members compute locally: the
 * bolted-brace block shear selection, the flattened HSS end size, the transverse stiffener minimum
 * width and the member-end test. BoltedBraceBlockShear calls CalculateBraceBlockShearParameters
 * itself, so callers do not need to fill in the six areas first.
 */
using System;
using System.Collections;
using AISCSpecifications.AISC360;
using ConnectionDesignFramework.Database;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;

namespace AISCConnectionDesign.AISC360.DesignCode
{
	public partial class TDesignCodeAISC : DesignCodeBase
	{
		#region Block Shear

		/// <summary>
		/// Each flange-plate block shear area wrapper passes its arguments to m_specifications
		/// unchanged and in the same order, except the gross tension wrapper below.
		/// </summary>
		public double FlangePlateBlockShearNetShearArea(double Agv, double Lh, double Tp, int Nrow) =>
			m_specifications.FlangePlateBlockShearNetShearArea(Agv, Lh, Tp, Nrow);
		public double FlangePlateBlockShearNetTensionAreaC3(double Agt, double HoleDimension, double Thickness, int BoltNCol) =>
			m_specifications.FlangePlateBlockShearNetTensionAreaC3(Agt, HoleDimension, Thickness, BoltNCol);
		/// <summary>
		/// The parameters arrive as spaH then LeH but are forwarded as LeH then spaH, so callers of
		/// this wrapper pass the spacing first and the edge distance second.
		/// </summary>
		public double FlangePlateBlockShearGrossTensionAreaC3(double spaH, double LeH, double Tp, int Ncol) =>
			m_specifications.FlangePlateBlockShearGrossTensionAreaC3(LeH, spaH, Tp, Ncol);
		public double FlangePlateBlockShearGrossShearAreaC3(double Lev, double SpaV, double Tp, int Nrow) =>
			m_specifications.FlangePlateBlockShearGrossShearAreaC3(Lev, SpaV, Tp, Nrow);
		public double FlangePlateBlockShearNetShearAreaC3(double Agv, double Lh, double Tp, int Nrow) =>
			m_specifications.FlangePlateBlockShearNetShearAreaC3(Agv, Lh, Tp, Nrow);

		#endregion

		#region Plate

		/// <summary>
		/// The Whitmore and available width wrappers forward directly; n is the first argument here
		/// and in the specification call.
		/// </summary>
		public double FlangePlateWhitmoreWidth(int n, double Lmax, double g, double spaV) =>
			m_specifications.FlangePlateWhitmoreWidth(n, Lmax, g, spaV);
		public double FlangePlateWeldedWhitmoreWidth(double Lmax, double bf, double Lw) =>
			m_specifications.FlangePlateWeldedWhitmoreWidth(Lmax, bf, Lw);
		public double FlangePlateAvailableWidth(double g, double AvailableWidth) =>
			m_specifications.FlangePlateAvailableWidth(g, AvailableWidth);

		/// <summary>
		/// A block body that forwards the weld length Lw and plate thickness tp unchanged.
		/// </summary>
		public double GetGussetAreaForBuckling(double Lw, double tp)
		{
			return m_specifications.GetGussetAreaForBuckling(Lw, tp);
		}

		#endregion

		#region Block Shear

		/// <summary>
		/// The overload without nc forwards five arguments and the one with nc forwards six, so the
		/// specification picks its own form of the outside net tension area.
		/// </summary>
		public double GetPlateBlockShearNetTensionAreaOutside(double t, double Lev, double g, double Lh, int n) =>
			m_specifications.GetPlateBlockShearNetTensionAreaOutside(t, Lev, g, Lh, n);
		public double GetPlateBlockShearNetTensionAreaOutside(double t, double Lev, double g, double Lh, int n, int nc) =>
			m_specifications.GetPlateBlockShearNetTensionAreaOutside(t, Lev, g, Lh, n, nc);
		public double GetPlateBlockShearNetTensionAreaInside(double t, double g, double Lh, int n) =>
			m_specifications.GetPlateBlockShearNetTensionAreaInside(t, g, Lh, n);
		public double GetPlateBlockShearGrossShearAreaOutside(double t, double Leh, double s, int nc) =>
			m_specifications.GetPlateBlockShearGrossShearAreaOutside(t, Leh, s, nc);
		public double GetPlateBlockShearGrossShearAreaInside(double t, double Leh, double s, int nc) =>
			m_specifications.GetPlateBlockShearGrossShearAreaInside(t, Leh, s, nc);
		public double GetPlateBlockShearNetShearAreaOutside(double t, double Leh, double s, double Lh, int nc) =>
			m_specifications.GetPlateBlockShearNetShearAreaOutside(t, Leh, s, Lh, nc);
		public double GetPlateBlockShearNetShearAreaInside(double t, double Leh, double s, double Lh, int nc) =>
			m_specifications.GetPlateBlockShearNetShearAreaInside(t, Leh, s, Lh, nc);
		/// <summary>
		/// Only the T branch of CalculateBraceBlockShearParameters uses this double net tension
		/// area. It receives the tension hole reduction as Lh.
		/// </summary>
		public double GetPlateBlockShearDoubleNetTensionAreaOutside(double t, double Lev, double Lh) =>
			m_specifications.GetPlateBlockShearDoubleNetTensionAreaOutside(t, Lev, Lh);

		/// <param name="AntIn">Inside Net Tension area </param>
		/// <param name="AntOut">Outside Net Tension area </param>
		/// <param name="AgvIn"> Inside Gross Shear Area </param>
		/// <param name="AgvOut">Outside Gross Shear Area</param>
		/// <param name="AnvIn">Inside Net Shear Area </param>
		/// <param name="AnvOut">Outside Net Shear Area</param>
		public void CalculateBraceBlockShearParameters(TGenericPlate Plate, out double AntIn, out double AntOut, out double AgvIn,
		                                               out double AgvOut, out double AnvIn, out double AnvOut)
		{
			// All six outputs start at zero. Any area that no branch below sets stays zero: every
			// area for shapes not named in the switch, and the inside areas when nrow is 1 or
			// less.
			AntIn = AntOut = AgvIn = AnvIn = AgvOut = AnvOut = 0;
			// The two hole reductions differ only in the boolean third argument. dhole goes into
			// the shear areas and dhole1 into the tension areas, so keep the two from being
			// swapped.
			var dhole = GetAreaReduction(Plate.Bolt, Plate.HoleType, false, Plate.VertSlot);
			var dhole1 = GetAreaReduction(Plate.Bolt, Plate.HoleType, true, Plate.VertSlot);
			if (new ArrayList { SectionShapes.I, SectionShapes.WOrHP }.Contains(Plate.Section.Shape))
			{
				// The net tension area of the outside block is taken across the bolt rows, using
				// the vertical edge distance and vertical spacing. The shear areas below are taken
				// along the columns, using the horizontal edge distance and spacing.
				AntOut = GetPlateBlockShearNetTensionAreaOutside(Plate.tp, Plate.LeV, Plate.SpaV, dhole1, Plate.nrow);
				AgvOut = GetPlateBlockShearGrossShearAreaOutside(Plate.tp, Plate.LeH, Plate.SpaH, Plate.ncol);
				AnvOut = GetPlateBlockShearNetShearAreaOutside(Plate.tp, Plate.LeH, Plate.SpaH, dhole, Plate.ncol);
			}

			switch (Plate.Section.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.S:
				case SectionShapes.WOrHP:
				case SectionShapes.C:
				case SectionShapes.M:
					// An inside block needs at least two bolt rows. With a single row, AntIn,
					// AgvIn and AnvIn keep their zero values.
					if (Plate.nrow > 1)
					{
						AntIn = GetPlateBlockShearNetTensionAreaInside(Plate.tp, Plate.SpaV, dhole1, Plate.nrow);
						// The shared internal-block helper fills the inside gross and net shear
						// areas from the plate and the shear hole reduction dhole.
						CalculateShearAreasForInternalBlock(Plate, dhole, out AgvIn, out AnvIn);
					}

					break;
				case SectionShapes.T:
					// For a T section the outside block is the only block. Its tension area is the
					// double net tension area, and its shear areas come from the same
					// internal-block helper, written into the outside outputs.
					AntOut = GetPlateBlockShearDoubleNetTensionAreaOutside(Plate.tp, Plate.LeV, dhole1);
					CalculateShearAreasForInternalBlock(Plate, dhole, out AgvOut, out AnvOut);
					break;
			}
		}
		/// <summary>
		/// <para>Calculate minimum block shear strength in bolted brace</para>
		/// </summary>
		/// <param name="Plate">Plate Data</param>
		public double BoltedBraceBlockShear(TGenericPlate Plate, int ConnectorNumber)
		{
			// The areas are recomputed on every call from the current Plate, so changes to the
			// plate's rows, spacings or holes take effect without any cached state.
			CalculateBraceBlockShearParameters(Plate, out double AntIn, out double AntOut, out double AgvIn,
			                                   out double AgvOut, out double AnvIn, out double AnvOut);
			switch (Plate.Section.Shape)
			{
				case SectionShapes.I:
				case SectionShapes.WOrHP:
					// With fewer than two rows the inside areas are zero, so only the outside
					// block is checked. This nrow < 2 test matches the nrow > 1 guard in
					// CalculateBraceBlockShearParameters.
					if (Plate.nrow < 2) 
						return BlockShearRupture(AntOut, AgvOut, AnvOut, 1, Plate.Material.Fu, Plate.Material.Fy,
						                         ConnectorNumber);
					// With two or more rows, the inside and outside blocks are both evaluated and
					// MinimumBlockShearRupture combines them. Both calls use the same factor of 1,
					// the same Fu and Fy, and the same ConnectorNumber.
					return MinimumBlockShearRupture(
						BlockShearRuptureInSide(AntIn, AgvIn, AnvIn, 1, Plate.Material.Fu, Plate.Material.Fy, ConnectorNumber),
						BlockShearRuptureOutSide(AntOut, AgvOut, AnvOut, 1, Plate.Material.Fu, Plate.Material.Fy, ConnectorNumber));
				// C, S and M sections use only the inside block. If such a plate has a single row,
				// the inside areas are zero and BlockShearRupture receives zeros.
				case SectionShapes.C:
				case SectionShapes.S:
				case SectionShapes.M:
					return BlockShearRupture(AntIn, AgvIn, AnvIn, 1, Plate.Material.Fu, Plate.Material.Fy,
					                         ConnectorNumber);
				// T sections use the outside areas, which the T branch of the parameter method
				// filled from the double net tension area.
				case SectionShapes.T:
					return BlockShearRupture(AntOut, AgvOut, AnvOut, 1, Plate.Material.Fu, Plate.Material.Fy,
					                         ConnectorNumber);
			}

			// Shapes not listed in the switch, such as HSS or angles, fall through and return a
			// strength of 0.
			return 0;
		}

		#endregion

		#region Hss

		/// <summary>
		/// Gives half the gross area per unit thickness. For example, Ag = 4 and thickness = 0.25
		/// gives 4 / 0.5 = 8. A thickness of zero produces an infinite or NaN double rather than an
		/// exception.
		/// </summary>
		public double FlattenedHSSEndWidth(double Ag, double thickness) =>
			Ag / (2 * thickness);
		/// <summary>
		/// The flattened end is treated as two wall thicknesses pressed together, so t = 0.25 gives
		/// 0.5.
		/// </summary>
		public double FlattenedHSSEndThickness(double t) => 2 * t;

		#endregion

        #region Extension Plate

        #region Flexural Strength

        /// <summary>
        /// The calculation length and minimum thickness of the extension plate come straight from
        /// the specification, based on plate width bp, flange width bf and flange thickness tf.
        /// </summary>
        public double GetExtensionPlateCalcLength(double bp, double bf) =>
	        m_specifications.GetExtensionPlateCalcLength(bp, bf);
        public double GetMinimumExtesionPlateThickness(double tf) =>
	        m_specifications.GetMinimumExtesionPlateThickness(tf);

        /// <summary>
        /// The plate's own yield stress and thickness are used, together with the support section's
        /// bf, tw, d and tf. The beam plate's Setback and its width b are passed as the plate width
        /// argument.
        /// </summary>
        public double ExtensionPlateFlexuralResistance(TGenericPlate Plate, TGenericPlate BeamPlate, TGenericPlate SupportPlate)
        {
            return ExtensionPlateFlexuralResistance(Plate.Material.Fy, SupportPlate.Section.bf, SupportPlate.Section.tw,
                                                    SupportPlate.Section.d, SupportPlate.Section.tf, BeamPlate.Setback, Plate.tp, BeamPlate.b);
        }

        /// <summary>
        /// The scalar overload forwards its eight values in the same order the plate overload
        /// supplies them.
        /// </summary>
        public double ExtensionPlateFlexuralResistance(double materialFy, double supportBf, double supportTw, double supportD,
                                                       double supportTf, double setback, double plateTp, double plateWidth) =>
	        m_specifications.ExtensionPlateFlexuralResistance(materialFy, supportBf, supportTw, supportD, supportTf, setback, plateTp, plateWidth);

        #endregion

        #region Shear Strength

        /// <summary>
        /// Shear rupture of the extension plate along its weld length, forwarded with the connector
        /// count as given.
        /// </summary>
        public double ExtentionPlateShearRupture(double Fu, double tp, double WeldLength, int ConnectorNumber) =>
	        m_specifications.ExtentionPlateShearRupture(Fu, tp, WeldLength, ConnectorNumber);

        #endregion

        #endregion

        #region Transverse Stiffeners

        /// <summary>
        /// Both connector thicknesses and the opposite-connection flag go to the specification.
        /// That call decides how the one-sided and two-sided cases differ.
        /// </summary>
        public double GetMinimunTransverseStiffenerThickness(double RightConnectorThickness, double LeftConnectorThickness,
                                                             double StiffenerWidth, bool HasOppositeConnection) =>
	        m_specifications.GetMinimunTransverseStiffenerThickness(RightConnectorThickness, LeftConnectorThickness, StiffenerWidth,
	                                                                HasOppositeConnection);

        /// <summary>
        /// The minimum width uses b and tw. The length bounds below both use depth d and flange
        /// thickness tf, each from its own specification call.
        /// </summary>
        public double GetMinimumTransverseStiffenerWidth(double b, double tw) =>
	        m_specifications.GetMinimumTransverseStiffenerWidth(b, tw);
        public double GetMinimumTransverseStiffenerLength(double d, double tf) =>
	        m_specifications.GetMinimumTransverseStiffenerLength(d, tf);
        public double GetMaximumTransverseStiffenerLength(double d, double tf) =>
	        m_specifications.GetMaximumTransverseStiffenerLength(d, tf);

        #endregion

        #region Web Doublers 

        /// <summary>
        /// The doubler thickness limits are forwarded; one is for shear buckling using d, k, E and
        /// Fy, and the other is for beveling using k, tf and re.
        /// </summary>
        public double GetMinimumDoublerThicknessToAvoidShearBuckling(double d, double k, double E, double Fy) =>
	        m_specifications.GetMinimumDoublerThicknessToAvoidShearBuckling(d, k, E, Fy);
        public double GetMinimumDoublerThicknessForProperBeveling(double k, double tf, double re) =>
	        m_specifications.GetMinimumDoublerThicknessForProperBeveling(k, tf, re);
        /// <summary>
        /// ConnectorNumber is a double here, unlike the int counts in the doubler strength methods
        /// below.
        /// </summary>
        public double GetTransverseStiffenerGrossArea(double bs, double clip, double tp, double ConnectorNumber) =>
	        m_specifications.GetTransverseStiffenerGrossArea(bs, clip, tp, ConnectorNumber);
        /// <summary>
        /// These two combine an unreinforced capacity with the added stiffener or doubler capacity,
        /// as defined by the specification.
        /// </summary>
        public double GetColumnStrengthWithTransverseStiffeners(double UnreinforcedColumnCapacity, double TransverseStiffenerCapacity) =>
	        m_specifications.GetColumnStrengthWithTransverseStiffeners(UnreinforcedColumnCapacity, TransverseStiffenerCapacity);
        public double GetColumnWebStrengthWithDoublerPlates(double UnreinforcedColumnWebCapacity, double DoublerPlatesCapacity) =>
	        m_specifications.GetColumnWebStrengthWithDoublerPlates(UnreinforcedColumnWebCapacity, DoublerPlatesCapacity);
        /// <summary>
        /// DoublersNumber is passed through, so the specification decides how one or two doublers
        /// scale the strength.
        /// </summary>
        public double GetDoublerShearStrength(double Fy, double dc, double tp, int DoublersNumber) =>
	        m_specifications.GetDoublerShearStrength(Fy, dc, tp, DoublersNumber);

        /// <summary>
        /// MemberEnd comes from the caller, often from IsMemberEnd below, and selects the
        /// specification's end or interior yielding case.
        /// </summary>
        public double GetDoublerLocalYieldingStrength(double Fy, double k, double tp, double N, bool MemberEnd, int DoublersNumber) =>
	        m_specifications.GetDoublerLocalYieldingStrength(Fy, k, tp, N, MemberEnd, DoublersNumber);

        #endregion

        #region Transition

        /// <param name="Thickness"> Transverse Stiffener thickness </param>
		/// <param name="Width">Transverse Stiffener width</param>
		/// <param name="Fy">Transverse Stiffener yield stress</param>
		/// <param name="CornerClips">Transverse Stiffener Corner clips</param>
		/// <param name="ConnectorNumber">Number of stiffeners in an interface plane</param>
		public double TransverseStiffenerStrength(double Thickness, double Width, double Fy, double CornerClips, double ConnectorNumber) =>
			m_specifications.TransverseStiffenerStrength(Thickness, Width, Fy, CornerClips, ConnectorNumber);

		/// <param name="Plate"> Plate that represents transverse stiffener</param>
		/// <param name="CornerClips"> Corner clips</param>
		/// <param name="ConnectorNumber">Number of stiffeners in an interface plane</param>
		public double TransverseStiffenerStrength(TGenericPlate Plate, double CornerClips, double ConnectorNumber) =>
			TransverseStiffenerStrength(Plate.tp, Plate.b, Plate.Material.Fy, CornerClips, ConnectorNumber);

		/// <param name="Plate"> Plate that represents transverse stiffener</param>
		/// <param name="CornerClips"> Corner clips</param>
		public double TransverseStiffenerStrength(TGenericPlate Plate, double CornerClips) =>
			TransverseStiffenerStrength(Plate, CornerClips, 1);

		/// <summary>
		/// Return the spec calculation of Flange Local Bending 
		/// </summary>
		/// <param name="tf"> Flange thickness </param>
		/// <param name="Fy"> materialFy </param>
		/// <param name="Shape"> Section Shapes </param>
		/// <param name="ConnectorType"> Connector type </param>
		public double FlangeLocalBending(double tf, double Fy, SectionShapes Shape, MomentConnectorTypes ConnectorType, bool TopPlateColumnEnd) =>
			m_specifications.FlangeLocalBending(tf, Fy, GetConvertedSectionShapes(Shape),
			                                    GetConvertedMomentConnectorTypes(ConnectorType),
			                                    TopPlateColumnEnd);

		/// <summary>
		/// The plate overload fixes the connector type at MomentConnectorTypes.Case6 and reads tf,
		/// Fy and the shape from the plate.
		/// </summary>
		public double FlangeLocalBending(TGenericPlate Plate, bool TopPlateColumnEnd) =>
			FlangeLocalBending(Plate.Section.tf, Plate.Material.Fy, Plate.Section.Shape, MomentConnectorTypes.Case6, TopPlateColumnEnd);

		/// <summary>
		/// The section shape is converted to the specification's enum before forwarding. The other
		/// arguments pass through unchanged.
		/// </summary>
		public double LocalWebYielding(double k, double Fy, SectionShapes Shape, double BearingLength, double Thickness,
		                               bool ColumnEnd, double ExtendedEndPlateThickness, bool BeamReaction) =>
			m_specifications.LocalWebYielding(k, Fy, GetConvertedSectionShapes(Shape), BearingLength, Thickness, ColumnEnd, ExtendedEndPlateThickness, BeamReaction);

		/// <summary>
		/// Only k, Fy and the shape come from the plate. Bearing length, thickness and the flags
		/// must be supplied by the caller.
		/// </summary>
		public double LocalWebYielding(TGenericPlate Plate, double BearingLength, double Thickness,
		                               bool ColumnEnd, double ExtendedEndPlateThickness, bool BeamReaction) =>
			LocalWebYielding(Plate.Section.k, Plate.Material.Fy, Plate.Section.Shape, BearingLength, Thickness, ColumnEnd, ExtendedEndPlateThickness, BeamReaction) ;
		/// <summary>
		/// Web crippling needs the full set of d, tw, tf, k, Fy and E, plus the converted shape.
		/// </summary>
		public double WebCrippling(double d, double tw, double tf, double k, double Fy, double E, SectionShapes Shape, 
                                   double BearingLength, bool TopPlateColumnEnd, bool BeamReaction) =>
			m_specifications.WebCrippling(d, tw, tf, k, Fy, E, GetConvertedSectionShapes(Shape), BearingLength, TopPlateColumnEnd, BeamReaction);

		/// <summary>
		/// The chain goes plate, then section and material, then scalars, so all three overloads
		/// reach the same specification call.
		/// </summary>
		public double WebCrippling(TGenericPlate Plate, double BearingLength, bool TopPlateColumnEnd, bool BeamReaction) =>
			WebCrippling(Plate.Section, Plate.Material, BearingLength, TopPlateColumnEnd, BeamReaction);

		/// <summary>
		/// Reads every geometric value from Section and Fy and E from Material.
		/// </summary>
		public double WebCrippling(Section Section, Material Material, double BearingLength, bool TopPlateColumnEnd, bool BeamReaction) =>
			WebCrippling(Section.d, Section.tw, Section.tf, Section.k, Material.Fy, Material.E, Section.Shape, BearingLength,
			             TopPlateColumnEnd, BeamReaction);

		/// <summary>
		/// The shape is converted. The specification call receives T, Fy, E, the column-end flag
		/// and the thickness.
		/// </summary>
		public double WebCompressionBuckling(double T, double Fy, double E, SectionShapes Shape, MomentConnectorTypes ConnectorType, bool TopPlateColumnEnd, double Thickness) =>
			m_specifications.WebCompressionBuckling(T, Fy, E, GetConvertedSectionShapes(Shape), TopPlateColumnEnd, Thickness);

		/// <summary>
		/// Uses the section's T dimension and, like FlangeLocalBending, fixes the connector type at
		/// Case6.
		/// </summary>
		public double WebCompressionBuckling(TGenericPlate Plate, bool TopPlateColumnEnd, double Thickness) =>
			WebCompressionBuckling(Plate.Section.T, Plate.Material.Fy, Plate.Material.E, Plate.Section.Shape, MomentConnectorTypes.Case6, TopPlateColumnEnd, Thickness);

		/// <summary>
		/// This overload takes an explicit resistance factor Phi and orders its arguments
		/// differently from the one above.
		/// </summary>
		public double WebCompressionBuckling(double Phi, double MaterialFy, double MaterialE, double Thickness, double SectionT, SectionShapes SectionShape, bool TopPlateColumnEnd) =>
			m_specifications.WebCompressionBuckling(Phi, MaterialFy, MaterialE, Thickness, SectionT, GetConvertedSectionShapes(SectionShape), TopPlateColumnEnd);

		/// <summary>
		/// These methods are virtual so that a derived design code can replace the buckling check
		/// used for extended end plates. By default the plate version delegates to
		/// WebCompressionBuckling.
		/// </summary>
		public virtual double EEPWebCompressionBuckling(TGenericPlate Plate, bool TopPlateColumnEnd, double Thickness) =>
			WebCompressionBuckling(Plate, TopPlateColumnEnd, Thickness);
		/// <summary>
		/// Passes the class's PhiWebCompressionBuckling as the factor. ColumnEnd is forwarded as
		/// TopPlateColumnEnd.
		/// </summary>
		public virtual double EEPWebCompressionBuckling(double MaterialFy, double MaterialE, double Thickness, double SectionT, SectionShapes SectionShape, bool ColumnEnd) =>
			WebCompressionBuckling(PhiWebCompressionBuckling, MaterialFy, MaterialE, Thickness, SectionT, SectionShape, ColumnEnd);
		/// <summary>
		/// Returns the panel zone resistance without a frame type. The overload below also converts
		/// the MomentFrameType before forwarding.
		/// </summary>
		public double PanelZoneWebShear_GetPanelZoneResistance(double d, double tf, double bf, double Area, double Fy, SectionShapes Shape, double RequiredAxial, double BeamDepth,
                                                               double Thickness, bool PanelZoneDeformationConsidered) =>
			m_specifications.PanelZoneWebShear_GetPanelZoneResistance(d, tf, bf, Area, Fy, GetConvertedSectionShapes(Shape), RequiredAxial, BeamDepth, Thickness, PanelZoneDeformationConsidered);
		public double PanelZoneWebShear(double d, double tf, double bf, double Area, double Fy, SectionShapes Shape, double RequiredAxial, double BeamDepth,
                                        double Thickness, bool PanelZoneDeformationConsidered, MomentFrameType frameType) =>
			m_specifications.PanelZoneWebShear(d, tf, bf, Area, Fy, GetConvertedSectionShapes(Shape), RequiredAxial, BeamDepth, Thickness, PanelZoneDeformationConsidered, GetConvertedMomentFrameType(frameType));
		/// <summary>
		/// Unpacks d, tf, bf, Area, Fy and the shape from the support plate. The axial load, beam
		/// depth and thickness come from the caller.
		/// </summary>
		public double PanelZoneWebShear(TGenericPlate Plate, double RequiredAxial, double BeamDepth, double Thickness, bool PanelZoneDeformationConsidered, MomentFrameType frameType) =>
			PanelZoneWebShear(Plate.Section.d, Plate.Section.tf, Plate.Section.bf, Plate.Section.Area, Plate.Material.Fy, Plate.Section.Shape,
                              RequiredAxial, BeamDepth, Thickness, PanelZoneDeformationConsidered, frameType);
		/// <summary>
		/// The diagonal stiffener's contribution is first obtained from its strength and cos theta,
		/// then combined with the unreinforced panel zone capacity.
		/// </summary>
		public double GetPanelZoneShearStregthWithDiagonalStiffeners(double UnreinforcedColumnPanelZoneShearCapacity, double DiagonalStiffenerCapacity) =>
			m_specifications.GetPanelZoneShearStregthWithDiagonalStiffeners(UnreinforcedColumnPanelZoneShearCapacity, DiagonalStiffenerCapacity);
		public double GetDiagonalStiffenerContributionToPanelWebShearStrength(double DiagonalStrength, double CosTheta) =>
			m_specifications.GetDiagonalStiffenerContributionToPanelWebShearStrength(DiagonalStrength, CosTheta);

		#region Stiffeners

		/// <summary>
		/// The encroachment depends on tf, k and the converted shape. The plate overload reads all
		/// three from the plate's section.
		/// </summary>
		public double GetEncroachment(double tf, double k, SectionShapes Shape) => m_specifications.GetEncroachment(tf, k, GetConvertedSectionShapes(Shape));

		public double GetEncroachment(TGenericPlate Plate) => GetEncroachment(Plate.Section.tf, Plate.Section.k, Plate.Section.Shape);

		public double GetTransverseStiffenerMinWidth(TGenericPlate BeamPlate, TGenericPlate SupportPlate) =>
			(BeamPlate.Section.Shape == SectionShapes.I ? BeamPlate.Section.bf : BeamPlate.b) / 3 - 0.5 * SupportPlate.Section.tw;

		/// <summary>
		/// The beam's shape, web thickness and T dimension are combined with the chosen stiffener
		/// width, often the value from GetTransverseStiffenerMinWidth.
		/// </summary>
		public double GetTransverseStiffenerMinThickness(TGenericPlate BeamPlate, double StiffenerWidth) =>
			m_specifications.GetTransverseStiffenerMinThickness(GetConvertedSectionShapes(BeamPlate.Section.Shape), BeamPlate.Section.tw,
			                                                    BeamPlate.Section.T, StiffenerWidth);

		#endregion

		#region EEP

		#region Extended Unstiffened Methods

		/// <summary>
		/// The design strength methods take an already computed nominal value Mn or Mnp. Get the
		/// nominal value from the matching Nominal method first.
		/// </summary>
		public double ExtendedEndPlateNoPryingMomentStrength(double Mnp) =>
			m_specifications.ExtendedEndPlateNoPryingMomentStrength(Mnp);

		/// <summary>
		/// The bolt force arms h0 to h4 and the double-column flag pick the bolt pattern, and the
		/// specification sums the bolt contributions.
		/// </summary>
		public double ExtendedEndPlateNoPryingMomentStrengthNominal(double Fnt, double BoltArea, double h0, double h1, 
		                                                            double h2, double h3, double h4, bool HasDoubleColumnOfBolts) =>
			m_specifications.ExtendedEndPlateNoPryingMomentStrengthNominal(Fnt, BoltArea, h0, h1, h2, h3, h4, HasDoubleColumnOfBolts);
		public double ExtendedEndPlateBendingStrength(double Mn) =>
			m_specifications.ExtendedEndPlateBendingStrength(Mn);
		/// <summary>
		/// The bolt configuration is converted to the specification's enum, and Stiffened selects
		/// the stiffened or unstiffened yield-line form.
		/// </summary>
		public double ExtendedEndPlateBendingStrengthNominal(double MaterialFy, double Width, double Thickness,
		                                                     double SpaH, double SpaV, double Pfo, double Pfi, double Lev,
		                                                     double h0, double h1, double h2, double h3, double h4, 
		                                                     EPSeismicBoltConfiguration BoltConfiguration, bool Stiffened) =>
			m_specifications.ExtendedEndPlateBendingStrengthNominal(MaterialFy, Width, Thickness, SpaH, SpaV, Pfo, Pfi, Lev, h0, 
			                                                        h1, h2, h3, h4, GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration),
			                                                        Stiffened);

		#endregion

		#region Extended Stiffened Methods

		/// <summary>
		/// The beam section's d and bf serve as beam depth and width. Stiffened moves from second
		/// to last position when forwarded.
		/// </summary>
		public double ExtendedEndPlateHingeLocation(TGenericPlate Plate, bool Stiffened, double EndPlateStiffenerLength, double EndPlateThickness) =>
			ExtendedEndPlateHingeLocation(Plate.Section.d, Plate.Section.bf, EndPlateStiffenerLength, EndPlateThickness, Stiffened);

		public double ExtendedEndPlateHingeLocation(double BeamDepth, double BeamWidth,
		                                            double BeamStiffenerLength, double PlateThickness, bool Stiffened) =>
			m_specifications.ExtendedEndPlateHingeLocation(BeamDepth, BeamWidth, BeamStiffenerLength, PlateThickness, Stiffened);
		/// <summary>
		/// The unstiffened and stiffened hinge locations can also be requested separately, each
		/// with only the inputs it uses.
		/// </summary>
		public double ExtendedEndPlateUnstiffenedHingeLocation(double BeamDepth, double BeamWidth) =>
			m_specifications.ExtendedEndPlateUnstiffenedHingeLocation(BeamDepth, BeamWidth);
		public double ExtendedEndPlateStiffenedHingeLocation(double BeamStiffenerLength, double PlateThickness) =>
			m_specifications.ExtendedEndPlateStiffenedHingeLocation(BeamStiffenerLength, PlateThickness);

		#endregion

		#region Extended Common Methods

		/// <summary>
		/// Converts a nominal column flange bending value to a design value through the
		/// specification.
		/// </summary>
		public double EEPColumnFlangeBendingStrength(double Mn) =>
			m_specifications.EEPColumnFlangeBendingStrength(Mn);

		/// <summary>
		/// Bearing and tear-out for the end plate bolts use the shared BearingBase routine. The
		/// fixed arguments 2, 1 and false are the same in both end plate methods.
		/// </summary>
		public double EEPlateBearingTearOut(Bolt Bolt, HoleTypes HoleType, int BoltRows, double MaterialFu, 
		                                    double Thickness, double EdgeDist, double Spacing, SlotDirection VertSlot, bool HoleDef)
		{
			// This must run before BearingBase so that the reference it sets is in place for that
			// calculation.
			SetEEPlateBearingTearOutReference();

			return BearingBase(Bolt.Diameter, HoleType, VertSlot, HoleDef, EdgeDist, Spacing, BoltRows, 2, Thickness,
			                   MaterialFu, 1, false);
		}

		/// <summary>
		/// The support-side check sets the same reference before computing, so the two bearing
		/// methods can be called in either order.
		/// </summary>
		public double EEPlateSupportBearingTearOut(Bolt Bolt, double MaterialFu, double Thickness, double LeV, double SpaV,
		                                           HoleTypes HoleType, int BoltRows, bool HoleDef, bool IsColumnEnd, SlotDirection VertSlot)
		{
			SetEEPlateBearingTearOutReference();

			// The edge distance is not LeV as given. It is derived by GetSupportLeVForEEPlate from
			// LeV, SpaV, the row count and whether this is a column end.
			return BearingBase(Bolt.Diameter, HoleType, VertSlot, HoleDef, GetSupportLeVForEEPlate(LeV, SpaV, BoltRows, IsColumnEnd),
			                   SpaV, BoltRows, 2, Thickness, MaterialFu, 1, false);
		}

		/// <summary>
		/// Returns the specification's thick-plate or thin-plate decision from the comparing
		/// strength and the no-prying bolt tension rupture strength.
		/// </summary>
		public bool EEPThickOrThinBehavior(double ComparingStrength, double NoPryngBoltTensionRuptureStrength) =>
			m_specifications.EEPThickOrThinBehavior(ComparingStrength, NoPryngBoltTensionRuptureStrength);
		/// <summary>
		/// The stiffener thickness depends on both stiffener and beam properties, so both
		/// materials' values are required.
		/// </summary>
		public double GetEEPlateStiffenerThickness(double StiffenerMaterialFy, double StiffenerMaterialE, double StiffenerHeight,
		                                           double BeamWebThickness, double BeamFy) =>
			m_specifications.GetEEPlateStiffenerThickness(StiffenerMaterialFy, StiffenerMaterialE, StiffenerHeight, BeamWebThickness, BeamFy);

		#region EEP-EEP Connection Methods

		/// <summary>
		/// Virtual so that derived codes can supply their own column flange thickness. The bolt
		/// configuration is converted before forwarding.
		/// </summary>
		public virtual double GetEEPColumnFlangeThickness(double MaterialFy, double SupportSectionBf, double BeamSectionTf,
		                                                  double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4,
		                                                  double RequiredMoment, double Lev, bool IsColumnEnd, EPSeismicBoltConfiguration BoltConfiguration, double ColumnStiffenerThickness) =>
			m_specifications.GetEEPColumnFlangeThickness(MaterialFy, SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo,
			                                             Pfi, h0, h1, h2, h3, h4, RequiredMoment, Lev, IsColumnEnd, GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration), ColumnStiffenerThickness);

		/// <summary>
		/// This overload omits the column stiffener thickness and passes 0, which gives the case
		/// with no column stiffener.
		/// </summary>
		public virtual double GetEEPColumnFlangeThickness(double MaterialFy, double SupportSectionBf, double BeamSectionTf,
		                                                  double SpaH, double SpaV, double Pfo, double Pfi, double h0, double h1, double h2, double h3, double h4,
		                                                  double RequiredMoment, double Lev, bool IsColumnEnd, EPSeismicBoltConfiguration BoltConfiguration) =>
			GetEEPColumnFlangeThickness( MaterialFy, SupportSectionBf, BeamSectionTf, SpaH, SpaV, Pfo, Pfi,  h0,  h1,  h2,  h3,  h4,
			                             RequiredMoment, Lev, IsColumnEnd, BoltConfiguration, 0);

		/// <summary>
		/// The flexural yielding pairs for the column and the plate follow the same pattern:
		/// compute the Nominal value, then pass it to the design method.
		/// </summary>
		public virtual double GetEEPColumnFlexuralYielding(double Mn) =>
			m_specifications.GetEEPColumnFlexuralYielding(Mn);

		/// <summary>
		/// Takes the support flange thickness and an optional column stiffener thickness in
		/// addition to the flange thickness inputs.
		/// </summary>
		public virtual double GetEEPColumnFlexuralYieldingNominal(double MaterialFy, double SupportSectionBf, double SupportSectionTf,  
		                                                          double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi,
		                                                          double h0, double h1, double h2, double h3, double h4, double Lev, double ColumnStiffenerThickness,
		                                                          bool IsColumnEnd, EPSeismicBoltConfiguration BoltConfiguration) =>
			m_specifications.GetEEPColumnFlexuralYieldingNominal(MaterialFy, SupportSectionBf, SupportSectionTf, BeamSectionTf, SpaH, SpaV,
			                                                     Pfo, Pfi,  h0,  h1,  h2,  h3,  h4,  Lev, ColumnStiffenerThickness, IsColumnEnd, GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration));
		
		public virtual double GetEEPlateFlexuralYielding(double Mn) =>
			m_specifications.GetEEPlateFlexuralYielding(Mn);

		/// <summary>
		/// Same inputs as ExtendedEndPlateBendingStrengthNominal, forwarded to a separate
		/// specification method.
		/// </summary>
		public virtual double GetEEPlateFlexuralYieldingNominal(double MaterialFy, double Width, double Thickness, double SpaH, double SpaV, double Pfo,
		                                                        double Pfi, double Lev, double h0, double h1, double h2, double h3, double h4, 
		                                                        EPSeismicBoltConfiguration BoltConfiguration, bool Stiffened) =>
			m_specifications.GetEEPlateFlexuralYieldingNominal(MaterialFy, Width, Thickness, SpaH, SpaV, Pfo, Pfi, Lev, h0, h1, h2, h3, h4, 
			                                                   GetConvertedEEPSeismicBoltConfiguration(BoltConfiguration), Stiffened);

		#endregion

		#region EEP to HSS Column methods

		/// <summary>
		/// Fy, thickness, SpaH, SpaV and Pf are read from the support plate, while bf and tf are
		/// read from the beam section.
		/// </summary>
		public double GetEEPlateResistingMomentHSSColumn(Section BeamSection, TGenericPlate SupportPlate) =>
			GetEEPlateResistingMomentHSSColumn(SupportPlate.Material.Fy, SupportPlate.tp, BeamSection.bf, BeamSection.tf,
			                                   SupportPlate.SpaH, SupportPlate.SpaV, SupportPlate.Pf);

		public double GetEEPlateResistingMomentHSSColumn(double MaterialFy, double Thickness, double BeamSectionBf, double BeamSectionTf,
		                                                 double SpaH, double Spav, double Pf) =>
			m_specifications.GetEEPlateResistingMomentHSSColumn(MaterialFy, Thickness, BeamSectionBf, BeamSectionTf,
			                                                    SpaH, Spav, Pf);
		
		/// <summary>
		/// Distance from the bolt line to the flange tip, from flange width Bf and gage g.
		/// </summary>
		public double GetEEPBoltToFlangeTipDistance(double Bf, double g) =>
			m_specifications.GetEEPBoltToFlangeTipDistance(Bf, g);

		#endregion

		#endregion

		#endregion

		#endregion

		#region Connection Design
		
		/// <summary>
		/// The connection type is converted before the specification computes an integer weight
		/// from the bolt rows and columns.
		/// </summary>
		public int RigidityWeight(ConnectionTypes plateType, int nrow, int ncol) => 
			m_specifications.RigidityWeight(GetConvertedConnectionType(plateType), nrow, ncol);

		/// <summary>
		/// Reads the type and the bolt grid from the plate, so a plate with more rows or columns is
		/// passed as such.
		/// </summary>
		public int RigidityWeight(TGenericPlate Plate) =>
			RigidityWeight(Plate.PlateType, Plate.nrow, Plate.ncol);

		/// <summary>
		/// The moment option is converted. The six output forces for beam and column are filled
		/// entirely by the specification.
		/// </summary>
		public void EdgeForces(UFMMomentAppliedToInterface Option, double TanTheta, double eb, double ec, double BetaBar, double AlphaBar,
		                       double Fx, double dV, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc) =>
			m_specifications.EdgeForces(GetConvertedUFMMomentAppliedToInterface(Option), TanTheta, eb, ec, BetaBar, AlphaBar, Fx, dV,
			                            out Hb, out Hc, out Vb, out Vc, out Mb, out Mc);

		public bool IsMemberEnd(ConnectedElementType SupportElementType, int ConnectorLocation, double ForceToMemberEndDistance,
		                        double Limit, bool IsColumnEnd)
		{
			// The distance rule applies only to a girder support when the connector location is
			// neither 21 nor 22. In every other case the caller's IsColumnEnd flag decides.
			if (SupportElementType == ConnectedElementType.Girder &&
			    ConnectorLocation != 21 &&
			    ConnectorLocation != 22)
				return ForceToMemberEndDistance < Limit - MathExtensions.MathEx.ZERO;
			return IsColumnEnd;
		}

		#region Braced Frame

		/// <summary>
		/// The brace axial force is resolved into horizontal and vertical components with the given
		/// cosine and sine.
		/// </summary>
		public double AxialHorizontalComponent(double Axial, double CosTheta) => m_specifications.AxialHorizontalComponent(Axial, CosTheta);
		public double AxialVerticalComponent(double Axial, double SinTheta) => m_specifications.AxialVerticalComponent(Axial, SinTheta);
		/// <summary>
		/// The chevron totals and moment combine the right and left brace components. The force
		/// arms are passed in the order right, then left.
		/// </summary>
		public double ChevronTotalHorizontalForce(double RightBraceHorizontalForce, double LeftBraceHorizontalForce) =>
			m_specifications.ChevronTotalHorizontalForce(RightBraceHorizontalForce, LeftBraceHorizontalForce);
		public double ChevronTotalVerticalForce(double RightBraceVerticalForce, double LeftBraceVerticalForce) =>
			m_specifications.ChevronTotalVerticalForce(RightBraceVerticalForce, LeftBraceVerticalForce);
		public double ChevronMoment(double RightBraceVerticalForce, double LeftBraceVerticalForce, double RigthForceArm, double LeftForceArm) =>
			m_specifications.ChevronMoment(RightBraceVerticalForce, LeftBraceVerticalForce, RigthForceArm, LeftForceArm);

		/// <summary>
		/// Sums, through the specification, the beam's horizontal force and the horizontal forces
		/// from the top and bottom gussets.
		/// </summary>
		public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce,
		                                               double BottomGussetHorizontalForce) =>
			m_specifications.BeamToColumnTotalHorizontalForce(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);

		#endregion

		#endregion
	}
}
