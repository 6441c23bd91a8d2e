namespace IXMENEX.MathUtil
{
    /// <summary>
    /// The formulas of the global MathFormula under the name some skill effects call them by.
    /// </summary>
    public class MathFormula : global::MathFormula
    {
    }
}
