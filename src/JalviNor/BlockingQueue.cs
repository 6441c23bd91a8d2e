/*
 * Thread-safe FIFO queue. GetItem blocks until an item arrives or the queue is closed. Once the
 * queue is closed and empty, GetItem returns default(ITEM).
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace JalviNor
{
	public class BlockingQueue<ITEM> {
		private readonly Queue<ITEM> queue = new Queue<ITEM>();
		/// <summary>
		/// Manual reset, so the handle stays signalled while items remain and wakes every waiter.
		/// </summary>
		private readonly EventWaitHandle waitHandle = new EventWaitHandle (false, EventResetMode.ManualReset);
		private readonly object lockObject = new object ();
		private bool closed;

		public void Close() {
			lock (lockObject) {
				closed = true;
				waitHandle.Set ();
			}
		}

		public int Count {
			get {
				// Read outside the lock.
				return queue.Count;
			}
		}

		public void Submit(ITEM item) {
			lock (lockObject) {
				queue.Enqueue (item);
				waitHandle.Set ();
			}
		}


		public ITEM GetItem() {
			while (true) {
				waitHandle.WaitOne ();
				ITEM item = default(ITEM);
				lock (lockObject) {
					bool found = queue.Count > 0;
					if (found)
						item = queue.Dequeue ();
					else if (closed)
						return item;
					// The handle is reset only when the queue is empty, so waiters keep waking
					// while items remain.
					if(queue.Count < 1)
						waitHandle.Reset();
					if (found)
						return item;
				}
			}
		}

		public void Clear() {
			lock (lockObject) {
				queue.Clear ();
				waitHandle.Reset ();
			}
		}

	}

}
