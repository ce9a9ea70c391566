/*
 * A check that reports whether it currently holds and gives a debug description.
 */
namespace MIVEFEN.Rater.Controller
{
    public interface ICondition
    {

        bool IsSatisfied();

        string GetDebugString();
    }
}
