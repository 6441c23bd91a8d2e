/*
 * Lets interpreted script code use List<SoulSeaItemData> through native handlers for two
 * constructors, Add, AddRange, Clear, RemoveAt, the Count getter and the indexer getter. Register
 * pairs each member, found by name and exact parameter types, with its handler in the AppDomain.
 * The handlers share one stack protocol. Arguments sit below __esp with the last one nearest the
 * top. Each slot is converted and freed, the real List member runs, and any result is written over
 * the lowest argument slot before the new stack top is returned.
 */
using game.main;
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class System_Collections_Generic_List_1_SoulSeaItemData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public, NonPublic and DeclaredOnly together search only the members
            // List<SoulSeaItemData> declares, whatever their visibility.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.List<SoulSeaItemData>);
            args = new Type[] { typeof(SoulSeaItemData) };
            method = type.GetMethod("Add", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Add_0);
            args = new Type[] { };
            method = type.GetMethod("get_Count", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Count_1);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("get_Item", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Item_2);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("RemoveAt", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveAt_3);
            // AddRange and the second constructor are looked up with IEnumerable<SoulSeaItemData>
            // as the parameter type. This must match the declared signature exactly for the lookup
            // to find them.
            args = new Type[] { typeof(System.Collections.Generic.IEnumerable<SoulSeaItemData>) };
            method = type.GetMethod("AddRange", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddRange_4);
            args = new Type[] { };
            method = type.GetMethod("Clear", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Clear_5);
            args = new Type[] { };
            // Constructors are found with GetConstructor, not GetMethod. The empty args array and
            // the IEnumerable one tell the two overloads apart, and Ctor_0 and Ctor_1 are
            // registered for them.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
            args = new Type[] { typeof(System.Collections.Generic.IEnumerable<SoulSeaItemData>) };
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_1);
        }


        /// <summary>
        /// Holds the handler already converted to CLRRedirectionDelegate, and Register passes this
        /// field to the AppDomain.
        /// </summary>
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Add_0 = Add;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Add(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Add uses two slots, with this at __esp-2 and item at __esp-1. Returning __esp-2 for
            // this void call consumes both and pushes nothing.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The item is extracted and converted before Free releases its slot. Reversing those
            // two steps would read a released slot.
            SoulSeaItemData @item = (SoulSeaItemData)typeof(SoulSeaItemData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<SoulSeaItemData> instance_of_this_method = (System.Collections.Generic.List<SoulSeaItemData>)typeof(System.Collections.Generic.List<SoulSeaItemData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Add(@item);
            return __ret;
        }


        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate AddRange_4 = AddRange;
        static unsafe ILRuntime.Runtime.Stack.StackObject* AddRange(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Same layout as Add: the collection is on top, the list is below it, and nothing is
            // pushed back.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<SoulSeaItemData> collection = (System.Collections.Generic.IEnumerable<SoulSeaItemData>)typeof(System.Collections.Generic.IEnumerable<SoulSeaItemData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<SoulSeaItemData> instance_of_this_method = (System.Collections.Generic.List<SoulSeaItemData>)typeof(System.Collections.Generic.List<SoulSeaItemData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // List.AddRange throws ArgumentNullException for a null collection. Both slots have
            // already been freed by the time it runs.
            instance_of_this_method.AddRange(collection);
            return __ret;
        }

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Clear_5 = Clear;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Clear(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Clear takes only this, so __ret and the instance slot are the same address, __esp-1.
            // Returning it drops the stack by one.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<SoulSeaItemData> instance_of_this_method = (System.Collections.Generic.List<SoulSeaItemData>)typeof(System.Collections.Generic.List<SoulSeaItemData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Clear();
            return __ret;
        }

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Ctor_0 = Ctor;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A parameterless constructor consumes no slots, so the new list is pushed at __esp
            // and the stack grows by one.
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            System.Collections.Generic.List<SoulSeaItemData> instance_of_this_method = new System.Collections.Generic.List<SoulSeaItemData>();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, instance_of_this_method);
        }


        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Ctor_1 = CtorFromCollection;
        static unsafe ILRuntime.Runtime.Stack.StackObject* CtorFromCollection(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The collection argument at __esp-1 is also where the new list is pushed. One slot is
            // consumed and one pushed, leaving the stack height unchanged.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.IEnumerable<SoulSeaItemData> collection = (System.Collections.Generic.IEnumerable<SoulSeaItemData>)typeof(System.Collections.Generic.IEnumerable<SoulSeaItemData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The List constructor copies the enumerated elements into the new list, and it throws
            // ArgumentNullException when collection is null.
            System.Collections.Generic.List<SoulSeaItemData> instance_of_this_method = new System.Collections.Generic.List<SoulSeaItemData>(collection);

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, instance_of_this_method);
        }
    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class System_Collections_Generic_List_1_SoulSeaItemData_Binding
    {
        static StackObject* get_Count_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Count replaces this in the slot at __esp-1. Returning __ret + 1 marks one value
            // pushed, so the new top is __esp again and the stack height is unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<game.main.SoulSeaItemData> instance_of_this_method = (System.Collections.Generic.List<game.main.SoulSeaItemData>)typeof(System.Collections.Generic.List<game.main.SoulSeaItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Count;

            // The count is stored as an Integer slot with the number in Value.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_Item_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The index is an integer held directly in the slot's Value field. It is read without
            // conversion, and this slot is not passed to Free.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<game.main.SoulSeaItemData> instance_of_this_method = (System.Collections.Generic.List<game.main.SoulSeaItemData>)typeof(System.Collections.Generic.List<game.main.SoulSeaItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // An index outside 0 to Count-1 makes List throw ArgumentOutOfRangeException.
            var result_of_this_method = instance_of_this_method[@index];

            object obj_result_of_this_method = result_of_this_method;
            // When the element is a cross-binding adaptor, its wrapped ILInstance is pushed, so
            // script code gets back its own script object rather than the adaptor. Other elements
            // are pushed as they are, over the list's slot at __esp-2.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* RemoveAt_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Read from Value like the indexer's argument, with no Free for this slot.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<game.main.SoulSeaItemData> instance_of_this_method = (System.Collections.Generic.List<game.main.SoulSeaItemData>)typeof(System.Collections.Generic.List<game.main.SoulSeaItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // RemoveAt shifts later elements down, so removing index 1 from [a, b, c] leaves [a,
            // c]. An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            instance_of_this_method.RemoveAt(@index);

            // This is a void call, so returning __esp-2 consumes both slots and pushes nothing.
            return __ret;
        }
    }
}
