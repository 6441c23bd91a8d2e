/*
 * Lets interpreted ILRuntime code create BagUpdateIndication.Item objects and read and write four
 * of their properties without reflection. Register binds four getters, four setters and the
 * parameterless constructor to handlers. Getters replace the instance slot with the value. Setters
 * take the instance and the new value from the top two slots, assign the value, and leave nothing
 * on the stack. The constructor pushes a new Item. templateId, overlap and itemType travel as
 * Integer slots, while itemId travels as a string through the managed object list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_BagUpdateIndication_Binding_Item_Binding
    {
        /// <summary>
        /// Binding order is getters, then setters, then the constructor. Each entry is found by
        /// reflection name and parameter types, then paired with its handler.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item);
            args = new Type[]{};
            method = type.GetMethod("get_templateId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_templateId_0);
            args = new Type[]{};
            method = type.GetMethod("get_overlap", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_overlap_1);
            args = new Type[]{};
            method = type.GetMethod("get_itemType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemType_2);
            args = new Type[]{};
            method = type.GetMethod("get_itemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_itemId_3);
            // A setter is found by its set_ name and by a one-element args array holding the
            // parameter type. Here System.Int32 selects the int-taking setter.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_templateId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_templateId_4);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_overlap", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_overlap_5);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_itemType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_itemType_6);
            // set_itemId takes a string, so this lookup passes System.String instead of Int32.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_itemId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_itemId_7);


            args = new Type[]{};
            // GetConstructor with an empty args array selects the public parameterless
            // constructor, and the flags keep that lookup to the Item type itself.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }

        /// <summary>
        /// Handler for itemId. It pops the Item instance and pushes the string result into the
        /// freed slot.
        /// </summary>
        static StackObject* get_itemId_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.itemId;

            // Strings are references, so the result goes into __mStack via PushObject rather than
            // into Value. A null itemId is pushed as null.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for set_itemId. It consumes two slots, the instance and the new string, and
        /// pushes nothing.
        /// </summary>
        static StackObject* set_itemId_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are consumed and none are pushed, so __esp - 2 becomes the new top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);


            // The last argument sits on top, so the string is read first from __esp - 1 and then
            // its slot is freed.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance was pushed before the value, so it lies one slot deeper at __esp - 2.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // For example, after this assignment a call to get_itemId on the same Item returns the
            // string just written.
            instance_of_this_method.itemId = value;

            return __ret;
        }


        /// <summary>
        /// Handler for the parameterless constructor. It takes no arguments and builds the Item on
        /// the CLR side.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Minus(__esp, 0) is the current top, because a constructor without parameters
            // consumes no slots and the stack grows by one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item();

            // Pushes the new Item into __mStack at the top slot and returns the slot after it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_BagUpdateIndication_Binding_Item_Binding
    {
        /// <summary>
        /// Handler for templateId, which returns the value as an Integer slot in place of the
        /// instance.
        /// </summary>
        static StackObject* get_templateId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.templateId;

            // For example, templateId 50010 leaves Value 50010 in the slot, typed Integer so the
            // interpreter reads it as an int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for overlap, with the same pop-and-replace shape as templateId.
        /// </summary>
        static StackObject* get_overlap_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.overlap;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for itemType, also returned as an Integer slot.
        /// </summary>
        static StackObject* get_itemType_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.itemType;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for set_templateId. The instance sits at __esp - 2 and the int value at __esp -
        /// 1, and nothing is pushed back.
        /// </summary>
        static StackObject* set_templateId_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read directly from Value. Only the instance slot, which refers into
            // __mStack, is freed below.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // For example, with templateId 7 on top and an Item beneath it, the Item's templateId
            // becomes 7 and __ret drops both slots.
            instance_of_this_method.templateId = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for set_overlap. It has the same two-slot layout as set_templateId and returns
        /// __esp - 2 as the new top.
        /// </summary>
        static StackObject* set_overlap_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Any int is accepted, including 0 or a negative number, because the value is passed
            // on without checks.
            instance_of_this_method.overlap = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for set_itemType. It reads the int from the top slot, casts the Item beneath it,
        /// and assigns the value.
        /// </summary>
        static StackObject* set_itemType_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item)typeof(com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.itemType = @value;

            return __ret;
        }
    }
}
