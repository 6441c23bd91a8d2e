/*
 * A float interval whose WithinRange test includes both ends, Min and Max.
 */
using System;

namespace PigeonCoopToolkit.Utillities
{
    [Serializable]
    public class Range
    {
        public float Min;
        public float Max;

        public bool WithinRange(float value)
        {
            return (Min <= value && Max >= value);
        }
    }
}
