/*
 * Redirects the property getters and award-index methods of MiddleMapBaseData to stack handlers,
 * so interpreted code calls them natively. For these instance members the object is pushed before
 * any argument, so it takes the lowest slot and that slot becomes the return slot. Object results
 * go through PushObject, with cross-binding adaptors unwrapped to their script instance. Int and
 * bool results are written inline into the slot. Register must run on the AppDomain before scripts
 * use these members.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class MiddleMapBaseData_Binding
    {
        static CLRRedirectionDelegate getTypeRedirection;
        static CLRRedirectionDelegate getMiddleMapDataRedirection;
        static CLRRedirectionDelegate getStatusRedirection;
        static CLRRedirectionDelegate getFightMapListRedirection;
        static CLRRedirectionDelegate checkAwardIndexRedirection;
        static CLRRedirectionDelegate getAwardCountRedirection;
        static CLRRedirectionDelegate addAwardIndexRedirection;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::MiddleMapBaseData);
            args = new Type[] { };
            // Properties are bound through their accessor method names, so get_Type is the getter
            // of the Type property. An empty type array matches the getter's empty parameter list.
            method = type.GetMethod("get_Type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Type_0);
            args = new Type[] { };
            method = type.GetMethod("get_MiddleMapData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MiddleMapData_1);
            args = new Type[] { };
            method = type.GetMethod("get_Status", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Status_2);
            args = new Type[] { };
            method = type.GetMethod("get_FightMapList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FightMapList_3);
            // CheckAwardIndex and AddAwardIndex each take one Int32, which their handlers read
            // from the top slot.
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("CheckAwardIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckAwardIndex_4);
            args = new Type[] { };
            method = type.GetMethod("get_AwardCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AwardCount_5);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("AddAwardIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddAwardIndex_6);
        }


        /// <summary>
        /// A getter's only stack entry is the instance at esp minus 1. The instance is resolved and
        /// freed, and then the property value is pushed into that same slot, replacing it.
        /// </summary>
        static StackObject* get_Type_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ret_of_this_method = ILIntepreter.Minus(__esp, 1);


            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::MiddleMapBaseData instance_of_this_method = (global::MiddleMapBaseData)typeof(global::MiddleMapBaseData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = instance_of_this_method.Type;

            return ILIntepreter.PushObject(ret_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same instance layout as get_Type_0.
        /// </summary>
        static StackObject* get_MiddleMapData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ret_of_this_method = ILIntepreter.Minus(__esp, 1);


            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::MiddleMapBaseData instance_of_this_method = (global::MiddleMapBaseData)typeof(global::MiddleMapBaseData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = instance_of_this_method.MiddleMapData;

            object obj_result_of_this_method = result_of_this_method;
            // When the value is a cross-binding adaptor, its ILInstance is pushed so interpreted
            // code receives its own script object rather than the CLR wrapper. Any other value is
            // pushed unchanged.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ret_of_this_method, __mStack, result_of_this_method);
        }

        static StackObject* get_Status_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ret_of_this_method = ILIntepreter.Minus(__esp, 1);


            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::MiddleMapBaseData instance_of_this_method = (global::MiddleMapBaseData)typeof(global::MiddleMapBaseData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = instance_of_this_method.Status;

            return ILIntepreter.PushObject(ret_of_this_method, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Applies the same adaptor unwrapping as get_MiddleMapData_1 to the FightMapList value.
        /// </summary>
        static StackObject* get_FightMapList_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ret_of_this_method = ILIntepreter.Minus(__esp, 1);


            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::MiddleMapBaseData instance_of_this_method = (global::MiddleMapBaseData)typeof(global::MiddleMapBaseData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            var result_of_this_method = instance_of_this_method.FightMapList;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(ret_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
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
    unsafe partial class MiddleMapBaseData_Binding
    {
        /// <summary>
        /// The stack holds the instance at esp minus 2 and _index at esp minus 1. __ret is the
        /// instance's slot and takes the boolean result.
        /// </summary>
        static StackObject* CheckAwardIndex_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            MiddleMapBaseData instance_of_this_method = (MiddleMapBaseData)typeof(MiddleMapBaseData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckAwardIndex(@_index);

            __ret->ObjectType = ObjectTypes.Integer;
            // Booleans travel as Integer slots, with true as 1 and false as 0. Returning __ret
            // plus 1 leaves one slot in place of the two inputs.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// There are no arguments, so the instance at esp minus 1 is also the return slot. The
        /// count is written inline as an Integer.
        /// </summary>
        static StackObject* get_AwardCount_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            MiddleMapBaseData instance_of_this_method = (MiddleMapBaseData)typeof(MiddleMapBaseData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AwardCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same two-slot layout as CheckAwardIndex_4, but this call returns nothing.
        /// </summary>
        static StackObject* AddAwardIndex_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            MiddleMapBaseData instance_of_this_method = (MiddleMapBaseData)typeof(MiddleMapBaseData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddAwardIndex(@_index);

            // Returning __ret rather than __ret plus 1 pops both the instance and _index and
            // pushes nothing. With the top at E, the stack ends at E minus 2.
            return __ret;
        }
    }
}
