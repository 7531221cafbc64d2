using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using Bentley.GeometryNET;

namespace CSAConnectionDesign.Connections {
    /// <summary>
    /// Gusset Plate - CSA Code
    /// </summary>
    public partial class GussetPlateTGB : SteelConnectionElements.SteelConnection, IGussetPlateTGB {
        #region Methods

        /// <summary>
        /// Connection interface to get main connection data from model to design
        /// </summary>
        /// <param name="ModelJoint">Reference to model joint</param>
        /// <param name="ModelDesignParameters">Reference to model design parameters</param>
        /// <param name="Conversors">Reference to model tables converters</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors) {

            // Gets reference to chord branches model joint
            IModelJointChordBranches _ModelJoint = ModelJoint as IModelJointChordBranches;

            // Set Booleen state of first branch to joint
            this.HasURBranch = _ModelJoint.HasBranch1;

            // Set Booleen state of Second branch to joint
            this.HasUBranch = _ModelJoint.HasBranch2;

            // Set Booleen state of third branch to joint
            this.HasULBranch = _ModelJoint.HasBranch3;

            // Set Booleen state of fourth branch to joint
            this.HasLLBranch = _ModelJoint.HasBranch4;

            // Set Booleen state of fifth branch to joint
            this.HasLBranch = _ModelJoint.HasBranch5;

            // Set Booleen state of Sixth branch to joint
            this.HasLRBranch = _ModelJoint.HasBranch6;

            // Gets section of chord
            if (_ModelJoint.Chord != null) {
                // Chord data is only overwritten when the model supplies a chord. Otherwise the
                // section, material and rotation flag keep whatever values they held before this
                // call.
                this.Chord_Section = _ModelJoint.Chord.Section;
            }

            // Gets material of chord
            if (_ModelJoint.Chord != null) {
                // When the chord is null, the material keeps its prior value rather than being
                // cleared.
                this.Chord_Material = _ModelJoint.Chord.Material;
            }

            // Gets flag for rotated section of chord
            if (_ModelJoint.Chord != null) {
                // The rotated flag is copied as given by the model. When there is no chord it
                // keeps its prior value.
                this.ChordSectionRotated = _ModelJoint.Chord.Rotated;
            }

            // Gets section of Brace1
            if (_ModelJoint.Branch1 != null) {
                // The Has…Branch flags come from HasBranchN, while these values come from the
                // BranchN objects. For a null branch the brace properties are not reset, so they
                // may still hold data from an earlier joint even when the flag is false.
                this.URBranch_Section = _ModelJoint.Branch1.Section;
            }

            // Gets material of Brace1
            if (_ModelJoint.Branch1 != null) {
                this.URBranch_Material = _ModelJoint.Branch1.Material;
            }

            // Gets Slope Angle of Brace1
            if (_ModelJoint.Branch1 != null) {
                // The slope angle is a plain double taken straight from the model, with no unit
                // conversion, unlike the set-back.
                this.URBranch_SlopeAngle = _ModelJoint.Branch1.SlopeAngle;
            }

            // Gets Rotation Angle of Brace1
            if (_ModelJoint.Branch1 != null) {
                // The rotation is stored per brace. Whether the rotations are acceptable is
                // decided by the model in CanAssignModelJoint, not here.
                this.URBranch_Rotation = _ModelJoint.Branch1.Rotation;
            }

            // Gets Offset Side of LongLeg of Brace1
            if (_ModelJoint.Branch1 != null) {
                // OSL receives the model's "connected to the right plate side" flag, which is not
                // a leg-length value.
                this.URBranch_OSL = _ModelJoint.Branch1.ConnectedToTheRightPlateSide;
            }

            // Gets Long leg Connected To gusset plate of Brace1
            if (_ModelJoint.Branch1 != null) {
                // LSOG receives the model's "long leg connected to plate" flag.
                this.URBranch_LSOG = _ModelJoint.Branch1.LongLegConnectedToPlate;
            }

            // Gets Inverted State of Brace1
            if (_ModelJoint.Branch1 != null) {
                // Invert receives the model's inverted-longitudinal-axis flag.
                this.URBranch_Invert = _ModelJoint.Branch1.InvertedLongitudinalAxis;
            }


            // Gets section of Brace2
            if (_ModelJoint.Branch2 != null) {
                // Brace2 fills the upper-brace (U) properties. They are left untouched when
                // Branch2 is null.
                this.UBranch_Section = _ModelJoint.Branch2.Section;
            }

            // Gets material of Brace2
            if (_ModelJoint.Branch2 != null) {
                this.UBranch_Material = _ModelJoint.Branch2.Material;
            }

            // Gets Slope Angle of Brace2
            if (_ModelJoint.Branch2 != null) {
                this.UBranch_SlopeAngle = _ModelJoint.Branch2.SlopeAngle;
            }

            // Gets Rotation Angle of Brace2
            if (_ModelJoint.Branch2 != null) {
                this.UBranch_Rotation = _ModelJoint.Branch2.Rotation;
            }

            // Gets Offset Side of LongLeg of Brace2
            if (_ModelJoint.Branch2 != null) {
                // As with the other braces, OSL takes the right-plate-side flag and not a leg
                // dimension.
                this.UBranch_OSL = _ModelJoint.Branch2.ConnectedToTheRightPlateSide;
            }

            // Gets long leg Connected To gusset plate of Brace2
            if (_ModelJoint.Branch2 != null) {
                this.UBranch_LSOG = _ModelJoint.Branch2.LongLegConnectedToPlate;
            }

            // Gets Inverted State of Brace2
            if (_ModelJoint.Branch2 != null) {
                this.UBranch_Invert = _ModelJoint.Branch2.InvertedLongitudinalAxis;
            }

            // Gets section of Brace3
            if (_ModelJoint.Branch3 != null) {
                // Brace3 fills the upper-left (UL) properties. They are left untouched when
                // Branch3 is null.
                this.ULBranch_Section = _ModelJoint.Branch3.Section;
            }

            // Gets material of Brace3
            if (_ModelJoint.Branch3 != null) {
                this.ULBranch_Material = _ModelJoint.Branch3.Material;
            }

            // Gets Slope Angle of Brace3
            if (_ModelJoint.Branch3 != null) {
                this.ULBranch_SlopeAngle = _ModelJoint.Branch3.SlopeAngle;
            }

            // Gets Rotation Angle of Brace3
            if (_ModelJoint.Branch3 != null) {
                this.ULBranch_Rotation = _ModelJoint.Branch3.Rotation;
            }

            // Gets Offset Side of LongLeg of Brace3
            if (_ModelJoint.Branch3 != null) {
                // OSL takes the right-plate-side flag for the upper-left brace.
                this.ULBranch_OSL = _ModelJoint.Branch3.ConnectedToTheRightPlateSide;
            }

            // Gets long Leg Connected To gusset plate of Brace3
            if (_ModelJoint.Branch3 != null) {
                this.ULBranch_LSOG = _ModelJoint.Branch3.LongLegConnectedToPlate;
            }

            // Gets Inverted State of Brace3
            if (_ModelJoint.Branch3 != null) {
                this.ULBranch_Invert = _ModelJoint.Branch3.InvertedLongitudinalAxis;
            }


            // Gets section of Brace4
            if (_ModelJoint.Branch4 != null) {
                // Brace4 fills the lower-left (LL) properties. They are left untouched when
                // Branch4 is null.
                this.LLBranch_Section = _ModelJoint.Branch4.Section;
            }

            // Gets material of Brace4
            if (_ModelJoint.Branch4 != null) {
                this.LLBranch_Material = _ModelJoint.Branch4.Material;
            }

            // Gets Slope Angle of Brace4
            if (_ModelJoint.Branch4 != null) {
                this.LLBranch_SlopeAngle = _ModelJoint.Branch4.SlopeAngle;
            }

            // Gets Rotation Angle of Brace4
            if (_ModelJoint.Branch4 != null) {
                this.LLBranch_Rotation = _ModelJoint.Branch4.Rotation;
            }

            // Gets Offset Side of LongLeg of Brace4
            if (_ModelJoint.Branch4 != null) {
                // OSL takes the right-plate-side flag for the lower-left brace.
                this.LLBranch_OSL = _ModelJoint.Branch4.ConnectedToTheRightPlateSide;
            }

            // Gets long leg Connected To gusset plate of Brace4
            if (_ModelJoint.Branch4 != null) {
                this.LLBranch_LSOG = _ModelJoint.Branch4.LongLegConnectedToPlate;
            }

            // Gets Inverted State of Brace4
            if (_ModelJoint.Branch4 != null) {
                this.LLBranch_Invert = _ModelJoint.Branch4.InvertedLongitudinalAxis;
            }


            // Gets section of Brace5
            if (_ModelJoint.Branch5 != null) {
                // Brace5 fills the lower (L) properties. They are left untouched when Branch5 is
                // null.
                this.LBranch_Section = _ModelJoint.Branch5.Section;
            }

            // Gets material of Brace5
            if (_ModelJoint.Branch5 != null) {
                this.LBranch_Material = _ModelJoint.Branch5.Material;
            }

            // Gets Slope Angle of Brace5
            if (_ModelJoint.Branch5 != null) {
                this.LBranch_SlopeAngle = _ModelJoint.Branch5.SlopeAngle;
            }

            // Gets Rotation Angle of Brace5
            if (_ModelJoint.Branch5 != null) {
                this.LBranch_Rotation = _ModelJoint.Branch5.Rotation;
            }

            // Gets Offset Side of LongLeg of Brace5
            if (_ModelJoint.Branch5 != null) {
                // OSL takes the right-plate-side flag for the lower brace.
                this.LBranch_OSL = _ModelJoint.Branch5.ConnectedToTheRightPlateSide;
            }

            // Gets long leg Connected To gusset plate of Brace5
            if (_ModelJoint.Branch5 != null) {
                this.LBranch_LSOG = _ModelJoint.Branch5.LongLegConnectedToPlate;
            }

            // Gets Inverted State of Brace5
            if (_ModelJoint.Branch5 != null) {
                this.LBranch_Invert = _ModelJoint.Branch5.InvertedLongitudinalAxis;
            }


            // Gets section of Brace6
            if (_ModelJoint.Branch6 != null) {
                // Brace6 fills the lower-right (LR) properties. They are left untouched when
                // Branch6 is null.
                this.LRBranch_Section = _ModelJoint.Branch6.Section;
            }

            // Gets material of Brace6
            if (_ModelJoint.Branch6 != null) {
                this.LRBranch_Material = _ModelJoint.Branch6.Material;
            }

            // Gets Slope Angle of Brace6
            if (_ModelJoint.Branch6 != null) {
                this.LRBranch_SlopeAngle = _ModelJoint.Branch6.SlopeAngle;
            }

            // Gets Rotation Angle of Brace6
            if (_ModelJoint.Branch6 != null) {
                this.LRBranch_Rotation = _ModelJoint.Branch6.Rotation;
            }

            // Gets Offset Side of LongLeg of Brace6
            if (_ModelJoint.Branch6 != null) {
                // OSL takes the right-plate-side flag for the lower-right brace.
                this.LRBranch_OSL = _ModelJoint.Branch6.ConnectedToTheRightPlateSide;
            }

            // Gets long leg Connected To gusset plate of Brace6
            if (_ModelJoint.Branch6 != null) {
                this.LRBranch_LSOG = _ModelJoint.Branch6.LongLegConnectedToPlate;
            }

            // Gets Inverted State of Brace6
            if (_ModelJoint.Branch6 != null) {
                // This is the last of the per-brace copies. The set-backs follow in a separate
                // pass because they need unit conversion against the existing quantities.
                this.LRBranch_Invert = _ModelJoint.Branch6.InvertedLongitudinalAxis;
            }

            // Set-backs are taken after all the other member data. Each one is converted with
            // Quantity.FromSample, using the property's current value as the sample, so the unit
            // kind of the existing quantity carries over to the model value. This means the
            // property must already hold a quantity before the call. The result is cast back to
            // Quantity because FromSample is assigned through that cast.
            if (_ModelJoint.Branch1 != null) {
                // This is Branch1, the upper-right brace. It is skipped when the model has no
                // Branch1, and the previous set-back then stays in place.
                this.URBranch_s = Quantity.FromSample(_ModelJoint.Branch1.SetBack, this.URBranch_s);
            }
            // Branch2 maps to the upper brace. The set-back is left unchanged when this branch is
            // absent from the model.
            if (_ModelJoint.Branch2 != null) {
                // The current UBranch_s is the sample for the conversion, so it must be set before
                // this runs.
                this.UBranch_s = Quantity.FromSample(_ModelJoint.Branch2.SetBack, this.UBranch_s);
            }
            // Branch3 maps to the upper-left brace. The set-back is left unchanged when this
            // branch is absent from the model.
            if (_ModelJoint.Branch3 != null) {
                // The current ULBranch_s is the sample for the conversion, so it must be set
                // before this runs.
                this.ULBranch_s = Quantity.FromSample(_ModelJoint.Branch3.SetBack, this.ULBranch_s);
            }
            // Branch4 maps to the lower-left brace. The set-back is left unchanged when this
            // branch is absent from the model.
            if (_ModelJoint.Branch4 != null) {
                // The current LLBranch_s is the sample for the conversion, so it must be set
                // before this runs.
                this.LLBranch_s = Quantity.FromSample(_ModelJoint.Branch4.SetBack, this.LLBranch_s);
            }
            // Branch5 maps to the lower brace. The set-back is left unchanged when this branch is
            // absent from the model.
            if (_ModelJoint.Branch5 != null) {
                // The current LBranch_s is the sample for the conversion, so it must be set before
                // this runs.
                this.LBranch_s = Quantity.FromSample(_ModelJoint.Branch5.SetBack, this.LBranch_s);
            }
            // Branch6 maps to the lower-right brace. The set-back is left unchanged when this
            // branch is absent from the model.
            if (_ModelJoint.Branch6 != null) {
                // The current LRBranch_s is the sample for the conversion, so it must be set
                // before this runs.
                this.LRBranch_s = Quantity.FromSample(_ModelJoint.Branch6.SetBack, this.LRBranch_s);
            }
        }

        /// <summary>
        /// Check TGB1 visible flag 
        /// </summary>
        /// <returns>if TGB1 combination</returns>
        public bool TGB1Br_Visible() {
            // Return the type of connection is TGB1
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB2 visible flag
        /// </summary>
        /// <returns>if TGB2 combination</returns>
        public bool TGB2Br_Visible() {
            // Return the type of connection is TGB2
            return !this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB3 visible flag
        /// </summary>
        /// <returns>if TGB3 combination</returns>
        public bool TGB3Br_Visible() {
            // Return the type of connection is TGB3
            return !this.HasURBranch && !this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB4 visible flag
        /// </summary>
        /// <returns>if TGB4 combination</returns>
        public bool TGB4Br_Visible() {
            // Return the type of connection is TGB4
            return !this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB5 visible flag
        /// </summary>
        /// <returns>if TGB5 combination</returns>
        public bool TGB5Br_Visible() {
            // Return the type of connection is TGB5
            return !this.HasURBranch && !this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB6 visible flag
        /// </summary>
        /// <returns>if TGB6 combination</returns>
        public bool TGB6Br_Visible() {
            // Return the type of connection is TGB6
            return !this.HasURBranch && !this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB12 visible flag
        /// </summary>
        /// <returns>if TGB12 combination</returns>
        public bool TGB12Br_Visible() {
            // Return the type of connection is TGB12
            return this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB13 visible flag
        /// </summary>
        /// <returns>if TGB13 combination</returns>
        public bool TGB13Br_Visible() {
            // Return the type of connection is TGB13
            return this.HasURBranch && !this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB14 visible flag
        /// </summary>
        /// <returns>if TGB14 combination</returns>
        public bool TGB14Br_Visible() {
            // Return the type of connection is TGB14
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB15 visible flag
        /// </summary>
        /// <returns>if TGB15 combination</returns>
        public bool TGB15Br_Visible() {
            // Return the type of connection is TGB15
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB16 visible flag
        /// </summary>
        /// <returns>if TGB16 combination</returns>
        public bool TGB16Br_Visible() {
            // Return the type of connection is TGB16
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB23 visible flag
        /// </summary>
        /// <returns>if TGB23 combination</returns>
        public bool TGB23Br_Visible() {
            // Return the type of connection is TGB23
            return !this.HasURBranch && this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB24 visible flag
        /// </summary>
        /// <returns>if TGB24 combination</returns>
        public bool TGB24Br_Visible() {
            // Return the type of connection is TGB24
            return !this.HasURBranch && this.HasUBranch && !this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB25 visible flag
        /// </summary>
        /// <returns>if TGB25 combination</returns>
        public bool TGB25Br_Visible() {
            // Return the type of connection is TGB25
            return !this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB26 visible flag 
        /// </summary>
        /// <returns>if TGB26 combination</returns>
        public bool TGB26Br_Visible() {
            // Return the type of connection is TGB26
            return !this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB34 visible flag
        /// </summary>
        /// <returns>if TGB34 combination</returns>
        public bool TGB34Br_Visible() {
            // Return the type of connection is TGB34
            return !this.HasURBranch && !this.HasUBranch && this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB35 visible flag
        /// </summary>
        /// <returns>if TGB35 combination</returns>
        public bool TGB35Br_Visible() {
            // Return the type of connection is TGB35
            return !this.HasURBranch && !this.HasUBranch && this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB36 visible flag
        /// </summary>
        /// <returns>if TGB36 combination</returns>
        public bool TGB36Br_Visible() {
            // Return the type of connection is TGB36
            return !this.HasURBranch && !this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB45 visible flag 
        /// </summary>
        /// <returns>if TGB45 combination</returns>
        public bool TGB45Br_Visible() {
            // Return the type of connection is TGB45
            return !this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB46 visible flag
        /// </summary>
        /// <returns>if TGB46 combination</returns>
        public bool TGB46Br_Visible() {
            // Return the type of connection is TGB46
            return !this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB56 visible flag
        /// </summary>
        /// <returns>if TGB56 combination</returns>
        public bool TGB56Br_Visible() {
            // Return the type of connection is TGB56
            return !this.HasURBranch && !this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB123 visible flag 
        /// </summary>
        /// <returns>if TGB123 combination</returns>
        public bool TGB123Br_Visible() {
            // Return the type of connection is TGB123
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB124 visible flag 
        /// </summary>
        /// <returns>if TGB124 combination</returns>
        public bool TGB124Br_Visible() {
            // Return the type of connection is TGB124
            return this.HasURBranch && this.HasUBranch && !this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB125 visible flag 
        /// </summary>
        /// <returns>if TGB125 combination</returns>
        public bool TGB125Br_Visible() {
            // Return the type of connection is TGB125
            return this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB126 visible flag 
        /// </summary>
        /// <returns>if TGB126 combination</returns>
        public bool TGB126Br_Visible() {
            // Return the type of connection is TGB126
            return this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB134 visible flag 
        /// </summary>
        /// <returns>if TGB134 combination</returns>
        public bool TGB134Br_Visible() {
            // Return the type of connection is TGB134
            return this.HasURBranch && !this.HasUBranch && this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB135 visible flag 
        /// </summary>
        /// <returns>if TGB135 combination</returns>
        public bool TGB135Br_Visible() {
            // Return the type of connection is TGB135
            return this.HasURBranch && !this.HasUBranch && this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB136 visible flag 
        /// </summary>
        /// <returns>if TGB136 combination</returns>
        public bool TGB136Br_Visible() {
            // Return the type of connection is TGB136
            return this.HasURBranch && !this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB145 visible flag 
        /// </summary>
        /// <returns>if TGB145 combination</returns>
        public bool TGB145Br_Visible() {
            // Return the type of connection is TGB145
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB146 visible flag 
        /// </summary>
        /// <returns>if TGB146 combination</returns>
        public bool TGB146Br_Visible() {
            // Return the type of connection is TGB146
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB156 visible flag 
        /// </summary>
        /// <returns>if TGB156 combination</returns>
        public bool TGB156Br_Visible() {
            // Return the type of connection is TGB156
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB234 visible flag 
        /// </summary>
        /// <returns>if TGB234 combination</returns>
        public bool TGB234Br_Visible() {
            // Return the type of connection is TGB234
            return !this.HasURBranch && this.HasUBranch && this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB235 visible flag 
        /// </summary>
        /// <returns>if TGB235 combination</returns>
        public bool TGB235Br_Visible() {
            // Return the type of connection is TGB235
            return !this.HasURBranch && this.HasUBranch && this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB236 visible flag 
        /// </summary>
        /// <returns>if TGB236 combination</returns>
        public bool TGB236Br_Visible() {
            // Return the type of connection is TGB236
            return !this.HasURBranch && this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB245 visible flag 
        /// </summary>
        /// <returns>if TGB245 combination</returns>
        public bool TGB245Br_Visible() {
            // Return the type of connection is TGB245
            return !this.HasURBranch && this.HasUBranch && !this.HasULBranch && this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB246 visible flag 
        /// </summary>
        /// <returns>if TGB246 combination</returns>
        public bool TGB246Br_Visible() {
            // Return the type of connection is TGB246
            return !this.HasURBranch && this.HasUBranch && !this.HasULBranch && this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB256 visible flag 
        /// </summary>
        /// <returns>if TGB256 combination</returns>
        public bool TGB256Br_Visible() {
            // Return the type of connection is TGB256
            return !this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB346 visible flag 
        /// </summary>
        /// <returns>if TGB346 combination</returns>
        public bool TGB346Br_Visible() {
            // Return the type of connection is TGB346
            return !this.HasURBranch && !this.HasUBranch && this.HasULBranch && this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB356 visible flag 
        /// </summary>
        /// <returns>if TGB356 combination</returns>
        public bool TGB356Br_Visible() {
            // Return the type of connection is TGB356
            return !this.HasURBranch && !this.HasUBranch && this.HasULBranch && !this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB456 visible flag 
        /// </summary>
        /// <returns>if TGB456 combination</returns>
        public bool TGB456Br_Visible() {
            // Return the type of connection is TGB456
            return !this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB1234 visible flag 
        /// </summary>
        /// <returns>if TGB1234 combination</returns>
        public bool TGB1234Br_Visible() {
            // Return the type of connection is TGB1234
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && this.HasLLBranch && !this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB1235 visible flag 
        /// </summary>
        /// <returns>if TGB1235 combination</returns>
        public bool TGB1235Br_Visible() {
            // Return the type of connection is TGB1235
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && !this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB1236 visible flag 
        /// </summary>
        /// <returns>if TGB1236 combination</returns>
        public bool TGB1236Br_Visible() {
            // Return the type of connection is TGB1236
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && !this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB1245 visible flag 
        /// </summary>
        /// <returns>if TGB1245 combination</returns>
        public bool TGB1245Br_Visible() {
            // Return the type of connection is TGB1245
            return this.HasURBranch && this.HasUBranch && !this.HasULBranch && this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB1256 visible flag 
        /// </summary>
        /// <returns>if TGB1256 combination</returns>
        public bool TGB1256Br_Visible() {
            // Return the type of connection is TGB1256
            return this.HasURBranch && this.HasUBranch && !this.HasULBranch && !this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB1346 visible flag 
        /// </summary>
        /// <returns>if TGB1346 combination</returns>
        public bool TGB1346Br_Visible() {
            // Return the type of connection is TGB1346
            return this.HasURBranch && !this.HasUBranch && this.HasULBranch && this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB1456 visible flag 
        /// </summary>
        /// <returns>if TGB1456 combination</returns>
        public bool TGB1456Br_Visible() {
            // Return the type of connection is TGB1456
            return this.HasURBranch && !this.HasUBranch && !this.HasULBranch && this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB2345 visible flag 
        /// </summary>
        /// <returns>if TGB2345 combination</returns>
        public bool TGB2345Br_Visible() {
            // Return the type of connection is TGB2345
            return !this.HasURBranch && this.HasUBranch && this.HasULBranch && this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB3456 visible flag 
        /// </summary>
        /// <returns>if TGB3456 combination</returns>
        public bool TGB3456Br_Visible() {
            // Return the type of connection is TGB3456
            return !this.HasURBranch && !this.HasUBranch && this.HasULBranch && this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB12345 visible flag 
        /// </summary>
        /// <returns>if TGB12345 combination</returns>
        public bool TGB12345Br_Visible() {
            // Return the type of connection is TGB12345
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && this.HasLLBranch && this.HasLBranch && !this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB12346 visible flag 
        /// </summary>
        /// <returns>if TGB12346 combination</returns>
        public bool TGB12346Br_Visible() {
            // Return the type of connection is TGB12346
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && this.HasLLBranch && !this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB12356 visible flag 
        /// </summary>
        /// <returns>if TGB12356 combination</returns>
        public bool TGB12356Br_Visible() {
            // Return the type of connection is TGB12356
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && !this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB12456 visible flag 
        /// </summary>
        /// <returns>if TGB12456 combination</returns>
        public bool TGB12456Br_Visible() {
            // Return the type of connection is TGB12456
            return this.HasURBranch && this.HasUBranch && !this.HasULBranch && this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB13456 visible flag 
        /// </summary>
        /// <returns>if TGB13456 combination</returns>
        public bool TGB13456Br_Visible() {
            // Return the type of connection is TGB13456
            return this.HasURBranch && !this.HasUBranch && this.HasULBranch && this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB23456 visible flag 
        /// </summary>
        /// <returns>if TGB23456 combination</returns>
        public bool TGB23456Br_Visible() {
            // Return the type of connection is TGB23456
            return !this.HasURBranch && this.HasUBranch && this.HasULBranch && this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        /// <summary>
        /// Check TGB123456 visible flag 
        /// </summary>
        /// <returns>if TGB123456 combination</returns>
        public bool TGB123456Br_Visible() {
            // Return the type of connection is TGB123456
            return this.HasURBranch && this.HasUBranch && this.HasULBranch && this.HasLLBranch && this.HasLBranch && this.HasLRBranch;
        }

        #region  Plate Length Visibility Mode

        /// <summary>
        /// Check Upper Gusset Plate Vertical Length visible flag ( Method 1 )
        /// </summary>
        /// <returns>if UpperGussetPlateVerticalLength is Visible</returns>
        public bool UpperGussetPlateVerticalLength_Visible() {
            // Return true if dimensions are calculated automatically and Upper gusset plate exists
            return (this.Manual == GussetDimensionCalculationMethod.Automatic) && BranchExistsInJoint(GUSSET_UPPER_CODE);
        }

        /// <summary>
        /// Check Upper Gusset Plate Horizontal Length visible flag ( Method 1 )
        /// </summary>
        /// <returns>if UpperGussetPlateHorizontalLength is Visible</returns>
        public bool UpperGussetPlateHorizontalLength_Visible() {
            // Return true if dimensions are calculated automatically and Upper gusset plate exists
            return (this.Manual == GussetDimensionCalculationMethod.Automatic) && BranchExistsInJoint(GUSSET_UPPER_CODE);
        }

        /// <summary>
        /// Check Lower Gusset Plate Vertical Length visible flag ( Method 1 )
        /// </summary>
        /// <returns>if LowerGussetPlateVerticalLength is Visible</returns>
        public bool LowerGussetPlateVerticalLength_Visible() {
            // Return true if dimensions are calculated automatically and Lower gusset plate exists
            return (this.Manual == GussetDimensionCalculationMethod.Automatic) && BranchExistsInJoint(GUSSET_LOWER_CODE);
        }

        /// <summary>
        /// Check Lower Gusset Plate Horizontal Length visible flag ( Method 1 )
        /// </summary>
        /// <returns>if LowerGussetPlateHorizontalLength is Visible</returns>
        public bool LowerGussetPlateHorizontalLength_Visible() {
            // Return true if dimensions are calculated automatically and Lower gusset plate exists
            return (this.Manual == GussetDimensionCalculationMethod.Automatic) && BranchExistsInJoint(GUSSET_LOWER_CODE);
        }

        #endregion 

        /// <summary>
        /// Interface to validate connection against current model joint
        /// </summary>
        /// <param name="ModelJoint">Reference to model joint</param>
        /// <param name="Errors">List of error codes to report</param>
        /// <returns>(bool) true if connection can accept joint</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {

            // Every member read below comes from the chord-and-branches view of the joint, so the
            // joint passed in must implement IModelJointChordBranches for this check to run.
            IModelJointChordBranches _modeljoit = ModelJoint as IModelJointChordBranches;

            // Gets designparameters
            object _modelDesignParameters = ModelJoint.DesignParameters;

            // Creates list of design errors
            List<int> _Errors = new List<int>();

            // Evaluate rule about rotation
            if (!_modeljoit.ValidBranchesRotation) {
                // Error 69 is the only rule evaluated here, so a joint is accepted exactly when
                // the model reports valid brace rotations. Errors is still set on success, as an
                // empty array, so callers can read it without a null test.
                _Errors.Add(69);
            }

            // Gathers error codes
            Errors = _Errors.ToArray();

            // Returns true if no errors
            return (_Errors.Count == 0);
        }

        #endregion
     
        #region Descriptors

        /// <summary>
        /// Gets or sets connection load
        /// </summary>
        [Descriptor]
        public LoadsTGB Loads { get; private set; }

        /// <summary>
        /// Gusset dimension calculation method
        /// </summary>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// Chamfered corners
        /// </summary>
        [Descriptor]
        public bool ConsiderDiagonalCutForGusset { get; set; }

        /// <summary>
        /// Shear Plane
        /// </summary>
        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        /// <summary>
        /// Sheared Edges
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Upper-right brace flag, copied from HasBranch1. The six flags map to model branches in a
        /// fixed order: 1 is UR, 2 is U, 3 is UL, 4 is LL, 5 is L and 6 is LR. Each TGB…Br_Visible
        /// method tests all six flags for an exact match, so no more than one layout is visible for
        /// a given set. For example, UR and LL present with the rest absent selects only TGB14, not
        /// TGB1 or TGB4. When no flag is set, no layout matches.
        /// </summary>
        [Descriptor]
        public bool HasURBranch { get; set; }

        /// <summary>
        /// Upper brace flag, copied from HasBranch2. It is the second digit position in the TGB
        /// layout names.
        /// </summary>
        [Descriptor]
        public bool HasUBranch { get; set; }

        /// <summary>
        /// Upper-left brace flag, copied from HasBranch3. It is the third digit position in the TGB
        /// layout names.
        /// </summary>
        [Descriptor]
        public bool HasULBranch { get; set; }

        /// <summary>
        /// Lower-left brace flag, copied from HasBranch4. It is the fourth digit position in the
        /// TGB layout names.
        /// </summary>
        [Descriptor]
        public bool HasLLBranch { get; set; }

        /// <summary>
        /// Lower brace flag, copied from HasBranch5. It is the fifth digit position in the TGB
        /// layout names.
        /// </summary>
        [Descriptor]
        public bool HasLBranch { get; set; }

        /// <summary>
        /// Lower-right brace flag, copied from HasBranch6. It is the sixth digit position in the
        /// TGB layout names.
        /// </summary>
        [Descriptor]
        public bool HasLRBranch { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the Chord_Section
        /// </summary>
        [Descriptor]
        public string Chord_Section { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the Chord_Material
        /// </summary>
        [Descriptor]
        public string Chord_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ChordSectionRotated
        /// </summary>
        [Descriptor]
        public bool ChordSectionRotated { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_Section
        /// </summary>
        [Descriptor]
        public string URBranch_Section { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_Material
        /// </summary>
        [Descriptor]
        public string URBranch_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_SlopeAngle
        /// </summary>
        [Descriptor]
        public double URBranch_SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_Rotation
        /// </summary>
        [Descriptor]
        public BraceRotationAngle URBranch_Rotation { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_OSL
        /// </summary>
        [Descriptor]
        public bool URBranch_OSL { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_LSOG
        /// </summary>
        [Descriptor]
        public bool URBranch_LSOG { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_Invert
        /// </summary>
        [Descriptor]
        public bool URBranch_Invert { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_OffsetWP
        /// </summary>
        [Descriptor]
        public Quantity URBranch_OffsetWP { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_GussetPlate_Le
        /// </summary>
        [Descriptor]
        public Quantity URBranch_GussetPlate_Le { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_GussetPlate_LeS
        /// </summary>
        [Descriptor]
        public Quantity URBranch_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the URBranch_GussetPlate_LeI
        /// </summary>
        [Descriptor]
        public Quantity URBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_Section
        /// </summary>
        [Descriptor]
        public string UBranch_Section { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_Material
        /// </summary>
        [Descriptor]
        public string UBranch_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_SlopeAngle
        /// </summary>
        [Descriptor]
        public double UBranch_SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_Rotation
        /// </summary>
        [Descriptor]
        public BraceRotationAngle UBranch_Rotation { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_OSL
        /// </summary>
        [Descriptor]
        public bool UBranch_OSL { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_LSOG
        /// </summary>
        [Descriptor]
        public bool UBranch_LSOG { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_Invert
        /// </summary>
        [Descriptor]
        public bool UBranch_Invert { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_OffsetWP
        /// </summary>
        [Descriptor]
        public Quantity UBranch_OffsetWP { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_Le
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_Le { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_LeS
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_LeI
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_Section
        /// </summary>
        [Descriptor]
        public string ULBranch_Section { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_Material
        /// </summary>
        [Descriptor]
        public string ULBranch_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_SlopeAngle
        /// </summary>
        [Descriptor]
        public double ULBranch_SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_Rotation
        /// </summary>
        [Descriptor]
        public BraceRotationAngle ULBranch_Rotation { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_OSL
        /// </summary>
        [Descriptor]
        public bool ULBranch_OSL { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_LSOG
        /// </summary>
        [Descriptor]
        public bool ULBranch_LSOG { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_Invert
        /// </summary>
        [Descriptor]
        public bool ULBranch_Invert { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_OffsetWP
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_OffsetWP { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_GussetPlate_Le
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_GussetPlate_Le { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_GussetPlate_LeS
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the ULBranch_GussetPlate_LeI
        /// </summary>
        [Descriptor]
        public Quantity ULBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_Section
        /// </summary>
        [Descriptor]
        public string LLBranch_Section { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_Material
        /// </summary>
        [Descriptor]
        public string LLBranch_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_SlopeAngle
        /// </summary>
        [Descriptor]
        public double LLBranch_SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_Rotation
        /// </summary>
        [Descriptor]
        public BraceRotationAngle LLBranch_Rotation { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_OSL
        /// </summary>
        [Descriptor]
        public bool LLBranch_OSL { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_LSOG
        /// </summary>
        [Descriptor]
        public bool LLBranch_LSOG { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_Invert
        /// </summary>
        [Descriptor]
        public bool LLBranch_Invert { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_OffsetWP
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_OffsetWP { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_GussetPlate_Le
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_GussetPlate_Le { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_GussetPlate_LeS
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LLBranch_GussetPlate_LeI
        /// </summary>
        [Descriptor]
        public Quantity LLBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_Section
        /// </summary>
        [Descriptor]
        public string LBranch_Section { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_Material
        /// </summary>
        [Descriptor]
        public string LBranch_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_SlopeAngle
        /// </summary>
        [Descriptor]
        public double LBranch_SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_Rotation
        /// </summary>
        [Descriptor]
        public BraceRotationAngle LBranch_Rotation { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_OSL
        /// </summary>
        [Descriptor]
        public bool LBranch_OSL { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_LSOG
        /// </summary>
        [Descriptor]
        public bool LBranch_LSOG { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_Invert
        /// </summary>
        [Descriptor]
        public bool LBranch_Invert { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_OffsetWP
        /// </summary>
        [Descriptor]
        public Quantity LBranch_OffsetWP { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_GussetPlate_Le
        /// </summary>
        [Descriptor]
        public Quantity LBranch_GussetPlate_Le { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_GussetPlate_LeS
        /// </summary>
        [Descriptor]
        public Quantity LBranch_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LBranch_GussetPlate_LeI
        /// </summary>
        [Descriptor]
        public Quantity LBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_Section
        /// </summary>
        [Descriptor]
        public string LRBranch_Section { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_Material
        /// </summary>
        [Descriptor]
        public string LRBranch_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_SlopeAngle
        /// </summary>
        [Descriptor]
        public double LRBranch_SlopeAngle { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_Rotation
        /// </summary>
        [Descriptor]
        public BraceRotationAngle LRBranch_Rotation { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_OSL
        /// </summary>
        [Descriptor]
        public bool LRBranch_OSL { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_LSOG
        /// </summary>
        [Descriptor]
        public bool LRBranch_LSOG { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_Invert
        /// </summary>
        [Descriptor]
        public bool LRBranch_Invert { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_OffsetWP
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_OffsetWP { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_GussetPlate_Le
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_GussetPlate_Le { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_GussetPlate_LeS
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_GussetPlate_LeS { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the LRBranch_GussetPlate_LeI
        /// </summary>
        [Descriptor]
        public Quantity LRBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_t
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_t { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_Material
        /// </summary>
        [Descriptor]
        public string UBranch_GussetPlate_Material { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_VerLength
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_VerLength { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_HorLength
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UBranch_GussetPlate_WPY
        /// </summary>
        [Descriptor]
        public Quantity UBranch_GussetPlate_WPY { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UChordCnx_DW_BP_welds_Weld
        /// </summary>
        [Descriptor]
        public string UChordCnx_DW_BP_welds_Weld { get; set; }

        /// <summary>
        /// Gets or sets the user defined value of the UChordCnx_DW_BP_welds_Weld_Size
        /// </summary>
        [Descriptor]
        public Quantity UChordCnx_DW_BP_welds_Weld_Size { get; set; }

        #endregion
    }
}
