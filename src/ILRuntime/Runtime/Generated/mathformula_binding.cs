/*
 * Redirects five static MathFormula methods so interpreted code calls them through stack handlers
 * instead of reflective invocation. Each handler follows one pattern: take the first argument's
 * slot as the return slot, read arguments from the top of the stack downward, free object
 * arguments, call MathFormula, and write the result into the return slot. Strings and arrays
 * travel as objects in the managed stack list. Int32 and float values sit inline in a slot's Value
 * field, with floats stored by reinterpreting its bits. Register must run on the AppDomain before
 * scripts call these methods.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class MathFormula_Binding
    {

        static CLRRedirectionDelegate calculateFromStringRedirection;
        static CLRRedirectionDelegate parseMathFormula1Redirection;
        static CLRRedirectionDelegate calculateFromArrayRedirection;
        static CLRRedirectionDelegate paserStarAddRedirection;
        static CLRRedirectionDelegate calculateStarAddRedirection;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::MathFormula);
            // CalculateMathFormula1Value has two overloads. The exact parameter types, (String,
            // Int32) here and (Single[], Int32) below, decide which MethodBase each handler is
            // bound to.
            args = new Type[] { typeof(System.String), typeof(System.Int32) };
            method = type.GetMethod("CalculateMathFormula1Value", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CalculateMathFormula1Value_0);
            args = new Type[] { typeof(System.String) };
            method = type.GetMethod("ParseMathFormula1", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ParseMathFormula1_1);
            args = new Type[] { typeof(System.Single[]), typeof(System.Int32) };
            method = type.GetMethod("CalculateMathFormula1Value", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CalculateMathFormula1Value_2);
            args = new Type[] { typeof(System.String) };
            method = type.GetMethod("PaserStarAdd", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PaserStarAdd_3);
            // The parameter order here fixes the stack layout CalculateStarAdd_4 reads: array
            // lowest, then the float, then the Int32 on top.
            args = new Type[] { typeof(System.Single[]), typeof(System.Single), typeof(System.Int32) };
            method = type.GetMethod("CalculateStarAdd", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CalculateStarAdd_4);
        }


        /// <summary>
        /// With one argument, the slot at esp minus 1 doubles as the return slot. The string is
        /// read and freed first, and then the result object is pushed into that same slot, so the
        /// call replaces its argument with its result.
        /// </summary>
        static StackObject* ParseMathFormula1_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ret_of_this_method = ILIntepreter.Minus(__esp, 1);


            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @mathString = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = global::MathFormula.ParseMathFormula1(@mathString);

            return ILIntepreter.PushObject(ret_of_this_method, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Same single-argument layout as ParseMathFormula1_1: the string at esp minus 1 is read
        /// and freed, and the result takes its slot.
        /// </summary>
        static StackObject* PaserStarAdd_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ret_of_this_method = ILIntepreter.Minus(__esp, 1);


            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @addStr = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = global::MathFormula.PaserStarAdd(@addStr);

            return ILIntepreter.PushObject(ret_of_this_method, __mStack, result_of_this_method);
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
    unsafe partial class MathFormula_Binding
    {
        /// <summary>
        /// Arguments are pushed left to right, so for (factor, level) the last one, level, sits at
        /// esp minus 1 and factor at esp minus 2. __ret points at factor's slot, where the float
        /// result goes.
        /// </summary>
        static StackObject* CalculateMathFormula1Value_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Int32 is read straight from the slot's Value field, without going through
            // __mStack.
            System.Int32 @level = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @factor = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = MathFormula.CalculateMathFormula1Value(@factor, @level);

            // The float is stored by writing its bit pattern into the integer Value field and
            // tagging the slot Float. Returning __ret plus 1 leaves one slot. For example, a top
            // at E with factor at E-2 and level at E-1 ends at E-1, with the result in E-2.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as CalculateMathFormula1Value_0, except that factor is a Single array
        /// fetched from __mStack.
        /// </summary>
        static StackObject* CalculateMathFormula1Value_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @level = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Single[] @factor = (System.Single[])typeof(System.Single[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = MathFormula.CalculateMathFormula1Value(@factor, @level);

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The three arguments (_starFactor, _starAdd, _star) fill esp minus 3 up to esp minus 1.
        /// __ret is therefore the array's slot and receives the float result.
        /// </summary>
        static StackObject* CalculateStarAdd_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_star = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The float argument is recovered by reading Value's bits as a float, the reverse of
            // how results are written.
            System.Single @_starAdd = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Single[] @_starFactor = (System.Single[])typeof(System.Single[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The array is the one object argument, and it is freed before the float result is
            // written over its slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = MathFormula.CalculateStarAdd(@_starFactor, @_starAdd, @_star);

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
