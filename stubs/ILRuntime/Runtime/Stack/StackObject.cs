// Stand-in for ILRuntime's ILRuntime.Runtime.Stack (StackObject, ObjectTypes, RuntimeStack):
// the interpreter's evaluation stack slots as the generated CLR bindings read and write them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.Runtime.Stack
{
    public enum ObjectTypes
    {
        Null,
        Integer,
        Long,
        Float,
        Double,
        StackObjectReference,
        Object,
        FieldReference,
        ArrayReference,
    }

    /// <summary>
    /// One stack slot. Integer, Float keep their bits in Value; Long and Double use Value and
    /// ValueLow together; Object keeps the index into the managed stack in Value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct StackObject
    {
        public static StackObject Null = new StackObject() { ObjectType = ObjectTypes.Null, Value = -1, ValueLow = 0 };

        public ObjectTypes ObjectType;
        public int Value;
        public int ValueLow;

        public static unsafe object ToObject(StackObject* esp, ILRuntime.Runtime.Enviorment.AppDomain appdomain, IList<object> mStack)
        {
            switch (esp->ObjectType)
            {
                case ObjectTypes.Integer:
                    return esp->Value;
                case ObjectTypes.Long:
                    return *(long*)&esp->Value;
                case ObjectTypes.Float:
                    return *(float*)&esp->Value;
                case ObjectTypes.Double:
                    return *(double*)&esp->Value;
                case ObjectTypes.Object:
                    return mStack[esp->Value];
                case ObjectTypes.StackObjectReference:
                    return ToObject(ILIntepreter.ResolveReference(esp), appdomain, mStack);
                case ObjectTypes.ArrayReference:
                    return ((Array)mStack[esp->Value]).GetValue(esp->ValueLow);
                case ObjectTypes.Null:
                    return null;
                default:
                    throw new NotSupportedException("Stack slot kind " + esp->ObjectType + " is not supported");
            }
        }
    }

    /// <summary>
    /// The stack of one interpreter: unmanaged slots from StackBase and the managed objects they
    /// point at.
    /// </summary>
    public unsafe class RuntimeStack : IDisposable
    {
        public const int MAXIMAL_STACK_OBJECTS = 1024 * 16;

        IntPtr nativePointer;
        List<object> managedStack = new List<object>(32);

        public RuntimeStack(ILIntepreter intepreter)
        {
            Intepreter = intepreter;
            nativePointer = Marshal.AllocHGlobal(sizeof(StackObject) * MAXIMAL_STACK_OBJECTS);
            StackBase = (StackObject*)nativePointer.ToPointer();
            for (int i = 0; i < MAXIMAL_STACK_OBJECTS; i++)
                StackBase[i] = StackObject.Null;
        }

        public ILIntepreter Intepreter { get; private set; }

        public StackObject* StackBase { get; private set; }

        public IList<object> ManagedStack
        {
            get { return managedStack; }
        }

        ~RuntimeStack()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (nativePointer != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(nativePointer);
                nativePointer = IntPtr.Zero;
                StackBase = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}
