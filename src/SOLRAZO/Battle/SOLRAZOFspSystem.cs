/*
 * Collects commands into numbered frames and replays them by index: Update sets the current frame
 * and fetches its buffered FrameInfo, SendCMD files commands under the following frame, and
 * GetAllFrame and SetAllFrame move the whole buffer out and back in. For example, after Update(5),
 * SendCMD("a") and SendCMD("b") both land in frame 6.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOFspSystem
    {
        private Dictionary<uint ,  FrameInfo> frameBuffer;
        private uint currentFrameIndex;
        private FrameInfo nextFrame;

        public SOLRAZOFspSystem()
        {
            currentFrameIndex = 0;
            frameBuffer = new Dictionary<uint, FrameInfo>(1024);
        }

        /// <summary>
        /// nextFrame is reused only while it still targets currentFrameIndex + 1; otherwise a new
        /// frame is made, and Dictionary.Add throws if that index is already buffered, for instance
        /// from SetAllFrame.
        /// </summary>
        public void SendCMD(string serverId)
        {
            var targetIndex = currentFrameIndex + 1;
            if(nextFrame == null || nextFrame.i != targetIndex)
            {
                nextFrame = new FrameInfo();
                nextFrame.i = targetIndex;
                nextFrame.k = new List<VKey>();
                frameBuffer.Add(targetIndex , nextFrame);
            }
            var cmd = new VKey();
            cmd.k = serverId;
            nextFrame.k.Add(cmd);
        }

        public FrameInfo Update(uint index)
        {
            currentFrameIndex = index;
            if(frameBuffer.ContainsKey(index))
            {
                return frameBuffer[index];
            }

            return null;
        }

        public FrameInfo[] GetAllFrame()
        {
           return new List<FrameInfo>(frameBuffer.Values).ToArray();
        }

        public void SetAllFrame(FrameInfo[] f)
        {
            if(f == null || f.Length <1)
            {
                return;
            }
            if(frameBuffer == null)
            {
               frameBuffer = new Dictionary<uint , FrameInfo>(1024);
            }
            foreach(var frame in f)
            {
                // Frames already in the buffer win; an incoming frame with the same index is
                // dropped.
                if(!frameBuffer.ContainsKey(frame.i))
                {
                   frameBuffer.Add(frame.i , frame);
                }

            }
        }



        /// <summary>
        /// Returns the last index given to Update, not the number of buffered frames.
        /// </summary>
        public uint GetFramCount()
        {
            return currentFrameIndex;
        }

    }

}
