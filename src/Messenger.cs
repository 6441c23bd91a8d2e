using System;
using System.Collections.Generic;

/// <summary>
/// The global message listeners by name; Cleanup drops all of them (MessengerHelper does it when
/// the game object goes away).
/// </summary>
public static class Messenger
{
    private static Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();

    public static void Cleanup()
    {
        eventTable.Clear();
    }
}
