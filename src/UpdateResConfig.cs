/*
 * ScriptableObject asset holding update switches and version strings, with their inspector
 * defaults.
 */
using UnityEngine;

public class UpdateResConfig : ScriptableObject
{
    public uint ChannelId = 0;
    public bool IsFormalDownload = false;
    public string AppVersion = "1.0.0.0";
    public string ResVersion = "1.0.0.1";
    public bool IsOpenUpdate = true;
}
