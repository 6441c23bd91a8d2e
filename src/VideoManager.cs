/*
 * Singleton front end to a VideoPlayCompont found under the object tagged UICamera. Each public
 * call finds that component lazily, shows its object when needed, and then forwards the call. The
 * play methods wrap the caller's end callback so the player object is hidden before the callback
 * runs, and PlayVideos also cleans the player first.
 */
using System;
using UnityEngine;

public class VideoManager : SimpleSingleton<VideoManager>
{
    private VideoPlayCompont videoComp;

    public void PlayVideo(string _videoName, bool _isSkip, Action _endFunc, bool _loop = false, int _sort_order = 0)
    {
        if (videoComp == null)
        {
            Initial();
        }

        // If no component was found, the call does nothing and the end callback is never invoked.
        if (videoComp != null)
        {
            if (!videoComp.gameObject.activeInHierarchy)
            {
                videoComp.gameObject.SetActive(true);
            }

            videoComp.PlayVideo(_videoName, _isSkip, () =>
            {
                videoComp.gameObject.SetActive(false);

                if (_endFunc != null)
                {
                    _endFunc();
                }

            }, _loop, _sort_order);
        }
    }

    public void PlayVideos(string[] _videoName, bool[] _isSkip, Action _endFunc, bool _loop = false)
    {
        if (videoComp == null)
        {
            Initial();
        }

        if (videoComp != null)
        {
            if (!videoComp.gameObject.activeInHierarchy)
            {
                videoComp.gameObject.SetActive(true);
            }

            videoComp.PlayVideos(_videoName, _isSkip, () =>
            {
                videoComp.gameObject.SetActive(false);
                videoComp.Clean();

                if (_endFunc != null)
                {
                    _endFunc();
                }

            }, _loop);
        }
    }

    public void Skip()
    {
        if (videoComp == null)
        {
            Initial();
        }
        if (videoComp != null)
        {
            if (!videoComp.gameObject.activeInHierarchy)
            {
                videoComp.gameObject.SetActive(true);
            }
            videoComp.Skip();
        }
    }

    public void Stop()
    {
        if (videoComp == null)
        {
            Initial();
        }

        if (videoComp != null)
        {
            // Unlike Skip, Stop does not activate the player object first.
            videoComp.Stop();
        }
    }

    private void Initial()
    {
        GameObject obj = GameObject.FindGameObjectWithTag("UICamera");

        if (obj != null)
        {
            // The search includes inactive children because the player object is hidden between
            // plays. With no tagged object videoComp stays null, and the next call searches again.
            videoComp = obj.GetComponentInChildren<VideoPlayCompont>(true);
        }
    }
}
