/*
 * Keeps two parallel queues, one of asset paths and one of skip flags, which PlayVideos refills
 * after Clean empties them. PlayNext dequeues one of each, points the VideoPlayer at the local
 * asset prefix plus "/" plus the path, and starts it. Update polls every frame and calls PlayNext
 * once a non-looping video has stopped, so a looping video only moves on through Skip. When the
 * queue runs dry, PlayNext stops the player and fires endFunc once, then drops it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// Plays one video or a row of videos, each named by its path in the packaged assets folder (for
/// example "video/11_01.mp4"), and calls back when the last one ends. Skip jumps over a video only
/// if it is marked skippable; Stop ends without the callback.
/// </summary>
public class VideoPlayCompont : MonoBehaviour
{
    private VideoPlayer player;
    private Queue<string> videoNames = new Queue<string>();
    private Queue<bool> videoSkips = new Queue<bool>();
    private Action endFunc;
    private bool isLoop;
    private bool canSkip;
    private bool playing;

    public void PlayVideo(string _videoName, bool _isSkip, Action _endFunc, bool _loop = false, int _sort_order = 0)
    {
        Canvas canvas = GetComponent<Canvas>();
        if (canvas != null)
            canvas.sortingOrder = _sort_order;
        PlayVideos(new string[] { _videoName }, new bool[] { _isSkip }, _endFunc, _loop);
    }

    public void PlayVideos(string[] _videoName, bool[] _isSkip, Action _endFunc, bool _loop = false)
    {
        Clean();
        for (int i = 0; i < _videoName.Length; i++)
        {
            videoNames.Enqueue(_videoName[i]);
            // A missing or short flag array counts as not skippable: with names {a,b,c} and flags
            // {true}, the flag queue holds true, false, false.
            videoSkips.Enqueue(_isSkip != null && i < _isSkip.Length && _isSkip[i]);
        }
        endFunc = _endFunc;
        isLoop = _loop;
        PlayNext();
    }

    public void Skip()
    {
        if (playing && canSkip)
            PlayNext();
    }

    public void Stop()
    {
        endFunc = null;
        Clean();
    }

    public void Clean()
    {
        videoNames.Clear();
        videoSkips.Clear();
        playing = false;
        if (player != null)
            player.Stop();
    }

    private void PlayNext()
    {
        if (videoNames.Count == 0)
        {
            Clean();
            // endFunc is cleared before the call, so a callback that starts new playback through
            // PlayVideos keeps the endFunc it sets instead of losing it here.
            Action callback = endFunc;
            endFunc = null;
            if (callback != null)
                callback();
            return;
        }
        if (player == null)
            player = gameObject.GetComponent<VideoPlayer>();
        if (player == null)
            player = gameObject.AddComponent<VideoPlayer>();
        canSkip = videoSkips.Dequeue();
        player.source = VideoSource.Url;
        player.url = ResourceBundleTypeConfig.GetLocalABPrefix() + "/" + videoNames.Dequeue();
        player.isLooping = isLoop;
        player.Play();
        playing = true;
    }

    private void Update()
    {
        if (playing && !isLoop && player != null && !player.isPlaying)
            PlayNext();
    }
}
