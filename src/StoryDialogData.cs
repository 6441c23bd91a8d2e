/*
 * Plain data for one story dialogue step: speaker name, text, voice key, delay, whether to hide
 * other windows, and its images or spine figures.
 */
using System.Collections.Generic;


public class StoryDialogData  
{
    public List<ImageData> imageData = new List<ImageData>();
    public string name;
    public string content;
    public string voiceStr;
    public float delay;
    public bool hideOtherWin;
   public class ImageData {
        public string name;
        public UnityEngine.Vector3 position;
        public StoryDialogImgType imgType;
        public float scale;
    }

    //类型 1图  2 spine
    public enum StoryDialogImgType
    {
        IMAGE = 1,
        SPINE = 2,
        NONE = 3
    }
}
