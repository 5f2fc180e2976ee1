/*
 * Wave, Analyze and None are 0 to 2, and every alias equals Wave.
 */
namespace GlobalReference.Enums
{
    public enum ViewType
    {
        Wave,
        Analyze,
        None,
        Main = Wave, MixView = Wave, SERVICE = Wave, ViewDevice = Wave
    }
}
