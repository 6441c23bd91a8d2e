/*
 * Takes a skill timer note of the given type from a cache, sends a notification chosen by that
 * type, activates the note and initialises it with 1.
 */
using UnityEngine;

namespace IXMENEX
{
    public static class BattleUtils
    {

        public static SkillTimeCount SpwanSkillTimeNote(int _type = 1)
        {
            SkillTimeCount note = CacheBattleViewElement.GetSpawnSkillTimeNote(_type);
            // Any type other than 1 selects the second notification id.
            int _noteId = _type == 1 ? 191 : 557;
            FacadeManager.Instance.SendNotification(_noteId, note.gameObject);
            // The notification is sent before the object is made active.
            if (!note.gameObject.activeInHierarchy)
            {
                note.gameObject.SetActive(true);
            }
            note.Initial(1);
            return note;
        }
    }
}
