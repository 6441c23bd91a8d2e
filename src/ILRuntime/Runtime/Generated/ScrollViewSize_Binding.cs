/*
 * Maps four ScrollViewSize methods, each taking a float and an int, to handlers that the
 * interpreter calls instead of using reflection. Every handler reads the int from the top slot,
 * the float from the slot below it and the ScrollViewSize instance from the slot below that. It
 * then calls the method with the float first. setScrollViewTotalWidth returns nothing, so its
 * handler drops all three slots; the other three return a float that is written raw into the
 * instance's slot, leaving one item.
 */
using System;
using System.Reflection;
using System.Linq;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class ScrollViewSize_Binding
    {
        /// <summary>
        /// Has to run on the AppDomain for these four handlers to be used.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Read as BindingFlags, 30 means DeclaredOnly, Instance, Static and Public with no
            // IgnoreCase. Only public members declared on ScrollViewSize are found, and each name
            // must match its case exactly.
            BindingFlags flag = (BindingFlags)(30);
            MethodBase method;
            Type[] args;
            Type type = typeof(ScrollViewSize);
            // All four methods share the parameter list (float, int), so the overloads are told
            // apart by name alone. Because lookup is case-sensitive, the lower-case set and the
            // upper-case Set names must stay exactly as they are.
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("setScrollViewTotalWidth", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, setScrollViewTotalWidth_0);
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("SetScrollViewTotalHeightByTotalHeight", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetScrollViewTotalHeightByTotalHeight_1);
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("setScrollViewTotalWidthByGrid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, setScrollViewTotalWidthByGrid_2);
            args = new Type[]{typeof(System.Single), typeof(System.Int32)};
            method = type.GetMethod("setScrollViewTotalHeightByGrid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, setScrollViewTotalHeightByGrid_3);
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
    unsafe partial class ScrollViewSize_Binding
    {
        /// <summary>
        /// The call uses three slots: cellNum at esp-1, widthVal at esp-2, and the instance at
        /// esp-3, which is also __ret. For setScrollViewTotalWidth(200f, 5), the top slot's Value
        /// holds 5 and the slot below it holds the bits of 200f.
        /// </summary>
        static StackObject* setScrollViewTotalWidth_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Both numeric arguments live inline in Value, so neither slot is freed; only the
            // instance slot is.
            System.Int32 @cellNum = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The float is recovered by reinterpreting the 32 bits stored in Value, not by
            // converting an int.
            System.Single @widthVal = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            ScrollViewSize instance_of_this_method = (ScrollViewSize)typeof(ScrollViewSize).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.setScrollViewTotalWidth(@widthVal, @cellNum);

            // The method returns nothing, so returning __ret pops all three slots.
            return __ret;
        }

        /// <summary>
        /// Same three-slot read as setScrollViewTotalWidth_0, but a float result is left on the
        /// stack.
        /// </summary>
        static StackObject* SetScrollViewTotalHeightByTotalHeight_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @cellNum = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Single @heightVal = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            ScrollViewSize instance_of_this_method = (ScrollViewSize)typeof(ScrollViewSize).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SetScrollViewTotalHeightByTotalHeight(@heightVal, @cellNum);

            // The float result replaces the instance in the slot at esp-3, tagged Float. With
            // __ret + 1 as the new top, three slots go in and one comes out.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout and float return as SetScrollViewTotalHeightByTotalHeight_1, with widthVal
        /// in place of heightVal.
        /// </summary>
        static StackObject* setScrollViewTotalWidthByGrid_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @cellNum = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Single @widthVal = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            ScrollViewSize instance_of_this_method = (ScrollViewSize)typeof(ScrollViewSize).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.setScrollViewTotalWidthByGrid(@widthVal, @cellNum);

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout and float return as SetScrollViewTotalHeightByTotalHeight_1.
        /// </summary>
        static StackObject* setScrollViewTotalHeightByGrid_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @cellNum = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Single @heightVal = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            ScrollViewSize instance_of_this_method = (ScrollViewSize)typeof(ScrollViewSize).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.setScrollViewTotalHeightByGrid(@heightVal, @cellNum);

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
