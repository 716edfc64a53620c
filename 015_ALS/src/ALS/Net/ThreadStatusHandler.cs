/*
 * Keeps a table of StreamThread workers keyed by name and guarded by a lock on the dictionary
 * itself. ThreadStarted adds entries and ThreadFinished removes them. Start launches a reclaim
 * loop at below-normal priority that every 200 ms drops entries whose threads are no longer alive,
 * and it waits on the same monitor while the table is empty. A worker registering under a name
 * already present takes over that slot, and a finish only counts for the exact instance that is
 * registered.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;

namespace ALS.Net
{

    //ThreadStatusHandler for managing the thread pool
    //Called by the threads: ThreadStarted, ThreadFinished, ThreadError
    public class ThreadStatusHandler : IThreadStatusHandler
    {
        //A dictionary that holds all the active TCP worker objects with their name as the key.
        Dictionary<string, StreamThread> _Threads = new Dictionary<string, StreamThread>();

        private string _strName;

        public string Name
        {
            get
            {
                if (_strName == null)
                    _strName = "Unnamed handler";
                return _strName;
            }
            set { _strName = value; }
        }

        private bool _ReclaimActive = true;
        private Thread _ReclaimThread;

        public void ThreadStarted(StreamThread t)
        {
            StreamThread oldThread;

            //Lock for thread safety...
            lock (_Threads)
            {
                //Check to see if the thread is already in the list (it shouldn't be)...
                if (_Threads.ContainsKey(t.Name))
                {
                    ALS.IO.Log.Error(Name + "Multiple thread detected: " + t.Name, true);
                    // On a duplicate name the old worker is stopped if it is still running, or
                    // dropped if it is dead. In both cases the new worker overwrites the slot
                    // below.
                    oldThread = _Threads[t.Name];
                    if (oldThread.IsAlive)
                        oldThread.Stop();
                    else
                        _Threads.Remove(t.Name);
                }

                //Add the thread to the list
                _Threads[t.Name] = t;
            }
            // The count is read after the lock is released, so the logged number can already
            // differ from the table.
            ALS.IO.Log.Warning(Name + "( " + t.Name + " ) started, there are " + _Threads.Count + " connections", ALS.IO.Log.Level.Normal, true);
        }

        public void ThreadFinished(StreamThread t)
        {
            lock (_Threads)
            {
                StreamThread current;
                // Matching by reference as well as by name stops a worker whose slot was taken by
                // a later duplicate from removing the newer entry.
                if (_Threads.TryGetValue(t.Name, out current) && current == t)
                {
                    t.ClientDisconnected();
                    //Remove the thread from the list.
                    _Threads.Remove(t.Name);
                }
                else
                {
                    ALS.IO.Log.Error(Name + "The thread not in the list: " + t.Name, true);
                }
            }
            ALS.IO.Log.Warning(Name + "( " + t.Name + " ) finished, still remaining " + _Threads.Count + " connections", ALS.IO.Log.Level.Normal, true);
        }

        public void ThreadError(string s)
        {
            ALS.IO.Log.Error(s, true);
        }

        public void Start()
        {
            _ReclaimThread = new Thread(new ParameterizedThreadStart(Reclaim));
            _ReclaimThread.Name = Name + " reclaim";
            _ReclaimThread.Priority = ThreadPriority.BelowNormal;
            _ReclaimThread.Start(this);
        }

        public void Stop()
        {
        }

        private void Reclaim(Object o)
        {
            var sleepTime = 200; //milliseconds
            while (_ReclaimActive)
            {
                lock (_Threads)
                {
                    if (_Threads.Count == 0)
                    {
                        // Waits without holding the lock, so new connections can register.
                        Monitor.Wait(_Threads, sleepTime);
                        continue;
                    }
                    // Dead names are collected first and removed after the loop, because removing
                    // from a Dictionary while enumerating its values throws.
                    var list = new List<string>();
                    foreach (StreamThread t in _Threads.Values)
                    {
                        if (!t.IsAlive)
                        {
                            list.Add(t.Name);
                        }
                    }
                    foreach (string s in list)
                        _Threads.Remove(s);
                }
                // This sleep happens outside the lock, which gives ThreadStarted and
                // ThreadFinished a window between scans.
                Thread.Sleep(sleepTime);
            }
        }

        public void OnNewThreadStarted()
        {
        }
    }
}
