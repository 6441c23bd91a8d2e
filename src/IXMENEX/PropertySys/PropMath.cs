/*
 * PropMath converts between floats and a fixed-point long form with 10 fractional bits, and
 * derives a main property's value from its sub-values; PropertyCompont keeps both kinds of value
 * in one dictionary keyed by int code. Codes up to 4095 are main properties. Larger codes are
 * sub-properties whose main code is code >> 4, with the low four bits picking the slot. Writing a
 * sub-property either recomputes its main value at once or queues the main code until Apply runs.
 * Reads return 0 for absent keys and scale values back from fixed point when the type is float.
 */
using IXMENEX.StableMath;
using System;
using System.Collections.Generic;
using System.Text;

namespace IXMENEX.PropertySys
{
    public static class PropMath
    {
        /// <summary>
        /// Number of fractional bits in the fixed-point form; Den and DenRec must stay equal to
        /// 2^DenInd and its reciprocal.
        /// </summary>
        private const int DenInd = 10;
        private const int Den = 1 << DenInd;  //1024
        private const float DenRec = 0.0009765625f;

        public static float I2F(int iv)
        {
            return (iv * DenRec).Trim();
        }

        public static Int64 F2L(float fv)
        {
            // Rounds to the nearest 1/1024, e.g. 1.5f becomes 1536 and 0.001f becomes 1.
            return (Int64)Math.Round(fv * Den);
        }

        public static Int64 Mult(Int64 intV, Int64 fixV)
        {
            // Multiplies a plain value by a fixed-point factor and drops the fractional bits, e.g.
            // Mult(2000, 512) gives 1024000 >> 10 = 1000. The arithmetic shift floors, so negative
            // products round toward negative infinity.
            return (intV * fixV) >> DenInd;
        }

        public static Int64 MultLong(Int64 intV, Int64 fixV)
        {
            return (intV * fixV) >> DenInd;
        }

        public static Int64 Mult(Int64 intV, float floatV)
        {
            return Mult(intV, F2L(floatV));
        }

        public static bool IsFloatMainProp(PropType type)
        {
            // A main code is a float property when it lies in 2048..4095; for a sub code the same
            // test is made on its main code (code >> 4).
            if ((int)type <= 4095) return (int)type >= 2048;
            return ((int)type >> 4) >= 2048;
        }

        public static bool IsFloatProp(PropType type)
        {
            if ((int)type <= 4095)
            {
                return (int)type >= 2048;
            }
            if (((int)type >> 4) >= 2048) return true;
            // Slots 3 and 5 hold fixed-point multipliers, so they are stored as floats even under
            // an integer main property.
            int subProp = (int)type & 15;
            return subProp == 3 || subProp == 5;
        }

        public static long CalcStoreValueByType(float fv, PropType type)
        {
            if (IsFloatProp(type))
            {
                return F2L(fv);
            }
            return (long)Math.Round(fv);
        }

        public static long CalcStoreValueByType(long val, PropType type)
        {
            if (IsFloatProp(type))
            {
                // Shifting by DenInd scales a whole number into fixed point, e.g. 3 becomes 3072.
                return val << DenInd;
            }
            return val;
        }

        public static long GetPropValueAsInt(long val, PropType type)
        {
            if (IsFloatProp(type))
            {
                // Turns fixed point back into a whole number with rounding, e.g. 1536 (1.5) gives
                // 2.
                return (Int64)Math.Round(val * DenRec);
            }
            return val;
        }

        public static float GetPropValueAsFloat(long val, PropType type)
        {
            if (IsFloatProp(type))
            {
                return (val * DenRec).Trim();
            }
            return val;
        }

        /// <summary>
        /// Adds the two flat sub-values and scales the sum by (1 + v3/1024). For example v1=100,
        /// v2=20, v3=512 gives 120 * 1536 &gt;&gt; 10 = 180. mainKey is not read.
        /// </summary>
        public static Int64 CombineProp(PropType mainKey, Int64 v1, Int64 v2, Int64 v3)
        {
            var v4 = (v1 + v2);
            var v5 = (Den + v3);
            var v6 = v4 * v5;
            var v7 = v6 >> DenInd;
            return v7;
        }

        public static Int64 CombineProp(PropType mainKey, Int64 v1, Int64 v2, Int64 v3, Int64 v4, Int64 v5)
        {
            // Applies the three-value formula, then runs a second stage on its result: add v4,
            // then scale by (1 + v5/1024).
            Int64 v6 = (v1 + v2);
            Int64 v7 = (Den + v3);
            Int64 v8 = v6 * v7;
            Int64 v9 = v8 >> DenInd;

            Int64 v10 = (v9 + v4);
            Int64 v11 = (Den + v5);
            Int64 v12 = v10 * v11;
            Int64 v13 = v12 >> DenInd;
            return v13;
        }
    }

    [Serializable]
    public class PropertyCompont
    {
        /// <summary>
        /// Holds main codes, whose value is the combined result, next to sub codes, whose value is
        /// what was stored.
        /// </summary>
        public readonly Dictionary<int, long> propDict = new Dictionary<int, long>();
        /// <summary>
        /// Main codes whose combined value is out of date; each code appears once.
        /// </summary>
        private readonly List<int> dirt = new List<int>();

        public PropertyCompont()
        {
            propDict = new Dictionary<int, long>();
            dirt = new List<int>();
        }

        public PropertyCompont(PropertyCompont other)
        {
            // Copies only the values; the copy starts with no pending dirty codes.
            propDict = new Dictionary<int, long>();
            dirt = new List<int>();
            if (other != null && other.propDict.Count > 0)
            {
                foreach (var kv in other.propDict)
                {
                    propDict.Add(kv.Key, kv.Value);
                }
            }
        }

        private void UpdateValue(PropType type)
        {
            // Only main codes have a combined value, so sub codes are ignored.
            if ((int)type > 4095)
            {
                return;
            }
            int key = (int)type;
            Int64 v1, v2, v3;
            // The pre-increments read slots code*16+1, +2 and +3. A slot that is absent counts as
            // 0, so a main with no sub-values combines to 0.
            int ind = key << 4;
            if (!propDict.TryGetValue(++ind, out v1))
            {
                v1 = 0;
            }

            if (!propDict.TryGetValue(++ind, out v2))
            {
                v2 = 0;
            }

            if (!propDict.TryGetValue(++ind, out v3))
            {
                v3 = 0;
            }

            propDict[key] = PropMath.CombineProp(type, v1, v2, v3);
        }

        private void SetDirt(int pCode)
        {
            if (pCode > 4095)
            {
                // A sub code is mapped to its main code so that dirt always holds main codes.
                pCode >>= 4;
            }
            if (!dirt.Contains(pCode))
            {
                dirt.Add(pCode);
            }
        }

        private void ClearDirt(int pCode)
        {
            if (pCode > 4095)
            {
                pCode >>= 4;
            }
            if (dirt.Contains(pCode))
            {
                dirt.Remove(pCode);
            }
        }

        public void Apply()
        {
            if (dirt.Count < 1)
            {
                return;
            }

            // UpdateValue does not touch dirt, so the list can be enumerated safely and cleared
            // afterwards.
            foreach (var pCode in dirt)
            {
                UpdateValue((PropType)pCode);
            }
            dirt.Clear();
        }

        private long GetByKey(PropType type)
        {
            int key = (int)type;
            long res;
            if (!propDict.TryGetValue(key, out res))
            {
                res = 0;
            }
            return res;
        }

        private void SetByKey(PropType type, long v, bool updateImmediately)
        {
            if ((int)type <= 4095)
            {
                // Main values are derived, so they may only change through their sub-properties.
                throw new Exception("Cannot change value of a MainProperty use this methord!! Prop:" + type.ToString());
            }

            int key = (int)type;
            int mInd = key >> 4;
            if (!propDict.ContainsKey(mInd))
            {
                propDict.Add(mInd, 0);
            }

            if (!propDict.ContainsKey(key))
            {
                propDict.Add(key, v);
            }
            else
            {
                propDict[key] = v;
            }

            if (updateImmediately)
            {
                UpdateValue((PropType)mInd);
                ClearDirt(mInd);
            }
            else
            {
                SetDirt(mInd);
            }
        }

        private void AddByKey(int pCode, long v, bool updateImmediately)
        {
            // Main codes are skipped silently, so Add can feed in another component's whole
            // dictionary and only its sub-values are summed.
            if (pCode <= 4095)
            {
                return;
            }

            int mInd = pCode >> 4;
            if (!propDict.ContainsKey(mInd))
            {
                propDict.Add(mInd, 0);
            }

            if (!propDict.ContainsKey(pCode))
            {
                propDict.Add(pCode, v);
            }
            else
            {
                propDict[pCode] += (v);
            }

            if (updateImmediately)
            {
                UpdateValue((PropType)mInd);
                ClearDirt(mInd);
            }
            else
            {
                SetDirt(mInd);
            }
        }

        private void SubByKey(int pCode, long v, bool updateImmediately)
        {
            if (pCode <= 4095)
            {
                return;
            }
            int mInd = pCode >> 4;
            if (!propDict.ContainsKey(mInd))
            {
                propDict.Add(mInd, 0);
            }

            if (!propDict.ContainsKey(pCode))
            {
                // A sub-value that is absent is taken as 0, so subtracting stores its negative.
                propDict.Add(pCode, -v);
            }
            else
            {
                propDict[pCode] -= (v);
            }

            if (updateImmediately)
            {
                UpdateValue((PropType)mInd);
                ClearDirt(mInd);
            }
            else
            {
                SetDirt(mInd);
            }
        }


        /// <summary>
        /// get finalStoreValue or mainFinalValue via type;
        /// </summary>
        public long this[PropType type]
        {
            get
            {
                return GetByKey(type);
            }
        }

        public void Set(PropType type, float value, bool updateImmediately = false)
        {
            // For float types the value is stored as rounded value*1024; otherwise it is rounded
            // to a whole number.
            SetByKey(type, PropMath.CalcStoreValueByType(value, type), updateImmediately);
        }

        public void Set(PropType type, long value, bool updateImmediately = false)
        {
            SetByKey(type, PropMath.CalcStoreValueByType(value, type), updateImmediately);
        }

        public float GetAsFloat(PropType type)
        {
            // Float types are divided back by 1024; integer types are returned as they are.
            return (PropMath.GetPropValueAsFloat(GetByKey(type), type));
        }

        public long GetAsLong(PropType type)
        {
            return (PropMath.GetPropValueAsInt(GetByKey(type), type));
        }

        /// <summary>
        /// 合并到另一个Property里. 
        /// </summary>
        public void Add(PropertyCompont other, bool applyImmediately = true)
        {
            if (other == null || other.propDict == null || other.propDict.Count < 1)
            {
                return;
            }

            foreach (var item in other.propDict)
            {
                // Each sub-value is summed without recomputing. Only the affected mains are
                // queued, and the single Apply below recomputes each of them once.
                AddByKey(item.Key, item.Value, false);
            }

            if (applyImmediately)
            {
                // With applyImmediately false, main values stay stale until the caller runs Apply.
                Apply();
            }
        }

        /// <summary>
        /// 将另一个PropComponet从本PropComponent中减去. 
        /// </summary>
        public void Sub(PropertyCompont other, bool applyImmediately = true)
        {
            if (other == null || other.propDict == null || other.propDict.Count < 1)
            {
                return;
            }

            foreach (var item in other.propDict)
            {
                SubByKey(item.Key, item.Value, false);
            }

            if (applyImmediately)
            {
                Apply();
            }
        }

        public void Reset()
        {
            // The dirty list is kept. A later Apply writes those main codes back with value 0,
            // because all their slots are now absent.
            propDict.Clear();
        }

        public void Clone(PropertyCompont other)
        {
            // With a null source the current values stay and are not cleared.
            if (other == null || other.propDict == null)
            {
                return;
            }

            // Only values are replaced; pending dirty codes in this component stay as they are.
            propDict.Clear();
            foreach (var kv in other.propDict)
            {
                propDict.Add(kv.Key, kv.Value);
            }
        }

        public override string ToString()
        {
            if (propDict == null || propDict.Count < 1)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            foreach (var pp in propDict)
            {
                // Codes with no named PropType member are printed as numbers, and values are raw,
                // so float types appear in fixed point.
                sb.AppendFormat("{0}:{1}|", (PropType)pp.Key, pp.Value);
            }
            return sb.ToString();
        }

        public bool HasProp(PropType type)
        {
            // Also true for a main code that was only created as a placeholder by a sub-property
            // write.
            return propDict.ContainsKey((int)type);
        }
    }
}
