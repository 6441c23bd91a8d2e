/*
 * Abstract base for one file download. The constructor works out the file name, the final save
 * path and a ".temp" path from the URL and the local folder. Subclasses supply progress, sizes,
 * the existence check and the transfer itself, while the base StartDownLoad checks its inputs and
 * creates the target folder.
 */
using System;
using System.IO;
using UnityEngine;


public abstract class DownloadItem
{

    //是否已经开始启动下载;
    public bool IsStartDownload { get; set; }


    protected string _cdnURL;
    protected string _savePath;
    protected string _saveFilePath;
    protected string _tempSaveFilePath;
    protected string _fileName;

    protected long _fileLength;
    protected long _curLength;
    //是不是最初下载文件;
    public abstract bool CheckIsFirstDownload();

    public abstract float GetProcess();

    public abstract long GetCurrentLength();

    public abstract void Destroy();

    public abstract long GetFileLengthByBtes();

    public abstract float GetFileLengthByMega();

    public abstract string GetFileName();

    public abstract string GetSavePath();
    //检查补丁包是否存在;
    public abstract long CheckIsExistObb();
   
    public DownloadItem(string _url, string _local_path)
    {
        _cdnURL = _url;
        _savePath = _local_path;
        IsStartDownload = false;


        // For a URL ending in "main.obb" and the folder "/x/AssetBundle/", the file name is
        // "main.obb", the save path is "/x/AssetBundle/main.obb" and the temp path is
        // "/x/AssetBundle/main.temp".
        string _curExtension = Path.GetExtension(_cdnURL);
        string filePath = Path.GetFileNameWithoutExtension(_cdnURL);
        _fileName = string.Format("{0}{1}", filePath, _curExtension);
        _saveFilePath = _savePath + filePath + _curExtension;
        _tempSaveFilePath = _savePath+filePath + ".temp";
        UnityEngine.Debug.Log(string.Format("[DownloadItem method DownloadItem] cdnURL:{0} savePath:{1} fileName:{2} fileSuffix:{3} saveFilePath:{4}", _cdnURL, _saveFilePath, filePath, _curExtension, _saveFilePath));
    }


    public virtual void StartDownLoad(Action _action = null)
    {
        //判断下载的状况;
        if (string.IsNullOrEmpty(_cdnURL) || string.IsNullOrEmpty(_savePath))
        {
            Debug.LogError(string.Format("[DownloadItem method StartDownLoad] Err CDNURL:{0}  or Err  SavePath:{1}", _cdnURL, _savePath));
            return;
        }
        if (!string.IsNullOrEmpty(_saveFilePath))
        {
            //取得文件路径的目录部分;
            string _dir = Path.GetDirectoryName(_savePath);
            if (!Directory.Exists(_dir))
            {
                Directory.CreateDirectory(_dir);
            }
        }
    }

}
