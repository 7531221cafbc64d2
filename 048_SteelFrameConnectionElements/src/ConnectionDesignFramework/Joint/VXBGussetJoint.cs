/*
 * Models a gusset joint with a brace at every brace position and a single gusset plate spanning
 * them. Gusset thickness and material are read from the upper-right brace but written to every
 * position, so the public properties keep all braces in step. Drawing takes the plate outline from
 * GetVertexes, which gathers two vertexes from each brace's own gusset plate, and places
 * connectors in a frame set by the upper-right brace.
 */
using System;
using System.Collections;
namespace ConnectionDesignFramework.Joint
{
    using ConnectionDesignFramework.Database;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    public abstract class VXBGussetJoint : GussetJointDXF
    {
        /// <summary>
        /// Gives the upper-right brace's rotation turned by half a turn; for example, 30 becomes
        /// 210.
        /// </summary>
        private double Draw_GetRotation()
        {
            return GetBrace(BracePosition.UpperRight).Rotation + 180;
        }

        private Material GetGussetPlateMaterial()
        {
            return GetBraceGussetPlateMaterial(BracePosition.UpperRight);
        }

        /// <returns>Gusset Thickness</returns>
        private double GetGussetPlatet()
        {
            return GetBraceGussetPlatet(BracePosition.UpperRight);
        }

        /// <summary>
        /// Writes the value to every position so the getter's upper-right read matches each brace.
        /// </summary>
        private void SetGussetPlateMaterial(Material Value)
        {
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                SetBraceGussetPlateMaterial(Index, Value);
            }
        }
        private void SetGussetPlatet(double Value)
        {
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                SetBraceGussetPlatet(Index, Value);
            }
        }
        private void DrawConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            TBraceDXF brace = GetBrace(BracePosition.UpperRight);
            // The push and the matching pop keep these brace rotations out of later drawing calls.
            d3d.PushMatrix();
            // Aligns the frame with the upper-right brace: its rotation about X, then minus its
            // slope angle about Z.
            d3d.RotateAboutX(brace.Rotation);
            d3d.RotateAboutZ(-brace.SlopeAngle);
            DrawInterfaceConnectorsAndGussests(d3d);
            d3d.PopMatrix();
        }
        protected override void DrawGussets(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Outline comes from GetVertexes; thickness comes from the upper-right brace's plate.
            d3d.DrawGussetPlate(GetVertexes(), GetBrace(BracePosition.UpperRight).GussetPlate.tp);
        }
        protected override double GetBeamLimit(BracePosition Index)
        {
            // Fixed at one inch in the global unit system, whatever the position.
            return 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Takes two vertexes per position in enum order; more than four positions would run past
        /// the eight slots.
        /// </summary>
        protected xyz[] GetVertexes()
        {
            xyz[] points = new xyz[8];
            int i = 0;
            foreach (BracePosition p in Enum.GetValues(typeof(BracePosition)))
            {
                // The default pair is vertex 2 then 3; for UpperLeft and LowerRight the swap makes
                // it 3 then 2, reversing that pair in the outline.
                int sign1 = 2;
                int sign2 = 3;
                if (new ArrayList() { BracePosition.UpperLeft, BracePosition.LowerRight }.Contains(p))
                    Utilities.Swap(ref sign1, ref sign2);
                points[2 * i] = GetBrace(p).GussetPlate.Vertexes[sign1];
                points[2 * i + 1] = GetBrace(p).GussetPlate.Vertexes[sign2];
                i++;
            }
            return points;
        }

        protected override double GetColumnLimit()
        {
            return 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        public double GussetPlatet
        {
            get
            {
                return GetGussetPlatet();
            }
            set
            {
                SetGussetPlatet(value);
            }
        }
        public Material GussetPlateMaterial
        {
            get
            {
                return GetGussetPlateMaterial();
            }
            set
            {
                SetGussetPlateMaterial(value);
            }
        }

        /// <summary>
        /// Marks a brace at every position defined by BracePosition.
        /// </summary>
        public VXBGussetJoint()
        {
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                SetHasBrace(Index, true);
            }
        }
    }
}
