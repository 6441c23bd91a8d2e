// Stand-in for ILRuntime's ILRuntime.Runtime.Intepreter.ILTypeInstance: an object of a hot-fix
// (interpreted) class as the host code sees it.
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Intepreter
{
    public class ILTypeInstance
    {
        protected ILType type;
        object clrInstance;

        public ILType Type
        {
            get { return type; }
        }

        /// <summary>
        /// The host-side object: the cross-binding adaptor when the class derives from a host
        /// type, else this instance.
        /// </summary>
        public object CLRInstance
        {
            get { return clrInstance; }
            set { clrInstance = value; }
        }
    }
}
