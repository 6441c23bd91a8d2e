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

        [Fact]
        public void WorldPositionComposesThroughRotatedScaledParent()
        {
            var parent = new GameObject("parent").transform;
            parent.position = new Vector3(10f, 0f, 0f);
            parent.rotation = Quaternion.Euler(0f, 90f, 0f);
            parent.localScale = new Vector3(2f, 2f, 2f);
            var child = new GameObject("child").transform;
            child.SetParent(parent, false);
            child.localPosition = new Vector3(1f, 0f, 0f);

            // +x of the parent points along world -z after a 90 degree turn about y; scale 2 doubles it
            Vector3 p = child.position;
            Assert.Equal(10f, p.x, 3);
            Assert.Equal(0f, p.y, 3);
            Assert.Equal(-2f, p.z, 3);
            Assert.Equal(new Vector3(2f, 2f, 2f), child.lossyScale);

            child.position = new Vector3(10f, 4f, 0f);
            Assert.Equal(2f, child.localPosition.y, 3);
            Assert.Equal(0f, parent.InverseTransformPoint(parent.TransformPoint(new Vector3(3f, 1f, 2f))).x - 3f, 3);
            Assert.Same(child, parent.Find("child"));
        }

        [Fact]
        public void InstantiateCopiesHierarchyComponentsAndInnerReferences()
        {
            var root = new GameObject("panel");
            var a = new GameObject("a");
            a.transform.SetParent(root.transform, false);
            a.transform.localPosition = new Vector3(1f, 2f, 3f);
            a.SetActive(false);
            var delay = root.AddComponent<FrameDelayActivate>();
            delay.shouldActivite.Add(a);

            var copy = UnityEngine.Object.Instantiate(root);
            Assert.Equal("panel(Clone)", copy.name);
            Transform ca = copy.transform.Find("a");
            Assert.NotNull(ca);
            Assert.NotSame(a, ca.gameObject);
            Assert.Equal(new Vector3(1f, 2f, 3f), ca.localPosition);
            var copied = copy.GetComponent<FrameDelayActivate>();
            Assert.NotSame(delay, copied);
            Assert.Same(ca.gameObject, copied.shouldActivite[0]); // points into the copy, not the original

            PlayerLoop.Step();
            Assert.True(ca.gameObject.activeSelf);

            UnityEngine.Object.Destroy(copy);
            Assert.True(copy != null); // Destroy takes effect at the end of the frame
            PlayerLoop.Step();
            Assert.True(copy == null);
            Assert.Null(GameObject.Find("panel(Clone)"));
        }

        [Fact]
        public void PlayerPrefsPersistToTheFile()
        {
            string old = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
            string dir = Path.Combine(Path.GetTempPath(), "enginetests-" + Guid.NewGuid().ToString("N"));
            string other = dir + "-other";
            try
            {
                Environment.SetEnvironmentVariable("GAME_DATA_DIR", dir);
                PlayerPrefs.SetInt("Level", 7);
                PlayerPrefs.SetString("Language", "en\tus");
                PlayerPrefs.Save();
                Assert.True(File.Exists(Path.Combine(dir, "Persistent", "PlayerPrefs.txt")));

                Environment.SetEnvironmentVariable("GAME_DATA_DIR", other);
                Assert.False(PlayerPrefs.HasKey("Level"));

                Environment.SetEnvironmentVariable("GAME_DATA_DIR", dir); // read back from the file
                Assert.Equal(7, PlayerPrefs.GetInt("Level"));
                Assert.Equal("en\tus", PlayerPrefs.GetString("Language"));
                Assert.Equal(0f, PlayerPrefs.GetFloat("Level")); // wrong type gives the default
            }
            finally
            {
                Environment.SetEnvironmentVariable("GAME_DATA_DIR", old);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
                if (Directory.Exists(other)) Directory.Delete(other, true);
            }
        }
    }
}
