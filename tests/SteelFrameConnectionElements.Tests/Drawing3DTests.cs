/*
 * Runs the 3D drawers of stiffeners, supports and whole joints against a recording proxy for Id3d
 * and checks the calls they make. Recording3D is a RealProxy: every interface call goes through
 * Invoke, which keeps track of the Translate and Rotate steps in force and stores them with the
 * call. A test can then ask which transforms applied to a given draw call. The section and bolt
 * helpers supply fixed catalogue data through callbacks, giving known dimensions that can be
 * traced into the drawn geometry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using Xunit;

namespace SteelFrameConnectionElements.Tests
{
    public class Drawing3DTests
    {
        public Drawing3DTests()
        {
            KipInchUnits.Set();
        }

        /// <summary>
        /// Takes what a 3D drawer asks of Id3d: each call, with the translations and rotations in
        /// force when it was made (Push/PopMatrix save and restore them).
        /// </summary>
        private class Recording3D : RealProxy
        {
            /// <summary>
            /// One recorded call: the method name, the arguments as passed, and the transform steps
            /// in force, in the order they were applied.
            /// </summary>
            public class Call
            {
                public string Name;
                public object[] Args;
                public string[] Frame;
            }

            /// <summary>
            /// A copy of the frame is saved on each PushMatrix; a PopMatrix with nothing saved
            /// throws InvalidOperationException from Stack.Pop.
            /// </summary>
            private readonly Stack<List<string>> m_saved = new Stack<List<string>>();
            private List<string> m_frame = new List<string>();
            public readonly List<Call> Calls = new List<Call>();

            public Recording3D() : base(typeof(Id3d))
            {
            }

            public Id3d D3d => (Id3d)GetTransparentProxy();

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // The frame is updated before the call is recorded, so a Translate or Rotate call
                // lists itself in its own frame, and PopMatrix records the frame it restores.
                if (call.MethodName == "PushMatrix")
                    m_saved.Push(new List<string>(m_frame));
                else if (call.MethodName == "PopMatrix")
                    m_frame = m_saved.Pop();
                else if (call.MethodName.StartsWith("Translate") || call.MethodName.StartsWith("Rotate"))
                    m_frame.Add(Step(call.MethodName, call.Args.Cast<double>().ToArray()));
                Calls.Add(new Call { Name = call.MethodName, Args = call.Args, Frame = m_frame.ToArray() });

                // Every return value the drawers get is a default: null for void and reference
                // types, and zero or false for value types, made by Activator.CreateInstance.
                Type type = ((MethodInfo)call.MethodBase).ReturnType;
                object value = type == typeof(void) || !type.IsValueType ? null : Activator.CreateInstance(type);
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }

            /// <summary>
            /// Formats a step the way frames store it, e.g. Step("Translate", 0, 0, 2.0) gives
            /// "Translate(0, 0, 2)". Values are rounded to three decimals in the invariant culture,
            /// so a comma-decimal locale gives the same text.
            /// </summary>
            public static string Step(string name, params double[] values)
            {
                return name + "(" + string.Join(", ", values.Select(v => v.ToString("0.###", CultureInfo.InvariantCulture))) + ")";
            }
        }

        // A built-up I 18 deep with a 6 in top flange and a 10 in bottom flange.
        private static SectionI UnequalFlanges()
        {
            // Only the dimensions get real values; the area is 16 and every other section property
            // is set to 1.
            return new SectionI(0, 0, 1, "BU18", (object sender, int id, string name, out double area, out double ixx, out double iyy,
                out double sxx, out double syy, out double zxx, out double zyy, out double rz, out double d, out double tw, out double bfTop,
                out double tfTop, out double bfBot, out double tfBot, out double kTop, out double kBot, out double k1, out double t) =>
            {
                area = 16.0; ixx = iyy = sxx = syy = zxx = zyy = rz = 1.0;
                d = 18.0; tw = 0.375; bfTop = 6.0; bfBot = 10.0; tfTop = tfBot = 0.625; kTop = kBot = 1.0; k1 = 0.75; t = 15.5;
            });
        }

        /// <summary>
        /// A 0.75 in bolt whose area of 0.4418 sq in is that of a 0.75 in circle, pi times 0.375
        /// squared. It is not slip-critical, and its head, nut and washer sizes are all zero.
        /// </summary>
        private static Bolt A325()
        {
            return new Bolt(0, 0, 1, "A325", (object sender, int id, string name, out BoltGrade grade, out BoltThreads threads, out bool slipCritical,
                out BoltSlipClass slipClass, out double d, out double a, out double pretension, out double runOut, out double pitch,
                out double threadsPerLong, out double shank, out double flats, out double corners, out double head,
                out double radius, out double washer, out double washerThickness, out double nut) =>
            {
                grade = BoltGrade.A325;
                threads = BoltThreads.None;
                slipCritical = false;
                slipClass = BoltSlipClass.ClassNone;
                d = 0.75;
                a = 0.4418;
                pretension = runOut = pitch = threadsPerLong = shank = flats = corners = head = radius = washer = washerThickness = nut = 0;
            });
        }

        [Fact]
        public void AStiffenerWithoutCornerClipsIsDrawn()
        {
            var recording = new Recording3D();
            var geometry = new RStiffenerGeometry(6.0, 3.5, 0.5, 0.75, 0.75, 0.0, CornerClip.None, new xyz(0, 0, 0));

            new TTransverseStiffenerDrawer3D(recording.D3d, geometry, new RWeldInfo(null, WeldTypeDraw.Fillet, 0.25), 3.5, false).Draw();

            // A plate with no clip has no weld points of its own; it is still drawn, without a throw.
            Assert.Single(recording.Calls, c => c.Name == "DrawPlate");
        }

        [Fact]
        public void AColumnOnItsBaseIsTurnedOnceByItsRotation()
        {
            var recording = new Recording3D();
            // W18 from JointGeometryTests is the column section, and 30.0 is the rotation in
            // degrees that the assertion looks for.
            var column = new RDrawingSupportData(JointGeometryTests.W18(), new REccentricity(0, 0, 0), 36.0, 0.0, 30.0, 0, PlateDirection.NotConsidered,
                BuiltUpIFlangePosition.None);

            new TSupport3DDrawing(recording.D3d, column, JointType.ColumnToBase).Draw();

            // The 30 degrees turn the column once, as for a column cap, not twice.
            var section = Assert.Single(recording.Calls, c => c.Name == "DrawSectionI");
            // The frame of the section call must hold the 30-degree RotateAboutY step exactly
            // once; a second copy would mean the rotation had been applied twice.
            Assert.Single(section.Frame, s => s == Recording3D.Step("RotateAboutY", 30.0));
        }

        [Fact]
        public void TheSupportWeldsOfABoltedFlangePlateAreNotShiftedByTheBeamEccentricity()
        {
            var recording = new Recording3D();
            var joint = new ConnectionDesignFramework.Joint.FlangePlateJoint();
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            joint.SupportSection = JointGeometryTests.W18();
            joint.BeamSection = JointGeometryTests.W18();
            joint.BeamConnectionType = ConnectionTypes.Bolted;
            joint.SupportConnectionType = ConnectionTypes.Welded;
            joint.BoltsBeam = A325();
            joint.HorizontalEccentricity = 2.0;

            joint.Render3D(recording.D3d, false);

            // The bolts are shifted 2 in across the column; the plate welds to the column flange,
            // drawn after them, are not.
            var welds = recording.Calls.Where(c => c.Name == "DrawFilletWeld" || c.Name == "DrawWeld").ToList();
            // NotEmpty comes first because Assert.All would pass on an empty list.
            Assert.NotEmpty(welds);
            Assert.All(welds, w => Assert.DoesNotContain(Recording3D.Step("Translate", 0, 0, 2.0), w.Frame));
        }

        [Fact]
        public void AFullDepthEndPlateTrimsTheBottomFlangeWeldByTheBottomFlangeWidth()
        {
            var recording = new Recording3D();
            var joint = new ConnectionDesignFramework.Joint.SimpleEndPlateJoint();
            joint.SupportPositionType = JointType.BeamToColumnFlange;
            joint.SupportSection = JointGeometryTests.W18();
            joint.BeamSection = UnequalFlanges();
            joint.BoltsSupport = A325();
            joint.FullDepthEndPlate = true;
            joint.EndPlateWidth = 8.0;

            joint.Render3D(recording.D3d, false);

            // The plate is 8 wide: the 10 in bottom flange sticks out 1 in each side, the 6 in top
            // flange not at all.
            var welds = Assert.Single(recording.Calls, c => c.Name == "SectionIWelded");
            // Args[5] and Args[6] are read as the top and bottom flange overhangs: (6 - 8) / 2 is
            // below zero, so the top gives 0, and (10 - 8) / 2 = 1 for the bottom.
            Assert.Equal(0.0, (double)welds.Args[5], 6);
            Assert.Equal(1.0, (double)welds.Args[6], 6);
        }
    }
}
