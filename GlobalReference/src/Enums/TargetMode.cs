/*
 * TargetMode chooses the target as Strongest 0, Nearest 1 or Farest 2.
 */
namespace GlobalReference.Enums
{

    public enum TargetMode
    {
        Strongest,
        Nearest,
        Farest,
    }
}
