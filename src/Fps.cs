/*
 * Measures frame rate as frames counted over at least f_UpdateInterval seconds of real time, and
 * caps the frame rate at 30 in Initial. When a file already exists at fileSavePath, Initial also
 * schedules a timer through TimeManager whose callback overwrites that file with a short text
 * report that includes the latest fps and the graphics memory size.
 */
using System.IO;
using System.Text;
using UnityEngine;

public class Fps:Singleton<Fps>
{
    private string fileSavePath
    {
        get
        {
            return UpdateConfig.gameUpdatePath + "/xinneng.txt";
        }
    }

    private float f_LastInterval;  
    private int i_Frames = 0;  
    private float f_Fps;  
    public float f_UpdateInterval = 0.5f;

    public void Initial()
    {
        Application.targetFrameRate = 30;
        f_LastInterval = Time.realtimeSinceStartup;  
        i_Frames = 0;

        // The report file is written only if it already exists, so creating the file is what turns
        // the report on.
        if(File.Exists(fileSavePath))
        {
            Singleton<TimeManager>.Instance.CreatTimer(30,()=>
            {
                StringBuilder sb = new StringBuilder();
                string cpuCost = string.Empty;
                string memoryCost = string.Empty;

                sb.AppendLine("fps:" + f_Fps.ToString("f2"));
                sb.AppendLine("graphics memory:" + SystemInfo.graphicsMemorySize.ToString());
                sb.AppendLine("memory:" + memoryCost);
                sb.AppendLine("cpu:" + cpuCost);
                File.WriteAllText(fileSavePath, sb.ToString());
            },false,true);
        }
    }

    void OnGUI() 
    {
    }  


    void Update()
    {
        i_Frames++;
        if (Time.realtimeSinceStartup > f_LastInterval + f_UpdateInterval)  
        {
            // Example: 16 frames over 0.52 s gives about 30.8; the counter and the start time then
            // reset for the next window.
            f_Fps = i_Frames / (Time.realtimeSinceStartup - f_LastInterval);  
            i_Frames = 0;  
            f_LastInterval = Time.realtimeSinceStartup;
        }  
    }
}
