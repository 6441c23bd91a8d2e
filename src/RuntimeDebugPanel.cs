/*
 * Writes every Unity log message to log.txt under the persistent data path for as long as the
 * component exists. Awake subscribes to Application.logMessageReceived, and OnDestroy removes the
 * handler. Each message is appended as "LogType-message" without its stack trace, and the file is
 * opened and closed for every line. OnGUI draws infoString as white text, and LoadFile reads a
 * file back as a list of lines.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// 运行时调试面板
/// </summary>

public class RuntimeDebugPanel : MonoBehaviour {
    Queue<string> infoQueue = new Queue<string>();
    private StringBuilder infoString = new StringBuilder();
    GUIStyle infoS;
    void Awake() {
        Application.logMessageReceived += OnDebugInfo;
        infoS = new GUIStyle();
        infoS.normal.textColor = Color.white;
    }

    void Start () {
        
	}

    void OnDestroy() {
        Application.logMessageReceived -= OnDebugInfo;
    }

    private void OnDebugInfo(string condition, string stackTrace, LogType type) {
        CreateFile(Application.persistentDataPath, "log.txt", string.Format("{0}-{1}", type, condition));
    }

    private void OnGUI() {
        GUILayout.TextArea(infoString.ToString(), infoS);
    }

    /// <summary>
    /// Returns null when the file cannot be opened; otherwise the list holds one entry per line.
    /// </summary>
    ArrayList LoadFile(string path, string name)
    {
        StreamReader sr = null;
        try
        {
            sr = File.OpenText(path + "//" + name);
        }
        catch (System.Exception)
        {
            //path does not exist
            return null;
        }

        string line;
        ArrayList arrlist = new ArrayList();
        while ((line = sr.ReadLine()) != null)
        {
            arrlist.Add(line);
        }
        sr.Close();
        sr.Dispose();
        return arrlist;
    }


    void CreateFile(string path, string name, string info)
    {
        //文件流信息
        StreamWriter sw;
        // CreateText is used for a missing file and AppendText for an existing one, so lines from
        // earlier runs are kept.
        FileInfo t = new FileInfo(path + "//" + name);
        if (!t.Exists)
        {
            //如果此文件不存在则创建
            sw = t.CreateText();
        }
        else
        {
            //如果此文件存在则打开
            sw = t.AppendText();
        }
        //以行的形式写入信息
        sw.WriteLine(info);
        sw.Close();
        sw.Dispose();
    }
}
