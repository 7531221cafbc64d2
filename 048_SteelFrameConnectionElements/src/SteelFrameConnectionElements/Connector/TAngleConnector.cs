/*
 * Adds an angle to a base connector, linking the beam to the support, and models the angle's two
 * legs as separate plates: one fastened to the beam and one to the support. UpdateData runs the
 * base update and then fills each leg's size, bolt grip and end distance from the shared angle
 * length. Drawing, the section list and the plate list all read those filled values, so UpdateData
 * must run before any of them. AngleLocation decides whether the angle sits on the beam flange or
 * against the web, and each leg is drawn bolted or welded by its own type.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TAngleConnector : TConnectorDXF
    {
        private AngleLocation FAngleLocation;
        private readonly TGenericPlate FAngleSupport;
        private readonly TGenericPlate FAngleBeam;

        /// <summary>
        /// The angle's section comes from the beam leg; a null section means no section entry is
        /// listed.
        /// </summary>
        private Section GetSection()
        {
            return FAngleBeam.Section;
        }

        /// <summary>
        /// Choosing Bolted also sets BoltCentered, but switching back to Welded leaves BoltCentered
        /// as it was.
        /// </summary>
        private void AssignAnglePlateType(TGenericPlate Plate, ConnectionTypes ConnectionType)
        {
            Plate.PlateType = ConnectionType;
            if (Plate.PlateType == ConnectionTypes.Bolted)
            {
                Plate.BoltCentered = true;
            }
        }

        private void DrawAngleBeamBolted(Id3d d3d)
        {
            d3d.PushMatrix();
            // Bolts are placed from one end of an angle centred on z = 0. With length 200 and LeH
            // 40, the first bolt sits at z = -100 + 40 = -60, and x is the leg width less its
            // vertical edge distance.
            d3d.Translate(FAngleBeam.b - FAngleBeam.LeV, 0.0, -GetAngleLength() / 2.0 + FAngleBeam.LeH);
            d3d.RotateAboutX(90.0);
            d3d.RotateAboutZ(90.0);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FAngleBeam, true);
            d3d.PopMatrix();
        }

        private void DrawAngleBeamWelded(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(90.0);
            d3d.DrawBoltsAndWelds(FAngleBeam, true);
            d3d.PopMatrix();
        }

        private void DrawAngleSupportBolted(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, FAngleSupport.b - FAngleSupport.LeV, -GetAngleLength() / 2.0 + FAngleSupport.LeH);
            d3d.RotateAboutY(-90.0);
            d3d.DrawBoltsAndWeldsFromInitialPoint(FAngleSupport, true);
            d3d.PopMatrix();
        }

        private void DrawAngleSupportWelded(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutX(90.0);
            d3d.RotateAboutY(90.0);
            // The support leg passes false here, while the beam leg passes true, for the same
            // welded drawing call.
            d3d.DrawBoltsAndWelds(FAngleSupport, false);
            d3d.PopMatrix();
        }

        private void DrawTopAngle(Id3d d3d)
        {
            d3d.PushMatrix();
            // The eccentricity shift comes first, so both location branches below apply on top of
            // it.
            d3d.Translate(0.0, 0.0, HorizontalEccentricity);
            if (AngleIsTopLocated)
            {
                // For a top angle, the origin rises by half the section depth, to the flange
                // surface.
                d3d.Translate(0.0, BeamPlate.Section.d / 2.0, 0.0);
            }
            else
            {
                d3d.RotateAboutX(90.0);
                // Otherwise the angle is turned onto the web face, moved out half the web
                // thickness and shifted by half the difference between T and the angle length.
                d3d.Translate(0.0, BeamPlate.Section.tw / 2.0, -(BeamPlate.Section.T - GetAngleLength()) / 2.0);
            }

            // The angle body needs the beam leg's section for thickness and k. Bolts and welds are
            // drawn even without it.
            if (FAngleBeam.Section != null)
            {
                d3d.DrawAngle(FAngleSupport.b, FAngleBeam.b, FAngleBeam.Section.T, FAngleBeam.Section.k, GetAngleLength(),
                    AngleType.Auxiliar);
            }

            if (FAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                DrawAngleBeamBolted(d3d);
            }
            else
            {
                DrawAngleBeamWelded(d3d);
            }

            if (FAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                DrawAngleSupportBolted(d3d);
            }
            else
            {
                DrawAngleSupportWelded(d3d);
            }

            d3d.PopMatrix();
        }

        protected void FillTopAngleBeam()
        {
            // AngleBeam is the same object as FAngleBeam, so this copies the leg's own width b
            // into L and h.
            FAngleBeam.L = AngleBeam.b;
            FAngleBeam.h = FAngleBeam.L;
            if (FAngleBeam.PlateType == ConnectionTypes.Welded)
            {
                FAngleBeam.SideFillet = GetAngleLength();
            }

            if (FAngleBeam.PlateType == ConnectionTypes.Bolted)
            {
                // The bolt grip is the beam's flange thickness (top angle) or web thickness, plus
                // the leg thickness.
                FAngleBeam.BoltLength = (AngleIsTopLocated ? BeamPlate.Section.tf : BeamPlate.Section.tw) + FAngleBeam.tp;
                // This centres the bolt columns on the angle. For example, length 200, 3 columns
                // and spacing 60 give (200 - 120) / 2 = 40 at each end.
                FAngleBeam.LeH = (GetAngleLength() - (FAngleBeam.ncol - 1) * FAngleBeam.SpaH) / 2.0;
            }
        }

        protected void FillTopAngleSupport()
        {
            FAngleSupport.L = AngleSupport.b;
            FAngleSupport.h = FAngleSupport.L;
            if (FAngleSupport.PlateType == ConnectionTypes.Welded)
            {
                FAngleSupport.SideFillet = GetAngleLength();
            }

            if (FAngleSupport.PlateType == ConnectionTypes.Bolted)
            {
                // The grip here uses the support plate thickness, not a section dimension.
                FAngleSupport.BoltLength = SupportPlate.tp + FAngleSupport.tp;
                FAngleSupport.LeH = (GetAngleLength() - (FAngleSupport.ncol - 1) * FAngleSupport.SpaH) / 2.0;
            }
        }

        protected bool IsAngleBeamBolted()
        {
            return AngleBeam.PlateType == ConnectionTypes.Bolted;
        }

        protected bool IsAngleSupportBolted()
        {
            return AngleSupport.PlateType == ConnectionTypes.Bolted;
        }

        protected override double GetDistTopEdge()
        {
            // A top angle needs no top-edge offset. A web angle on a top-located connection starts
            // k below the top.
            if (AngleIsTopLocated)
            {
                return 0.0;
            }

            if (PosOfConnection == ConnectionPosition.TopLocated)
            {
                return BeamPlate.Section.k;
            }

            return 0.0;
        }

        /// <summary>
        /// AngleBeam and AngleSupport are the same objects as the fields. In every branch of this
        /// base version, the result therefore ends as the larger of the two leg lengths, for
        /// example legs of 180 and 200 give 200.
        /// </summary>
        protected virtual double GetAngleLength()
        {
            double result = 0.0;
            if (IsAngleBeamBolted())
            {
                result = AngleBeam.Length;
            }

            if (IsAngleSupportBolted())
            {
                result = Math.Max(result, AngleSupport.Length);
            }

            if (!IsAngleBeamBolted() || !IsAngleSupportBolted())
            {
                result = Math.Max(FAngleBeam.Length, FAngleSupport.Length);
            }

            return result;
        }

        protected override void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            base.AddSectionsElement(ConnectionElementList);
            if (GetSection() != null)
            {
                // The section is listed under the beam leg's material, with the angle length and a
                // both-members-top location.
                ConnectionElementList.AddSection(GetSection().Name, FAngleBeam.Material.Name, GetAngleLength(),
                    GetSection().Shape, LocationDescriptors.Description(Location),
                    ElementLocations.BothMembersTop);
            }
        }

        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            // Each leg adds its own plate, bolt and weld entries, tagged beam-side or
            // support-side.
            FAngleBeam.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location),
                ElementLocations.BeamSideTop);
            FAngleSupport.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location),
                ElementLocations.SupportSideTop);
        }

        protected AngleLocation AngleLocation
        {
            get => FAngleLocation;
            set => FAngleLocation = value;
        }

        protected bool AngleIsTopLocated => FAngleLocation == AngleLocation.Top;

        public TAngleConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
        {
            // The readonly fields keep these two leg objects for the connector's life. AngleBeam
            // and AngleSupport expose them, so outside edits change them directly.
            FAngleSupport = new TGenericPlate();
            FAngleBeam = new TGenericPlate();
        }

        public override void UpdateData()
        {
            // The base update runs first, because filling the legs reads the beam and support
            // plates.
            base.UpdateData();
            FillTopAngleBeam();
            FillTopAngleSupport();
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            // The angle is drawn after the base view, inside its own push/pop, so the base
            // transforms stay untouched.
            DrawTopAngle(d3d);
        }

        public ConnectionTypes AngleSupportConnectionType
        {
            get => FAngleSupport.PlateType;
            // Setting the type goes through AssignAnglePlateType, so a bolted leg is also
            // bolt-centred.
            set => AssignAnglePlateType(FAngleSupport, value);
        }

        public ConnectionTypes AngleBeamConnectionType
        {
            get => FAngleBeam.PlateType;
            set => AssignAnglePlateType(FAngleBeam, value);
        }

        public TGenericPlate AngleBeam => FAngleBeam;

        public TGenericPlate AngleSupport => FAngleSupport;
    }
}
