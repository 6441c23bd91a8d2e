/*
 * Routes seven parameterless getters of fb.SCEquipTR from interpreted code to stack-level
 * handlers. Register does the reflection lookups and hands each getter with its handler to the
 * AppDomain, so the getter runs as a direct member read. The handlers are spread over the two
 * parts of this partial class. name, icon, position_des and quality_des return objects through the
 * managed stack __mStack. quality, id and position are written as integers into the stack slot. In
 * every handler the instance in the top slot is consumed and replaced by the result in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class fb_SCEquipTR_Binding
    {

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate qualityRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate idRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate nameRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate iconRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate positionDesRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate qualityDesRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate positionRedirection;

        /// <summary>
        /// Every member here is static, so this empty constructor never takes part in registration
        /// or dispatch.
        /// </summary>
        public fb_SCEquipTR_Binding()
        {
        }

        /// <summary>
        /// Run against the AppDomain whose interpreted code calls these getters. The numeric
        /// suffixes, get_quality_0 through get_position_6, follow the order of the calls below.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain  app)
        {
            // Public is required, so a non-public getter is not found. DeclaredOnly rules out
            // getters that are only inherited.
            BindingFlags lPF = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                BindingFlags.Static | BindingFlags.Public;
            MethodBase mB;
            Type[] lIT;
            Type lTT = typeof(fb.SCEquipTR);
            lIT = new Type[]{};
            // Each lookup gets a fresh empty Type[], which limits the match to the overload that
            // takes no parameters.
            mB = lTT.GetMethod("get_quality", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_quality_0);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_id", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_id_1);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_name", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_name_2);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_icon", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_icon_3);
            lIT = new Type[]{};
            // Getter names with underscores, such as get_position_des, are matched by reflection
            // exactly as written.
            mB = lTT.GetMethod("get_position_des", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_position_des_4);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_quality_des", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_quality_des_5);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_position", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_position_6);
        }

        /// <summary>
        /// Object-returning handler: the instance comes off the top slot and name goes back into
        /// that slot through __mStack.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_name_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The result slot is the instance slot, esp minus one, since the instance is a
            // getter's only stack argument.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The object from the slot passes through CheckCLRTypes and then an explicit cast to
            // fb.SCEquipTR, which throws if the object is some other type.
            fb.SCEquipTR instance_of_this_method = (fb.SCEquipTR)typeof(fb.SCEquipTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed right after the instance is copied to a local, so the result can
            // be written over it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.name;
            // PushObject stores the result with boxing off and returns the stack top that the
            // interpreter goes on from.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same object path as get_name_2, reading icon.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_icon_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipTR instance_of_this_method = (fb.SCEquipTR)typeof(fb.SCEquipTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.icon;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same object path as get_name_2, reading position_des.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_position_des_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipTR instance_of_this_method = (fb.SCEquipTR)typeof(fb.SCEquipTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.position_des;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same object path as get_name_2, reading quality_des.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_quality_des_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipTR instance_of_this_method = (fb.SCEquipTR)typeof(fb.SCEquipTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.quality_des;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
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
    unsafe partial class fb_SCEquipTR_Binding
    {
        /// <summary>
        /// Integer handler: quality goes straight into the freed slot's Value, so __mStack is not
        /// touched.
        /// </summary>
        static StackObject* get_quality_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipTR instance_of_this_method = (fb.SCEquipTR)typeof(fb.SCEquipTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.quality;

            // The slot is marked Integer so it is read as a plain number and not as an index into
            // __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer path as get_quality_0, reading id.
        /// </summary>
        static StackObject* get_id_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipTR instance_of_this_method = (fb.SCEquipTR)typeof(fb.SCEquipTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer path as get_quality_0, reading position.
        /// </summary>
        static StackObject* get_position_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipTR instance_of_this_method = (fb.SCEquipTR)typeof(fb.SCEquipTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.position;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // __ret + 1 is the new top: with esp at slot n, the result is at n-1 and the height is
            // the same as before the call.
            return __ret + 1;
        }
    }
}
