using System.Collections.Generic;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// The formulas of the global MathFormula under the name the skill effects call them by. The
    /// effects also hand over a value of their json config as it is: a formula string, an array of
    /// coefficients or a single number.
    /// </summary>
    public class MathFormula : global::MathFormula
    {
        public static float CalculateMathFormula1Value(JsonData factor, int level)
        {
            if (factor == null)
            {
                return 0f;
            }
            if (factor.IsString)
            {
                return global::MathFormula.CalculateMathFormula1Value((string)factor, level);
            }
            List<float> coefficients = new List<float>();
            if (factor.IsArray)
            {
                for (int i = 0; i < factor.Count; i++)
                {
                    coefficients.Add(ToFloat(factor[i]));
                }
            }
            else
            {
                coefficients.Add(ToFloat(factor));
            }
            return global::MathFormula.CalculateMathFormula1Value(coefficients, level);
        }

        private static float ToFloat(JsonData value)
        {
            if (value.IsDouble) return (float)(double)value;
            if (value.IsInt) return (int)value;
            if (value.IsLong) return (long)value;
            if (value.IsString)
            {
                float f;
                return float.TryParse((string)value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f) ? f : 0f;
            }
            return 0f;
        }
    }
}
