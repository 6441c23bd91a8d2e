// Stand-in for ILRuntime's ILRuntime.Runtime.Debugger.DebugService: the script stack trace the
// log redirections append.
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.Runtime.Debugger
{
    public class DebugService
    {
        /// <summary>
        /// The interpreted frames of intp. This build interprets no hot-fix code, so an
        /// interpreter never has a frame and the trace is empty.
        /// </summary>
        public string GetStackTrance(ILIntepreter intp)
        {
            return string.Empty;
        }
    }
}
