using Xunit;

namespace Game.Tests
{
    public class AppShellTests
    {
        // an event given back with DestroyEvent is the next one CreateEvent hands out, without its old params
        [Fact]
        public void DestroyedEventIsHandedBackCleared()
        {
            var mgr = EventCenter.CEventMgr.Instance;
            EventCenter.CEvent first = mgr.CreateEvent();
            first.AddParam("status", 3);
            mgr.DestroyEvent(first);
            EventCenter.CEvent again = mgr.CreateEvent();
            Assert.Same(first, again);
            Assert.False(again.ContainsParam("status"));
            mgr.DestroyEvent(again);
        }
    }
}
