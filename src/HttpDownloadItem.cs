/*
 * Downloads one file over HTTP into a temporary path and moves it to the final path once all bytes
 * have arrived. If a temporary file already exists, the download resumes from its length using a
 * Range request. A coroutine performs one read of up to 256 KB per frame, and _curLength and
 * _fileLength drive the progress and size queries. Every failure is reported through
 * DownloadDemo.ShowCatchInfo and ends the download without a callback.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using UnityEngine;

public class HttpDownloadItem : DownloadItem
{
    private DownloadDemo download;

    public HttpDownloadItem(string _url, string _local_path, DownloadDemo _download) : base(_url, _local_path)
    {
        download = _download;
    }

    public override void StartDownLoad(Action callback = null)
    {
        // The base receives null, so the caller's callback runs only from the coroutine after the
        // file has been moved.
        base.StartDownLoad(null);
        UICoroutine.uiCoroutine.StartCoroutine(ExecuteDownload(callback));
    }

    /// <summary>
    /// Issues a full GET request just to read ContentLength. It returns -1 when the request throws.
    /// </summary>
    public override long CheckIsExistObb()
    {
        Debug.Log("[HttpDownloadItem] CheckIsExistObb");
        try
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_cdnURL);
            ServicePointManager.DefaultConnectionLimit = 100;
            request.Method = "GET";
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            if (response != null)
            {
                long contentLength = response.ContentLength;
                Debug.Log("response.ContentLength:" + contentLength);
                response.Close();
                return contentLength;
            }
        }
        catch (Exception e)
        {
            download.ShowCatchInfo(more_language.url_err);
            Debug.Log("[HttpDownloadItem] CheckIsExistObb Exception：" + e);
        }
        return -1;
    }

    public override bool CheckIsFirstDownload()
    {
        // An existing temporary file means an earlier attempt left data that can be resumed.
        if (File.Exists(_tempSaveFilePath))
        {
            return false;
        }
        return true;
    }

    private IEnumerator ExecuteDownload(Action _callback = null)
    {
        HttpWebResponse response = null;
        Stream stream = null;
        FileStream fileStream = null;
        try
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_cdnURL);
            ServicePointManager.DefaultConnectionLimit = 100;
            request.Method = "GET";
            // The timeout is 1000 milliseconds for obtaining the response.
            request.Timeout = 1000;
            if (File.Exists(_tempSaveFilePath))
            {
                //断点续传
                fileStream = File.OpenWrite(_tempSaveFilePath);
                _curLength = fileStream.Length;
                // OpenWrite leaves the position at 0, so seeking _curLength from the current
                // position places new bytes after the existing data.
                fileStream.Seek(_curLength, SeekOrigin.Current);
                request.AddRange((int)_curLength);
                Debug.Log(string.Format("[HttpDownloadItem method ExecuteDownload] goOn download tempSaveFilePath{0} fileStreamLen:{1}", _tempSaveFilePath, _curLength));
            }
            else
            {
                fileStream = new FileStream(_tempSaveFilePath, FileMode.Create, FileAccess.Write);
                _curLength = 0;
                Debuger.Log(string.Format("[HttpDownloadItem method ExecuteDownload] first download tempSaveFilePath{0} ", _tempSaveFilePath));
            }
            response = (HttpWebResponse)request.GetResponse();
            // A 200 reply instead of 206 means the server ignored the range and is sending the
            // whole file. The temporary file is therefore emptied and the download restarts from
            // zero.
            if (_curLength > 0 && response.StatusCode == HttpStatusCode.OK)
            {
                fileStream.SetLength(0);
                fileStream.Seek(0, SeekOrigin.Begin);
                _curLength = 0;
            }
            stream = response.GetResponseStream();
        }
        catch (Exception e)
        {
            if (response != null) response.Close();
            if (fileStream != null) fileStream.Close();
            Debuger.Log(e, ToString());
            download.ShowCatchInfo(more_language.url_err);
            yield break;
        }
        // ContentLength covers only the remaining bytes, so the total adds what is already on
        // disk. For example, 40 MB on disk plus a 60 MB response gives 100 MB.
        _fileLength = response.ContentLength + _curLength;
        Debug.Log(string.Format("[HttpDownloadItem method ExecuteDownload] fileLengthByByte:{0}  Mega:{1}", GetFileLengthByBtes(), GetFileLengthByMega()));
        IsStartDownload = true;
        int lengthOnce = 0;
        // Each loop pass reads at most 262144 bytes and then yields a frame.
        int bufferMaxLength = 262144;
        while (_curLength < _fileLength)
        {
            byte[] buffer = new byte[bufferMaxLength];
            if (stream.CanRead)
            {
                try
                {
                    lengthOnce = stream.Read(buffer, 0, buffer.Length);
                }
                catch (Exception)
                {
                    response.Close();
                    stream.Close();
                    fileStream.Close();
                    download.ShowCatchInfo(more_language.url_err);
                    yield break;
                }
                // A read that returns 0 bytes before the total is reached counts as a failure. The
                // temporary file stays on disk, so the next start resumes from it.
                if (lengthOnce <= 0)
                {
                    response.Close();
                    stream.Close();
                    fileStream.Close();
                    download.ShowCatchInfo(more_language.url_err);
                    yield break;
                }
                _curLength += lengthOnce;
                fileStream.Write(buffer, 0, lengthOnce);
            }
            else
            {
                // An unreadable stream ends the loop early, and the file is still moved and the
                // callback run.
                break;
            }
            yield return null;
        }
        IsStartDownload = false;
        response.Close();
        stream.Close();
        fileStream.Close();
        File.Move(_tempSaveFilePath, _saveFilePath);
        if (_callback != null)
        {
            _callback();
        }
    }

    public override float GetProcess()
    {
        // Returns 0 until the total length is known, and otherwise a ratio clamped to the range 0
        // to 1.
        if (_fileLength > 0)
        {
            return Mathf.Clamp((float)_curLength / (float)_fileLength, 0f, 1f);
        }
        return 0f;
    }

    public override long GetCurrentLength()
    {
        return _curLength;
    }

    public override void Destroy()
    {
    }

    public override long GetFileLengthByBtes()
    {
        Debug.Log(string.Format("[HttpDownloadItem method  GetFileLengthByBtes] filseSizeBytes:{0}", _fileLength));
        return _fileLength;
    }

    public override float GetFileLengthByMega()
    {
        // Converts bytes to megabytes and rounds to two decimals through formatting and parsing.
        // For example, 5,767,168 bytes gives 5.50.
        float mega = float.Parse((_fileLength / 1048576f).ToString("F2"));
        Debug.Log(string.Format("[HttpDownloadItem method  GetFileLengthByMega] filseSizeMega:{0}", mega));
        return mega;
    }

    public override string GetFileName()
    {
        return _fileName;
    }

    public override string GetSavePath()
    {
        return _saveFilePath;
    }
}
