/*
 * Carries parsed messages from the socket thread to the main thread: constructing an instance
 * queues it under _mutex, and Run later dispatches queued items in arrival order through
 * ProtoCallbackMgr.
 */
using System.Collections.Generic;
using System.Threading;
using NetWork;
using UnityEngine;

public class ProtoToMainThreadCallback
{
    private static List<ProtoToMainThreadCallback> _waitingForRun = new List<ProtoToMainThreadCallback>();
    public static Mutex _mutex = new Mutex();

    public ProtoToMainThreadCallback(ProtoNameIds protoType, object proto)
    {
        _mutex.WaitOne();
        _protoType = protoType;
        _proto = proto;
        _waitingForRun.Add(this);
        _mutex.ReleaseMutex();
    }

    private ProtoNameIds _protoType;
    private object _proto;

    public void RunCallback()
    {
        ProtoCallbackMgr.RunCallback(_protoType, _proto);
    }

    /**
     * 在主线程里调用
     */ 
    public static void Run(int count = 0)
    {
        // The unlocked Count check only skips taking the lock when nothing is queued.
        if (_waitingForRun.Count > 0)
        {
            _mutex.WaitOne();
            // A count of 0, or one above the queue size, means all; five queued and Run(2)
            // dispatches the first two. Handlers run while the mutex is held, so the socket thread
            // waits to enqueue, and an item a handler queues is left for the next Run.
            if (count == 0 || count > _waitingForRun.Count)
            {
                count = _waitingForRun.Count;
            }
            while (count-- > 0)
            {
                _waitingForRun[0].RunCallback();
                _waitingForRun.RemoveAt(0);
            }
            _mutex.ReleaseMutex();
        }
    }
}
