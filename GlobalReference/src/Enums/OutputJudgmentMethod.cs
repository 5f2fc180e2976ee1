/*
 * OutputJudgmentMethod combines output results with either AND (0) or OR (1).
 */
namespace GlobalReference.Enums
{
    public enum OutputJudgmentMethod
    {
        AND,
        OR,
    }
}
