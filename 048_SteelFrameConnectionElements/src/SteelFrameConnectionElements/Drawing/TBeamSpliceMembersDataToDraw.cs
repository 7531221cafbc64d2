/*
 * Holds the left and right members meeting at a beam splice, for the drawing code. The four
 * constructor overloads give each side either I-beam data or channel data. The side's other struct
 * stays at its default, and the Is...Shaped checks tell which one was set by asking whether it is
 * null. Both sides start as Prismatic. The Assign methods attach tapered or haunch data and switch
 * that side's member type, which changes how its width and depth are reported.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.LanguageStrings;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing
{
    public class TBeamSpliceMembersDataToDraw
    {
        /// <summary>
        /// Left member data: either the I-beam or the channel struct is set, depending on the
        /// constructor, plus optional taper and haunch data.
        /// </summary>
        private RDrawingBeamData m_leftBeamData;
        private RDrawingChannelBeamData m_leftBeamChannelData;
        /// <summary>
        /// Chooses which optional data describes the left member. Every constructor sets it to
        /// Prismatic, and the Assign methods overwrite it, with the last call winning.
        /// </summary>
        private MemberSectionType m_leftMemberType;
        private RDrawingTaperedData m_leftBeamTaperedData;
        private RDrawingHaunchData m_leftHaunchData;


        private RDrawingBeamData m_rightBeamData;
        private RDrawingChannelBeamData m_rightBeamChannelData;
        private MemberSectionType m_rightMemberType;
        private RDrawingTaperedData m_rightBeamTaperedData;
        private RDrawingHaunchData m_rightHaunchData;

        /// <summary>
        /// Tapered and prismatic members report the wider of the top and bottom flanges, so 8 and
        /// 10 give 10. A haunched member reports the top flange width alone. Both branches read the
        /// I-beam data.
        /// </summary>
        private double GetLeftBeamWidth()
        {
            if (m_leftMemberType == MemberSectionType.Tapered || m_leftMemberType == MemberSectionType.Prismatic)
                return Math.Max(m_leftBeamData.Section.bfTop, m_leftBeamData.Section.bfBot);
            else
                return m_leftBeamData.Section.bfTop;
        }

        private double GetRightBeamWidth()
        {
            if (m_rightMemberType == MemberSectionType.Tapered || m_rightMemberType == MemberSectionType.Prismatic)
                return Math.Max(m_rightBeamData.Section.bfTop, m_rightBeamData.Section.bfBot);
            else
                return m_rightBeamData.Section.bfTop;
        }

        /// <summary>
        /// Taken from the left I-beam data only; the right member's slope is not read.
        /// </summary>
        private double GetSlopeAngle()
        {
            return m_leftBeamData.SlopeAngle;
        }

        /// <summary>
        /// A tapered member reports its taper's initial depth, for example 20 for a 20-to-10 taper.
        /// Prismatic and haunched members report the section depth from the I-beam data.
        /// </summary>
        private double GetLeftBeamDepth()
        {
            if (m_leftMemberType == MemberSectionType.Tapered)
                return m_leftBeamTaperedData.InitialDepth;
            else
                return m_leftBeamData.SectionDepth;
        }

        private double GetRightBeamDepth()
        {
            if (m_rightMemberType == MemberSectionType.Tapered)
                return m_rightBeamTaperedData.InitialDepth;
            else
                return m_rightBeamData.SectionDepth;
        }

        /// <summary>
        /// True when the right side was built from I-beam data, judged by that struct not being
        /// null. The three checks below work the same way on their own data.
        /// </summary>
        public bool GetRightBeamIsIShaped()
        {
            return !m_rightBeamData.IsNull;
        }

        public bool GetLeftBeamIsIShaped()
        {
            return !m_leftBeamData.IsNull;
        }

        public bool GetRightBeamIsChannelShaped()
        {
            return !m_rightBeamChannelData.IsNull;
        }

        public bool GetLeftBeamIsChannelShaped()
        {
            return !m_leftBeamChannelData.IsNull;
        }

        #region "Constructors"

        /// <summary>
        /// Both sides are I-beams, so the channel data on both sides stays default.
        /// </summary>
        public TBeamSpliceMembersDataToDraw(RDrawingBeamData RightBeamData, RDrawingBeamData LeftBeamData)
        {
            m_rightBeamData = RightBeamData;
            m_leftBeamData = LeftBeamData;
            m_rightMemberType = MemberSectionType.Prismatic;
            m_leftMemberType = MemberSectionType.Prismatic;
        }

        /// <summary>
        /// Right I-beam and left channel. The left I-beam data stays default, so LeftBeamIsIShaped
        /// reports false.
        /// </summary>
        public TBeamSpliceMembersDataToDraw(RDrawingBeamData RightBeamData, RDrawingChannelBeamData LeftBeamData)
        {
            m_rightBeamData = RightBeamData;
            m_leftBeamChannelData = LeftBeamData;
            m_rightMemberType = MemberSectionType.Prismatic;
            m_leftMemberType = MemberSectionType.Prismatic;
        }
        /// <summary>
        /// Right channel and left I-beam; the mirror of the overload above.
        /// </summary>
        public TBeamSpliceMembersDataToDraw(RDrawingChannelBeamData RightBeamData, RDrawingBeamData LeftBeamData)
        {
            m_rightBeamChannelData = RightBeamData;
            m_leftBeamData = LeftBeamData;
            m_leftMemberType = MemberSectionType.Prismatic;
            m_rightMemberType = MemberSectionType.Prismatic;
        }

        public TBeamSpliceMembersDataToDraw(RDrawingChannelBeamData RightBeamData, RDrawingChannelBeamData LeftBeamData)
        {
            m_leftBeamChannelData = LeftBeamData;
            m_rightBeamChannelData = RightBeamData;
            m_leftMemberType = MemberSectionType.Prismatic;
            m_rightMemberType = MemberSectionType.Prismatic;
        }

        #endregion

        #region "AssignData"

        /// <summary>
        /// Stores the taper and marks the left member Tapered, so its width uses the wider flange
        /// and its depth becomes the taper's initial depth. A later haunch assignment changes the
        /// type again but leaves this data stored.
        /// </summary>
        public void AssignLeftTaperData(RDrawingTaperedData Value)
        {
            m_leftBeamTaperedData = Value;
            m_leftMemberType = MemberSectionType.Tapered;
        }

        /// <summary>
        /// Marks the left member Haunched, so its width becomes the top flange width. The depth
        /// stays the section depth.
        /// </summary>
        public void AssignLeftHaunchData(RDrawingHaunchData Value)
        {
            m_leftHaunchData = Value;
            m_leftMemberType = MemberSectionType.Haunched;
        }

        public void AssignRightTaperData(RDrawingTaperedData Value)
        {
            m_rightBeamTaperedData = Value;
            m_rightMemberType = MemberSectionType.Tapered;
        }

        public void AssignRightHaunchData(RDrawingHaunchData Value)
        {
            m_rightHaunchData = Value;
            m_rightMemberType = MemberSectionType.Haunched;
        }

        #endregion

        #region "Public properties"

        /// <summary>
        /// Holds a default value when the left member was built as a channel. That case is read
        /// through GetLeftDrawingChannelBeamData instead.
        /// </summary>
        public RDrawingBeamData LeftBeamData
        {
            get { return m_leftBeamData; }
        }

        public MemberSectionType LeftMemberType
        {
            get { return m_leftMemberType; }
        }

        public RDrawingTaperedData LeftBeamTaperedData
        {
            get { return m_leftBeamTaperedData; }
        }

        public RDrawingHaunchData LeftBeamHaunchData
        {
            get { return m_leftHaunchData; }
        }

        public double LeftBeamWidth
        {
            get { return GetLeftBeamWidth(); }
        }

        public double LeftBeamDepth
        {
            get { return GetLeftBeamDepth(); }
        }

        public RDrawingBeamData RightBeamData
        {
            get { return m_rightBeamData; }
        }

        public MemberSectionType RightMemberType
        {
            get { return m_rightMemberType; }
        }

        public RDrawingTaperedData RightBeamTaperedData
        {
            get { return m_rightBeamTaperedData; }
        }

        public RDrawingHaunchData RightBeamHaunchData
        {
            get { return m_rightHaunchData; }
        }

        public double RightBeamWidth
        {
            get { return GetRightBeamWidth(); }
        }

        public double RightBeamDepth
        {
            get { return GetRightBeamDepth(); }
        }

        public double SlopeAngle
        {
            get { return GetSlopeAngle(); }
        }

        public bool RightBeamIsIShaped
        {
            get { return GetRightBeamIsIShaped(); }
        }

        public bool LeftBeamIsIShaped
        {
            get { return GetLeftBeamIsIShaped(); }
        }

        public bool RightBeamIsChannelShaped
        {
            get { return GetRightBeamIsChannelShaped(); }
        }

        public bool LeftBeamIsChannelShaped
        {
            get { return GetLeftBeamIsChannelShaped(); }
        }
        #endregion

        #region "Function"

        /// <summary>
        /// Channel data has no property; these two methods return it, or the default value when
        /// that side was built as an I-beam.
        /// </summary>
        public RDrawingChannelBeamData GetRightDrawingChannelBeamData()
        {
            return m_rightBeamChannelData;
        }

        public RDrawingChannelBeamData GetLeftDrawingChannelBeamData()
        {
            return m_leftBeamChannelData;
        }

        #endregion
    }
}
