using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    public class EngineUiTests : IDisposable
    {
        public EngineUiTests() { PlayerLoop.Reset(); }

        public void Dispose() { PlayerLoop.Reset(); }

        static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        // PluginInNetTest wires its buttons in Start; a click on its cancel button, delivered the
        // way the game's guide does it (the object's IPointerClickHandler), runs the listener:
        // the panel hides and the main menu beside it shows.
        [Fact]
        public void CancelClickOnPluginInNetTestHidesItAndShowsTheMainMenu()
        {
            var root = new GameObject("root");
            var menu = Child(root, "PluginInGame22");
            menu.SetActive(false);
            var panel = Child(root, "PluginInNetTest");
            Child(panel, "EnterCreateRole").AddComponent<Button>();
            Child(panel, "EnterOpenServer").AddComponent<Button>();
            var cancel = Child(panel, "btnCancle").AddComponent<Button>();
            panel.AddComponent<PluginInNetTest>();
            PlayerLoop.Step();

            cancel.GetComponent<IPointerClickHandler>().OnPointerClick(new PointerEventData(EventSystem.current));

            Assert.False(panel.activeSelf);
            Assert.True(menu.activeSelf);
        }
    }
}
