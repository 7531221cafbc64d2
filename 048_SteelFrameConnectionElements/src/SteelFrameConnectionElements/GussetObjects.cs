/*
 * Keeps a fixed map from brace position to brace drawing object and lets subclasses fetch a brace
 * by its position. Subclasses must supply CreateObjects. They may also override an initialization
 * hook keyed by the enum type E, and a source of seismic design data from which unbraced brace
 * lengths are read.
 */
using General.Data;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Contains  common Brace, geometry and design algorithms of different type ok Seismic Brandced Frames.
    /// </summary>
    public abstract class GussetObjects<E> where E: struct
    {
        private readonly EnumDictionary<BracePosition, TBraceDXF> FBraces;

        protected abstract void CreateObjects();

        protected virtual void ExecuteInitialize(E Index) 
        { 
        }
        protected TBrace GetBrace(BracePosition Index)
        {
            return FBraces[Index];
        }
        protected virtual TGussetJointSeismicDesignData GetGussetSeismicData()
        {
            return null;
        }
        protected virtual double GetBraceUnbracedLength(BracePosition Index)
        {
            // This needs a subclass that overrides GetGussetSeismicData, because the base version
            // returns null.
            return GetGussetSeismicData().BracesUnbracedLength(Index);
        }
        public GussetObjects(EnumDictionary<BracePosition, TBraceDXF>  Braces)
        {
            FBraces =  Braces;
        }
    }
}
