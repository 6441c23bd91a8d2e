// Stand-in for ILRuntime's ILRuntime.Runtime.Enviorment.CrossBindingAdaptor and
// CrossBindingAdaptorType: what lets a hot-fix class derive from a host class.
using System;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.Runtime.Enviorment
{
    public abstract class CrossBindingAdaptor
    {
        /// <summary>
        /// The host class hot-fix classes derive from.
        /// </summary>
        public abstract Type BaseCLRType { get; }

        /// <summary>
        /// Further host interfaces the adaptor covers, or null.
        /// </summary>
        public virtual Type[] BaseCLRTypes
        {
            get { return null; }
        }

        /// <summary>
        /// The host class that stands for the hot-fix object on the host side.
        /// </summary>
        public abstract Type AdaptorType { get; }

        public abstract object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance);
    }

    /// <summary>
    /// Implemented by adaptor instances: the hot-fix object they stand for.
    /// </summary>
    public interface CrossBindingAdaptorType
    {
        ILTypeInstance ILInstance { get; }
    }
}
