/*
 * Action that, when it starts, asks AudioManager to play the voice named by voiceName after the
 * given delay; it adds no update logic of its own.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using MainCityAI;

namespace MainCityBehaviors
{

    [TaskCategory("MainCity")]
    public class CharVoiceEvent : Action
    {
        [Tooltip("音频名")]
        public SharedString voiceName;
        [Tooltip("播放延迟")]
        public float delay;

        public override void OnStart()
        {
            AudioManager.Instance.PlayVoice(voiceName.Value, delay);
        }
    }
}
