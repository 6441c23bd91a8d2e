// Stand-in for UnityEngine.Assertions and UnityEngine.Profiling (Unity engine): a failed assertion logs an
// error (or throws when Assert.raiseExceptions is set); the profiler measures nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine.Assertions
{
    public class AssertionException : Exception
    {
        public AssertionException(string message, string userMessage) : base(userMessage != null ? message + "\n" + userMessage : message) { }
    }

    public static class Assert
    {
        public static bool raiseExceptions = false;

        static void Fail(string message, string userMessage)
        {
            if (raiseExceptions) throw new AssertionException(message, userMessage);
            Debug.LogAssertion(new AssertionException(message, userMessage).Message);
        }

        public static void IsTrue(bool condition) { IsTrue(condition, null); }
        public static void IsTrue(bool condition, string message) { if (!condition) Fail("Value was False", message); }
        public static void IsFalse(bool condition) { IsFalse(condition, null); }
        public static void IsFalse(bool condition, string message) { if (condition) Fail("Value was True", message); }
        public static void IsNull<T>(T value) where T : class { IsNull(value, null); }
        public static void IsNull<T>(T value, string message) where T : class
        {
            if (value is Object ? (Object)(object)value != null : value != null) Fail("Value was not Null", message);
        }
        public static void IsNotNull<T>(T value) where T : class { IsNotNull(value, null); }
        public static void IsNotNull<T>(T value, string message) where T : class
        {
            if (value is Object ? (Object)(object)value == null : value == null) Fail("Value was Null", message);
        }
        public static void AreEqual<T>(T expected, T actual) { AreEqual(expected, actual, null); }
        public static void AreEqual<T>(T expected, T actual, string message)
        {
            if (!EqualityComparer<T>.Default.Equals(actual, expected)) Fail("Values are not equal.\nExpected: " + expected + " == " + actual, message);
        }
        public static void AreNotEqual<T>(T expected, T actual) { AreNotEqual(expected, actual, null); }
        public static void AreNotEqual<T>(T expected, T actual, string message)
        {
            if (EqualityComparer<T>.Default.Equals(actual, expected)) Fail("Values are equal.\nExpected: " + expected + " != " + actual, message);
        }
        public static void AreApproximatelyEqual(float expected, float actual) { AreApproximatelyEqual(expected, actual, 1E-05f, null); }
        public static void AreApproximatelyEqual(float expected, float actual, float tolerance) { AreApproximatelyEqual(expected, actual, tolerance, null); }
        public static void AreApproximatelyEqual(float expected, float actual, float tolerance, string message)
        {
            if (Math.Abs(actual - expected) > tolerance) Fail("Values are not close enough.\nExpected: " + expected + " == " + actual, message);
        }
    }
}

namespace UnityEngine.Profiling
{
    public sealed class Profiler
    {
        public static bool enabled { get; set; }
        public static bool supported { get { return false; } }
        public static string logFile { get; set; }
        public static bool enableBinaryLog { get; set; }
        public static int maxUsedMemory { get; set; }
        public static long usedHeapSizeLong { get { return GC.GetTotalMemory(false); } }
        public static uint usedHeapSize { get { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); } }
        public static void BeginSample(string name) { }
        public static void BeginSample(string name, Object targetObject) { }
        public static void EndSample() { }
        public static long GetRuntimeMemorySizeLong(Object o) { return 0; }
        public static long GetMonoHeapSizeLong() { return GC.GetTotalMemory(false); }
        public static long GetMonoUsedSizeLong() { return GC.GetTotalMemory(false); }
        public static uint GetMonoHeapSize() { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); }
        public static uint GetMonoUsedSize() { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); }
        public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalReservedMemoryLong() { return GC.GetTotalMemory(false); }
        public static long GetTotalUnusedReservedMemoryLong() { return 0; }
        public static uint GetTotalAllocatedMemory() { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); }
        public static uint GetTotalReservedMemory() { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); }
        public static uint GetTotalUnusedReservedMemory() { return 0; }
    }
}
