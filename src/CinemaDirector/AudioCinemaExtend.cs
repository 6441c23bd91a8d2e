/*
 * A cutscene global event that sends one audio command to the shared AudioManager singleton when
 * triggered. The command is chosen by audioType: start background music, play a voice clip, or
 * stop, pause or resume audio. Stop also stops background music, with the same 1f argument that
 * BackGroundStop uses.
 */
using UnityEngine;
using DG.Tweening;

namespace CinemaDirector
{
    [CutsceneItem("Extend Item", "PlayAudio", CutsceneItemGenre.GlobalItem)]
    public class AudioCinemaExtend : CinemaGlobalEvent
    {
        public enum AudioType
        {
            BackGround,
            soundEffect,
            BackGroundStop,
            BackGroundPause,
            BackGroundContinue,
        }

        public string clipName;

        public AudioType audioType;

        /// <summary>
        /// Passed to PlayMusic as its second argument, and only the BackGround case reads it.
        /// </summary>
        public float startTime;

        public override void Trigger()
        {
            switch (audioType)
            {
                case AudioType.BackGround:
                    // A null clip name turns this case into a no-op.
                    if (clipName != null)
                    {
                        SimpleSingleton<AudioManager>.Instance.PlayMusic(clipName, startTime, 0f, true, false, false);
                    }
                    break;
                case AudioType.soundEffect:
                    if (clipName != null)
                    {
                        SimpleSingleton<AudioManager>.Instance.PlayVoice(clipName);
                    }
                    break;
                case AudioType.BackGroundStop:
                    SimpleSingleton<AudioManager>.Instance.StopBackGroundMusic(1f);
                    break;
                case AudioType.BackGroundPause:
                    SimpleSingleton<AudioManager>.Instance.PauseAll();
                    break;
                case AudioType.BackGroundContinue:
                    SimpleSingleton<AudioManager>.Instance.UnPauseAll();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// This runs whatever audioType is, so stopping a cutscene that only played a sound effect
        /// still stops background music.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            SimpleSingleton<AudioManager>.Instance.StopBackGroundMusic(1f);
        }
    }
}
