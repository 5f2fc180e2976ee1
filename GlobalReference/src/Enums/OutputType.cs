/*
 * OutputType has LineOutput 0, CurveOutput 1 and Other 2. OUT1 equals LineOutput, BOTH equals
 * CurveOutput, and OUT2 equals Other.
 */
namespace GlobalReference.Enums
{
    public enum OutputType
    {
        LineOutput,
        CurveOutput,
        Other,
        LINE = LineOutput, Line = LineOutput, AmplitudeLine = LineOutput, OUT1 = LineOutput,
        CURVE = CurveOutput, AmplitudeCurve = CurveOutput, BOTH = CurveOutput,
        OUT2 = Other 
    }
}
