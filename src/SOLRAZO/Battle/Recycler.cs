/*
 * Keeps idle objects that implement IRecyclableObject in free lists, one per string that the
 * object returns from GetRecycleType. Push wraps the object in a container and adds it at the
 * front of its type's list. Pop removes from the front, so the last object pushed for a type is
 * the first one handed back. Nodes freed by Pop and DisposeNode go onto a stack, and later Push
 * calls refill them instead of building new containers. Release disposes the pooled and wasted
 * objects and empties every collection.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    public class Recycler
    {
        /// <summary>
        /// Holds list nodes that belong to no free list and have obj cleared, ready for Push to
        /// reuse.
        /// </summary>
        private Stack<LinkedListNode<ObjectContainer>> nodePool;
        //当前池中的对象集
        private Dictionary<string, LinkedList<ObjectContainer>> _mPoolIdleObject;
        /// <summary>
        /// Filled by DisposeNode; its objects are disposed only in Release.
        /// </summary>
        private Queue<IRecyclableObject> wastedObject;
        private int timer;
        private float wastTimer;


        public Recycler()
        {
            nodePool = new Stack<LinkedListNode<ObjectContainer>>();
            _mPoolIdleObject = new Dictionary<string, LinkedList<ObjectContainer>>();
            wastedObject = new Queue<IRecyclableObject>();
        }

        /// <summary>
        /// 释放战时资源
        /// </summary>
        public void Release()
        {
            foreach (var pair in _mPoolIdleObject)
            {
                foreach (var node in pair.Value)
                {
                    if (node.obj != null) node.obj.Dispose();
                }
                pair.Value.Clear();
            }
            _mPoolIdleObject.Clear();
            // Stacked nodes already have obj set to null, so clearing them disposes nothing.
            nodePool.Clear();
            if (wastedObject.Count > 0)
            {
                foreach (var item in wastedObject)
                {
                    item.Dispose();
                }
                wastedObject.Clear();
            }
        }

        private const int maxLife = 9999;

        /// <summary>
        /// 将一个对象放进回收池
        /// </summary>
        public void Push(IRecyclableObject obj)
        {
            string type = obj.GetRecycleType();

            LinkedList<ObjectContainer> _poolList = null;
            if (!_mPoolIdleObject.TryGetValue(type, out _poolList)) _poolList = null;

            if (_poolList == null)
            {
                _poolList = new LinkedList<ObjectContainer>();
                _mPoolIdleObject.Add(type, _poolList);
            }

            //对象池中容器指针大于0的时候
            //从nodePoll取一个可用容器
            //将入池来的对象装入容器
            //将容器插入对应缓存列表
            //没有可用容器时走else方法
            if (nodePool.Count > 0)
            {
                LinkedListNode<ObjectContainer> node = null;
                node = nodePool.Pop();

                if (node != null)
                {
                    if (node.Value == null) node.Value = new ObjectContainer();
                    node.Value.obj = obj;
                    node.Value.timeStamp = timer;
                    // A node popped from nodePool is no longer in any LinkedList, which AddFirst
                    // requires; it may join a different type's list than the one it came from.
                    _poolList.AddFirst(node);
                }
                else
                {
                    ObjectContainer objCont = new ObjectContainer();
                    objCont.obj = obj;
                    objCont.timeStamp = timer;
                    _poolList.AddFirst(objCont);
                }
            }
            else
            {
                ObjectContainer objCont = new ObjectContainer();
                objCont.obj = obj;
                objCont.timeStamp = timer;
                _poolList.AddFirst(objCont);
            }
        }

        /// <summary>
        /// 获取一个回收对象，没有则返回null，需要自己创建一个对象
        /// </summary>
        public IRecyclableObject Pop(string type)
        {
            LinkedList<ObjectContainer> list = null; ;
            // Example: Push(a) and then Push(b), both of type "x", make Pop("x") return b and a
            // second Pop return a; a third Pop returns null.
            if (!_mPoolIdleObject.TryGetValue(type, out list)) return null;

            if (list != null && list.Count > 0)
            {
                LinkedListNode<ObjectContainer> node = list.First;
                list.RemoveFirst();
                IRecyclableObject obj = node.Value.obj;
                // Clearing obj before stacking the node keeps the pooled node from still holding
                // the object handed to the caller.
                node.Value.obj = null;
                nodePool.Push(node);
                return obj;
            }
            return null;
        }

        public int GetObjCount(string type)
        {
            LinkedList<ObjectContainer> list = null; ;
            // A type that was never pushed reports 0, as does a type whose list Pop has emptied.
            if (!_mPoolIdleObject.TryGetValue(type, out list)) return 0;
            return list.Count;
        }

        //将某一容器节点中的对象放入wasted回收队列中，并回收该容器节点
        private void DisposeNode(LinkedListNode<ObjectContainer> node, int count)
        {
            // The object waits in the wasted queue to be disposed in Release, and its node goes
            // back to nodePool just like a node freed by Pop.
            wastedObject.Enqueue(node.Value.obj);
            node.Value.obj = null;
            nodePool.Push(node);
        }

        //容器内装的才是真正的obj
        private class ObjectContainer
        {
            /// <summary>
            /// Set from timer on each Push.
            /// </summary>
            public float timeStamp;
            public IRecyclableObject obj;
        }
    }
}
