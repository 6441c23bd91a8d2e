/*
 * Keeps, per battle event type, a set of callbacks and invokes each one on BroadcastEvent. While
 * any broadcast is running, AddEventListener and RemoveEventListener queue their request as an
 * EventMSg instead of changing the set being iterated. The queue is replayed in order after the
 * outermost broadcast ends, or on Update. A handler that throws is logged and the remaining
 * handlers still run.
 */
using System.Collections.Generic;
using System;

namespace SOLRAZO.Battle
{
    public class SOLRAZOBattleEvenManager
    {
		/// <summary>
		/// Created on the first direct add; the HashSet per type ignores a callback that is added
		/// twice.
		/// </summary>
		Dictionary<SOLRAZOBattleEvent, HashSet<Action<object[]>>> EventTable;

		/// <summary>
		/// Broadcast nesting depth; a nonzero value means a callback set may be mid-iteration.
		/// </summary>
		int isLocked;
		List<EventMSg> extraEvent;

		public SOLRAZOBattleEvenManager()
		{ 
            
		}
		
		public void AddEventListener(SOLRAZOBattleEvent evtType, Action<object[]> act)
		{
			// Deferred because changing a HashSet while BroadcastEvent enumerates it would break
			// the enumeration.
			if(isLocked>0)
			{
				if(extraEvent == null)
				{
					extraEvent = new List<EventMSg>();
				}
				extraEvent.Add(new EventMSg(evtType,act));
				return;
			}
			
			if(EventTable == null)
			{
				EventTable = new Dictionary<SOLRAZOBattleEvent, HashSet<Action<object[]>>>();
			}
			if(!EventTable.ContainsKey(evtType))
			{
				EventTable.Add(evtType,new HashSet<Action<object[]>>());
			}
			if(!EventTable[evtType].Contains(act))
			{
				EventTable[evtType].Add(act);
			}
		}
		
		public void RemoveEventListener(SOLRAZOBattleEvent evtType, Action<object[]> act)
		{
			if(isLocked>0)
			{
				if(extraEvent == null)
				{
					extraEvent = new List<EventMSg>();
				}
				extraEvent.Add(new EventMSg(evtType,act,false));
				return;
			}
			
			if(EventTable == null)
			{
				return;
			}
			
			if(EventTable.ContainsKey(evtType))
			{
				Debuger.Log("-----********************-------> remove event manager type:", evtType.ToString());
				if(EventTable[evtType] != null && EventTable[evtType].Contains(act))
				{
					EventTable[evtType].Remove(act);
				}
			}
		}
		
		public void Update(float deltaTime)
		{
			OutTimeAddListener();
		}
		
		public void OutTimeAddListener()
		{
			// Does nothing at nonzero depth, so a nested broadcast leaves the queue to the outer
			// one. Replay goes through the public methods, which now apply directly; an add
			// followed by a remove of the same callback ends with it removed.
			if(isLocked == 0 && extraEvent != null && extraEvent.Count > 0)
			{
				for (int i = 0; i < extraEvent.Count; i++) {
					if(extraEvent[i].badd)
					{
						AddEventListener(extraEvent[i].evenType , extraEvent[i].act);
					}
					else
					{
						RemoveEventListener(extraEvent[i].evenType , extraEvent[i].act);
					}
				}
				extraEvent.Clear();
			}
		}

		/// <summary>
		/// Broadcasts the event.
		/// </summary>
		/// <param name="evtType">Event type.</param>
		/// <param name="args">Arguments.</param>
		public void BroadcastEvent(SOLRAZOBattleEvent evtType, object[] args)
		{
			isLocked ++;
			if(EventTable != null && EventTable.ContainsKey(evtType))
			{
				foreach (Action<object[]> action in EventTable [evtType]) {
					// Callbacks with a null Target, such as static methods, are skipped and never
					// invoked.
					if (action != null && action.Target != null) {
                        try
                        {
                            action(args);
                        }
                        catch(Exception e)
                        {
                            Debuger.LogError(e.ToString());
                        }
					}
				}
			}
			isLocked --;
			OutTimeAddListener();
		}

		class EventMSg{
			public bool badd;
			public SOLRAZOBattleEvent evenType;
			public Action<object[]> act;
			public EventMSg(SOLRAZOBattleEvent _evenType , Action<object[]> _act , bool _badd = true)
			{
				badd = _badd;
				evenType = _evenType;
				act = _act;
			}
		}
    }
}
