/*
 * Action that asks the current EmojiSystem to show an emoji on a character when the task starts.
 * When no target is set, it uses the tree's own GameObject.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using TooltipAttribute = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using BehaviorDesigner.Runtime;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class CharEmojiEvent : Action
    {
        [Tooltip("要播放表情的角色，留空为本角色")]
        public SharedGameObject targetGameObject;
        [Tooltip("角色的表情高度")]
        public SharedVector3 offset = Vector3.up;
        [Tooltip("表情的ID")]
        public SharedString emojiID;
        public float size = 1;
        public float duration;
        public float delay;

        private EmojiSystem es;
        private GameObject prevGameObject;

        public override void OnStart()
        {
            
            // The EmojiSystem is looked up until one is found and then kept. If there is none, the
            // task starts without showing anything.
            if(es==null)
                es = EmojiSystem.Current;
            if (es == null)
                return;
            var go = GetDefaultGameObject(targetGameObject.Value);
            if (go !=prevGameObject)
            {
                prevGameObject = go;
            }
            // Attaches the emoji to the target's transform at offset, passing size, duration and
            // delay as set on the task.
            es.AddEmoji(go.transform, emojiID.Value,offset.Value,size,duration,delay);
        }
    }
}
