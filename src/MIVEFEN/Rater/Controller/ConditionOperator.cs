/*
 * Comparison kinds a condition can use; Equal is zero, the rest follow in order.
 */
namespace MIVEFEN.Rater.Controller
{
    public enum ConditionOperator
    {
        Equal = 0,
        NotEqual,
        LessThan,
        LEqualThan,
        GreaterThan,
        GEqualThan
    }
}
