using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its scene in static state: tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public class EngineTests : IDisposable
    {
        public EngineTests() { PlayerLoop.Reset(); }

        public void Dispose() { PlayerLoop.Reset(); }

        [Fact]
        public void FrameDelayActivateTurnsOnOneObjectAtEachEndOfFrame()
        {
            var targets = new List<GameObject>();
            for (int i = 0; i < 3; i++)
            {
                var go = new GameObject("t" + i);
                go.SetActive(false);
                targets.Add(go);
            }
            var host = new GameObject("host").AddComponent<FrameDelayActivate>();
            host.shouldActivite = targets;

            Assert.False(targets[0].activeSelf); // Start waits for the first frame
            PlayerLoop.Step();
            // Start activates the first at once; the end of frame 1 resumes the coroutine for the second
            Assert.True(targets[0].activeSelf);
            Assert.True(targets[1].activeSelf);
            Assert.False(targets[2].activeSelf);
            PlayerLoop.Step();
            Assert.True(targets[2].activeSelf);
        }

        [Fact]
        public void EffectAlifeHidesItselfAfterItsLifeAndRestartsOnEnable()
        {
            var fx = new GameObject("fx").AddComponent<EffectAlife>();
            fx.life = 0.45f;
            PlayerLoop.FrameTime = 0.1f;
            try
            {
                for (int i = 0; i < 4; i++) PlayerLoop.Step();
                Assert.True(fx.gameObject.activeSelf); // 0.4 s
                PlayerLoop.Step();
                Assert.False(fx.gameObject.activeSelf); // 0.5 s

                fx.gameObject.SetActive(true); // OnEnable restarts the timer at 0.5 s
                for (int i = 0; i < 4; i++) PlayerLoop.Step();
                Assert.True(fx.gameObject.activeSelf);
                PlayerLoop.Step();
                Assert.False(fx.gameObject.activeSelf);
            }
            finally
            {
                PlayerLoop.FrameTime = 1f / 30f;
            }
        }
    }
}
