/*
 * Keeps the battle's roles in a list, ticks each in Update, and gives every new role an id from a
 * counter that starts at 1. Lookups, removal and revival go through that id, and removal or
 * clearing calls DestroySelf on the roles.
 */
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    public class SOLRAZORoleManager
    {
        private OneBattle TheBattle;
        private List<SOLRAZORoleBase> roles = new List<SOLRAZORoleBase>();

        public SOLRAZORoleManager(OneBattle thebattle)
        {
            this.TheBattle = thebattle;
        }

        public void Update(float deltaTime)
        {
            if (roles != null)
            {
                for (int i = 0; i < roles.Count; i++)
                {
                    roles[i].Update(deltaTime);
                }
            }

        }

        /// <summary>
        /// Never reset, including by ClearAll, so ids stay unique for the life of this manager.
        /// </summary>
        int onlyIdIndex = 0;
        int GenerateOrderNumber()
        {
            return ++onlyIdIndex;
        }

        public T CreateOneRole<T>() where T : SOLRAZORoleBase, new()
        {
            T role = new T();
            role.Init(GenerateOrderNumber());
            roles.Add(role);
            return role;
        }

        public T GetRoleByOnlyId<T>(int onlyId) where T : SOLRAZORoleBase
        {
            for (int i = 0; i < roles.Count; i++)
            {
                if (roles[i].onlyId == onlyId)
                {
                    // The cast to T throws if the role with this id is of another type; an unknown
                    // id returns null.
                    return (T)roles[i];
                }
            }
            return null;
        }

        //移除角色
        public bool RemoveRolebyOnlyId(int onlyId)
        {
            for (int i = 0; i < roles.Count; i++)
            {
                if (roles[i].onlyId == onlyId)
                {
                    // Only the first role with the id is destroyed and removed; false means
                    // nothing matched.
                    roles[i].DestroySelf();
                    roles.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        public void ReviveRole(SOLRAZORoleBase role)
        {
            // Skips roles whose id is already listed, so reviving twice adds once; the role keeps
            // its old id and Init is not run again.
            if (roles.Find((SOLRAZORoleBase item) => { return role.onlyId == item.onlyId; }) != null)
            {
                return;
            }
            roles.Add(role);
        }

        public void ClearAll()
        {
            for (int i = 0; i < roles.Count; i++)
            {
                roles[i].DestroySelf();
            }
            roles.Clear();
        }
    }
}
