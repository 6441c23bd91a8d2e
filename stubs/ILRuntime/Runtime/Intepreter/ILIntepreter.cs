// Stand-in for ILRuntime's ILRuntime.Runtime.Intepreter.ILIntepreter: the stack helpers the
// generated CLR bindings call. It interprets no IL: the hot-fix DLL is not part of this build.
using System;
using System.Collections.Generic;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Intepreter
{
    /// <summary>
    /// Holds the domain and a runtime stack and supplies only the slot helpers the bindings call,
    /// running no IL itself. A slot keeps primitives inline as Integer, Long, Float or Double. Any
    /// other object is appended to the managed stack, and the slot stores its index, so Free
    /// releases it only when it is the top entry. With isBox set, even primitives go on the managed
    /// stack. Enums are stored as Long when their underlying type is 64-bit and as Integer
    /// otherwise. A primitive not handled here, such as IntPtr, throws NotSupportedException.
    /// </summary>
    public unsafe class ILIntepreter
    {
        ILRuntime.Runtime.Enviorment.AppDomain domain;
        RuntimeStack stack;

        public ILIntepreter(ILRuntime.Runtime.Enviorment.AppDomain domain)
        {
            this.domain = domain;
            stack = new RuntimeStack(this);
        }

        public ILRuntime.Runtime.Enviorment.AppDomain AppDomain
        {
            get { return domain; }
        }

        public RuntimeStack Stack
        {
            get { return stack; }
        }

        public static StackObject* Minus(StackObject* a, int b)
        {
            return (StackObject*)((long)a - sizeof(StackObject) * b);
        }

        /// <summary>
        /// Follows a StackObjectReference slot to the slot it points at.
        /// </summary>
        public static StackObject* ResolveReference(StackObject* esp)
        {
            return *(StackObject**)&esp->Value;
        }

        /// <summary>
        /// Clears a slot; an object slot on top of the managed stack also releases that object.
        /// </summary>
        public void Free(StackObject* esp)
        {
            switch (esp->ObjectType)
            {
                case ObjectTypes.Object:
                case ObjectTypes.FieldReference:
                case ObjectTypes.ArrayReference:
                    IList<object> mStack = stack.ManagedStack;
                    if (esp->Value == mStack.Count - 1)
                        mStack.RemoveAt(esp->Value);
                    break;
            }
            *esp = StackObject.Null;
        }

        public static StackObject* PushNull(StackObject* esp)
        {
            esp->ObjectType = ObjectTypes.Null;
            esp->Value = -1;
            esp->ValueLow = 0;
            return esp + 1;
        }

        /// <summary>
        /// Writes obj into the slot at esp and returns the slot after it. Primitives and enums are
        /// stored in the slot itself unless isBox is set; other objects go on the managed stack.
        /// </summary>
        public static StackObject* PushObject(StackObject* esp, IList<object> mStack, object obj, bool isBox = false)
        {
            if (obj == null)
                return PushNull(esp);
            if (!isBox)
            {
                ILRuntime.CLR.Utils.Extensions.TypeFlags typeFlags = ILRuntime.CLR.Utils.Extensions.GetTypeFlags(obj.GetType());
                if ((typeFlags & ILRuntime.CLR.Utils.Extensions.TypeFlags.IsPrimitive) != 0)
                {
                    UnboxObject(esp, obj);
                    return esp + 1;
                }
                if ((typeFlags & ILRuntime.CLR.Utils.Extensions.TypeFlags.IsEnum) != 0)
                {
                    Type underlying = Enum.GetUnderlyingType(obj.GetType());
                    if (underlying == typeof(long) || underlying == typeof(ulong))
                    {
                        esp->ObjectType = ObjectTypes.Long;
                        *(long*)&esp->Value = Convert.ToInt64(obj);
                    }
                    else
                    {
                        esp->ObjectType = ObjectTypes.Integer;
                        esp->Value = unchecked((int)Convert.ToInt64(obj));
                        esp->ValueLow = 0;
                    }
                    return esp + 1;
                }
            }
            esp->ObjectType = ObjectTypes.Object;
            esp->Value = mStack.Count;
            esp->ValueLow = 0;
            mStack.Add(obj);
            return esp + 1;
        }

        static void UnboxObject(StackObject* esp, object obj)
        {
            esp->ValueLow = 0;
            if (obj is int)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = (int)obj;
            }
            else if (obj is bool)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = (bool)obj ? 1 : 0;
            }
            else if (obj is short)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = (short)obj;
            }
            else if (obj is long)
            {
                esp->ObjectType = ObjectTypes.Long;
                *(long*)&esp->Value = (long)obj;
            }
            else if (obj is float)
            {
                esp->ObjectType = ObjectTypes.Float;
                *(float*)&esp->Value = (float)obj;
            }
            else if (obj is byte)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = (byte)obj;
            }
            else if (obj is uint)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = unchecked((int)(uint)obj);
            }
            else if (obj is ushort)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = (ushort)obj;
            }
            else if (obj is char)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = (char)obj;
            }
            else if (obj is double)
            {
                esp->ObjectType = ObjectTypes.Double;
                *(double*)&esp->Value = (double)obj;
            }
            else if (obj is ulong)
            {
                esp->ObjectType = ObjectTypes.Long;
                *(ulong*)&esp->Value = (ulong)obj;
            }
            else if (obj is sbyte)
            {
                esp->ObjectType = ObjectTypes.Integer;
                esp->Value = (sbyte)obj;
            }
            else
                throw new NotSupportedException("Cannot unbox " + obj.GetType());
        }
    }
}
