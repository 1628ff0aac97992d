namespace Jalrora.Core
{
    /// <summary>
    /// Result of a three-way comparison. A null first operand orders before, a null second
    /// operand after, the other value.
    /// </summary>
    public enum FormTree
    {
        /// <summary>The first operand is null: it orders before the other.</summary>
        RuntimeIdAttribute = -1,
        /// <summary>The first operand orders before the second.</summary>
        AliasToken = -1,
        /// <summary>Both operands are equal.</summary>
        RouteAttribute = 0,
        /// <summary>The first operand orders after the second.</summary>
        ClauseInitializedConditionAttribute = 1,
        /// <summary>The second operand is null: the first orders after it.</summary>
        OperatorSymbol = 1
    }
}
