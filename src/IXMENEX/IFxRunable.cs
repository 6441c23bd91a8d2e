/*
 * Declares a two-method contract for runnable effects with play and end hooks.
 */
namespace IXMENEX
{
    public interface IFxRunable
    {
        void OnPlay();
        void OnEnd();
    }
}
