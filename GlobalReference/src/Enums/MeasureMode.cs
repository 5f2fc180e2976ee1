/*
 * MeasureMode sets ConstantCycleMode to 0 and ImmediateMode to 1. CONSTANT and CONTINUOUS alias
 * the first, and SINGLE aliases the second.
 */
namespace GlobalReference.Enums
{
    public enum MeasureMode
    {
        ConstantCycleMode = 0,
        ImmediateMode = 1,
        CONSTANT = ConstantCycleMode, CONTINUOUS = ConstantCycleMode,
        SINGLE = ImmediateMode
    }
}
