namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    /// <summary>
    /// Section dimensions: a plate girder's come from its three plates, a rolled section's from the
    /// section record.
    /// </summary>
    internal partial struct MemberDesignInfo
    {
        public double Depth
        {
            get
            {
                if (IsPlateGirderSection) { return PGTopFlangeTh + PGWebPlateDepth + PGBotFlangeTh; }
                return m_section.Depth;
            }
        }

        /// <summary>Top flange thickness.</summary>
        public double tf
        {
            get
            {
                if (IsPlateGirderSection) { return PGTopFlangeTh; }
                return m_section.tfTop;
            }
        }

        /// <summary>Bottom flange thickness.</summary>
        public double bt
        {
            get
            {
                if (IsPlateGirderSection) { return PGBotFlangeTh; }
                return m_section.tfBot;
            }
        }

        public double BfTop
        {
            get
            {
                if (IsPlateGirderSection) { return PGTopFlangeWidth; }
                return m_section.bfTop;
            }
        }

        public double BfBot
        {
            get
            {
                if (IsPlateGirderSection) { return PGBotFlangeWidth; }
                return m_section.bfBot;
            }
        }

        /// <summary>Web depth between the flanges.</summary>
        public double ClearDepth
        {
            get
            {
                return Depth - tf - bt;
            }
        }

        /// <summary>
        /// A plate girder has no fillet, so k1 is 0.
        /// </summary>
        public double K1
        {
            get
            {
                if (IsPlateGirderSection) { return 0.0; }
                return m_section.k1;
            }
        }
    }
}
