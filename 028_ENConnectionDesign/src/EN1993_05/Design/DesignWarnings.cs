/*
 * Collects design warnings for one owner object and reports them through a ConnectionDesigner. The
 * bolt grade is tested against the EN design code's national annex, and the resulting warning
 * number, or null, is passed to the designer. Owner, designer and code are fixed at construction,
 * so every call reports against the same owner.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design
{
    /// <summary>
    /// DesignWarnings
    /// </summary>
    internal class DesignWarnings
    {
        /// <summary>
        /// The owner
        /// </summary>
        private readonly object m_owner;
        /// <summary>
        /// The designer
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// The design code
        /// </summary>
        private readonly DesignCodeEN m_designCode;

        /// <summary>
        /// Checks the grade of the allowable bolt.
        /// </summary>
        /// <param name="boltGrade">The bolt grade.</param>
        /// <returns>The warning number, or null when the grade is allowed.</returns>
        private int? CheckAllowableBoltGrade(BoltGrade boltGrade)
        {
            // A grade the national annex allows yields null, meaning no warning number.
            if (m_designCode.IsBoltGradeAllowedByNationalAnnex(boltGrade)) return null;
            // 38 is the warning number reported for a grade that the annex does not allow.
            return 38;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignWarnings" /> class.
        /// owner has to has property ErrorContainter
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="designer">The designer.</param>
        /// <param name="designCode">The design code.</param>
        public DesignWarnings(object owner, ConnectionDesigner designer, DesignCodeEN designCode)
        {
            // The owner is kept as a plain object and handed to the designer unchanged. The
            // constructor notes that it needs an ErrorContainter property, but this class does not
            // check that.
            m_owner = owner;
            m_designer = designer;
            m_designCode = designCode;
        }

        /// <summary>
        /// Adds the bolt warnings.
        /// </summary>
        /// <param name="boltGrade">The bolt grade.</param>
        public void AddBoltWarnings(BoltGrade boltGrade)
        {
            // AddWarning is called even when the grade check returns null.
            m_designer.AddWarning(m_owner, CheckAllowableBoltGrade(boltGrade), WarningTypes.Design);
        }
    }

}
