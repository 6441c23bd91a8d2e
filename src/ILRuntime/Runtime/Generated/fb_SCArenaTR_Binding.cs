/*
 * Redirects four getters of fb.SCArenaTR (id, title, ByteBuffer and img) from interpreted code to
 * native handlers. Register resolves each parameterless accessor by reflection and registers a
 * handler whose number suffix follows the registration order. get_id_0 lives in the second partial
 * piece and the rest in the first. Every handler takes the instance from the slot below the stack
 * top and writes its result into that slot. id is stored inline as an integer, ByteBuffer is
 * unwrapped when it is a cross-binding adaptor, and title and img go through PushObject unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    partial class fb_SCArenaTR_Binding
    {
        public unsafe fb_SCArenaTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Shared by all four lookups: instance members of any visibility declared on
            // fb.SCArenaTR, excluding inherited ones.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCArenaTR);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_0);
            // args is rebuilt as an empty array for each accessor, so every lookup matches a
            // parameterless getter.
            args = new Type[]{};
            method = type.GetMethod("get_title", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_title_1);
            args = new Type[]{};
            // ByteBuffer gets a handler with the adaptor check; the other accessors here do not.
            method = type.GetMethod("get_ByteBuffer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ByteBuffer_2);
            args = new Type[]{};
            method = type.GetMethod("get_img", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_img_3);
        }

        /// <summary>
        /// Handler for title: it consumes the instance and returns the slot after it as the new
        /// top.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_title_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCArenaTR instance_of_this_method = (fb.SCArenaTR)typeof(fb.SCArenaTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.title;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for ByteBuffer, which differs from the others only in the adaptor check before
        /// the push.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_ByteBuffer_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCArenaTR instance_of_this_method = (fb.SCArenaTR)typeof(fb.SCArenaTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ByteBuffer;

            // Storing the result as object lets the test below run regardless of the property's
            // declared type.
            object obj_result_of_this_method = result_of_this_method;
            // When ByteBuffer holds a CrossBindingAdaptorType, the script object it wraps is
            // pushed via ILInstance, so interpreted code gets back its own instance and not the
            // adaptor.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for img, built like get_title_1.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_img_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The instance occupies the single slot below __esp because the getter takes no
            // arguments.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCArenaTR instance_of_this_method = (fb.SCArenaTR)typeof(fb.SCArenaTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.img;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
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
    unsafe partial class fb_SCArenaTR_Binding
    {
        /// <summary>
        /// get_id_0 writes id into the return slot itself instead of calling PushObject.
        /// </summary>
        static StackObject* get_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCArenaTR instance_of_this_method = (fb.SCArenaTR)typeof(fb.SCArenaTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            // Marking the slot Integer means the interpreter reads id from Value directly;
            // __mStack is not touched.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // With the instance in slot 7 and __esp at slot 8, id ends up in slot 7 and slot 8 is
            // the new top.
            return __ret + 1;
        }
    }
}
