using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using Xunit;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace Game.Tests
{
    public class HotFixTests
    {
        /// <summary>
        /// The generated binding of EndStrongholdRequest registers its constructor and setters;
        /// run on a small stack they build the message and set its fields as a script call would.
        /// </summary>
        [Fact]
        public unsafe void ProtocolBindingRedirectsConstructorAndSetters()
        {
            AppDomain app = new AppDomain();
            Type binding = typeof(AppDomain).Assembly.GetType("ILRuntime.Runtime.Generated.com_drarilia_xianxia_protocols_proto_EndStrongholdRequest_Binding");
            binding.GetMethod("Register").Invoke(null, new object[] { app });

            IType type = app.GetType(typeof(EndStrongholdRequest));
            CLRMethod ctor = (CLRMethod)type.GetConstructor(new List<IType>());
            CLRMethod setId = (CLRMethod)type.GetMethod("set_strongHoldId", new List<IType> { app.GetType(typeof(int)) }, null);
            CLRMethod setVersion = (CLRMethod)type.GetMethod("set_ClientVersion", new List<IType> { app.GetType(typeof(string)) }, null);
            Assert.NotNull(ctor.Redirection);
            Assert.NotNull(setId.Redirection);
            Assert.NotNull(setVersion.Redirection);

            ILIntepreter intp = new ILIntepreter(app);
            try
            {
                StackObject* bottom = intp.Stack.StackBase;
                IList<object> mStack = intp.Stack.ManagedStack;

                StackObject* esp = ctor.Redirection(intp, bottom, mStack, ctor, true);
                EndStrongholdRequest request = (EndStrongholdRequest)StackObject.ToObject(bottom, app, mStack);
                esp = ILIntepreter.PushObject(esp, mStack, 42);
                esp = setId.Redirection(intp, esp, mStack, setId, false);
                Assert.True(esp == bottom);
                Assert.Equal(42, request.strongHoldId);

                esp = ILIntepreter.PushObject(esp, mStack, request);
                esp = ILIntepreter.PushObject(esp, mStack, "1.2.3");
                esp = setVersion.Redirection(intp, esp, mStack, setVersion, false);
                Assert.True(esp == bottom);
                Assert.Equal("1.2.3", request.ClientVersion);
                Assert.Empty(mStack);
            }
            finally
            {
                intp.Stack.Dispose();
            }
        }
    }
}
