/*
 * Exposes List<StrenghenHeartSoulItemData> to interpreted script code through native handlers for
 * the parameterless constructor, Add, Clear, Contains, Remove, the Count getter and the indexer
 * getter. Register finds each member by name and exact parameter types and registers its handler
 * with the AppDomain. A handler gets __esp, the slot just past the call's arguments. It reads the
 * arguments top down, converts and frees them, runs the List member and returns the new stack top.
 * For calls with arguments, a result replaces the lowest argument slot, and the bool results of
 * Contains and Remove travel as integers 1 or 0.
 */
using game.main;
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class System_Collections_Generic_List_1_StrenghenHeartSoulItemData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The search is limited to members List<StrenghenHeartSoulItemData> declares itself,
            // whatever their visibility.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.List<StrenghenHeartSoulItemData>);
            args = new Type[] { };
            method = type.GetMethod("get_Count", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Count_0);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("get_Item", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Item_1);
            args = new Type[] { };
            method = type.GetMethod("Clear", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Clear_2);
            // Add, Contains and Remove each take one StrenghenHeartSoulItemData, so the same
            // one-element args array selects each of them by its name.
            args = new Type[] { typeof(StrenghenHeartSoulItemData) };
            method = type.GetMethod("Add", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Add_3);
            args = new Type[] { typeof(StrenghenHeartSoulItemData) };
            method = type.GetMethod("Contains", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Contains_4);
            args = new Type[] { typeof(StrenghenHeartSoulItemData) };
            method = type.GetMethod("Remove", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Remove_5);
            args = new Type[] { };
            // The empty args array selects the parameterless constructor, which Ctor_0 handles.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Clear_2 = Clear;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Clear(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Clear takes only this, at __esp-1. Returning that slot for a void call drops the
            // stack by one.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<StrenghenHeartSoulItemData> instance_of_this_method = (System.Collections.Generic.List<StrenghenHeartSoulItemData>)typeof(System.Collections.Generic.List<StrenghenHeartSoulItemData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Clear();
            return __ret;
        }


        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Add_3 = Add;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Add(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Add uses two slots, with this at __esp-2 and item at __esp-1. Returning __esp-2
            // consumes both and pushes nothing.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The item is extracted and converted before Free releases its slot, and only then is
            // the list slot below it read.
            StrenghenHeartSoulItemData item = (StrenghenHeartSoulItemData)typeof(StrenghenHeartSoulItemData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<StrenghenHeartSoulItemData> instance_of_this_method = (System.Collections.Generic.List<StrenghenHeartSoulItemData>)typeof(System.Collections.Generic.List<StrenghenHeartSoulItemData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // List.Add appends without checking for duplicates, so adding the same item twice
            // stores it twice.
            instance_of_this_method.Add(item);
            return __ret;
        }

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Ctor_0 = Ctor;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // No slots are consumed. The new list is pushed at __esp itself and the returned
            // pointer is one slot higher.
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            System.Collections.Generic.List<StrenghenHeartSoulItemData> instance_of_this_method = new System.Collections.Generic.List<StrenghenHeartSoulItemData>();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, instance_of_this_method);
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
    unsafe partial class System_Collections_Generic_List_1_StrenghenHeartSoulItemData_Binding
    {
        static StackObject* get_Count_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Count's only slot, this at __esp-1, doubles as the result slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData> instance_of_this_method = (System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>)typeof(System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Count;

            // Writing an Integer over this and returning __ret + 1 leaves the stack height
            // unchanged: one slot consumed, one pushed.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_Item_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The integer index lives in the slot's Value field, so it is read directly with no
            // conversion or Free.
            System.Int32 @index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData> instance_of_this_method = (System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>)typeof(System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // An index outside 0 to Count-1 makes List throw ArgumentOutOfRangeException.
            var result_of_this_method = instance_of_this_method[@index];

            object obj_result_of_this_method = result_of_this_method;
            // A cross-binding adaptor element is unwrapped to its ILInstance, so script code
            // receives its own script object. Any other element is pushed unchanged over the
            // list's slot.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* Contains_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Contains compares item against the elements with the element type's default equality
            // comparison.
            game.main.StrenghenHeartSoulItemData @item = (game.main.StrenghenHeartSoulItemData)typeof(game.main.StrenghenHeartSoulItemData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData> instance_of_this_method = (System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>)typeof(System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Contains(@item);

            // The bool becomes an Integer slot, 1 for true and 0 for false, written over the
            // list's slot at __esp-2. Returning __ret + 1 leaves the stack one slot lower than on
            // entry.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* Remove_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            game.main.StrenghenHeartSoulItemData @item = (game.main.StrenghenHeartSoulItemData)typeof(game.main.StrenghenHeartSoulItemData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData> instance_of_this_method = (System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>)typeof(System.Collections.Generic.List<game.main.StrenghenHeartSoulItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Remove deletes only the first element equal to item and returns false, leaving the
            // list unchanged, when none matches. For example, removing b from [a, b, b] leaves [a,
            // b] and pushes 1.
            var result_of_this_method = instance_of_this_method.Remove(@item);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
