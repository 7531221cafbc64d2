// Stand-in for the renderer wrapper's option enums, with the members that part 037 passes.
using System;

namespace General.QVisionWrapper
{
    public enum CsQvInit { Normal }

    public enum CsQvFormat { CS_QVRGB8, CS_QVRGBA8 }

    public enum CsQvViewMode { Normal }

    public enum CsQvBuffer { DepthAndCOmpositWindow }

    public enum CsQvHighLight { InvPixels }

    public enum CsQvMapping { ByElementSpace, ByUorSpace }

    public enum CsQvMappingMode { CS_QVMAP_REPEAT, CS_QVMAP_SINGLE, CS_QVMAP_SCALED }

    public enum CsQvRenderMaterial { Pattern }

    public enum CsQvWireframe { Normal, SingleColored }

    public enum CsQvHiddenLine { None, Mono, WithFill, MonoFill }

    [Flags]
    public enum CsQvPhong { ReadColor = 1, ReadFog = 2, PhongLighting = 4, OutlineMode = 8, Computed = 16 }

    [Flags]
    public enum CsQvShade { ReadColor = 1, ReadFog = 2, ZBuffered = 4, OutlineMode = 8 }

    [Flags]
    public enum CsQvOverride { NoColor = 1, LWeight = 2, Line = 4 }
}
