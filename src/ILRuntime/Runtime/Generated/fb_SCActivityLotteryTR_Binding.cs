/*
 * Register does nothing, so this class redirects no getter of fb.SCActivityLotteryTR.
 */
using System;

namespace ILRuntime.Runtime.Generated
{
    class fb_SCActivityLotteryTR_Binding
    {
        public unsafe fb_SCActivityLotteryTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            
        }
    }
}
