/*
 * Routes messages by EnumMessageType to registered receivers, and lets responders supply a message
 * to a receiver on request. Receivers and responders sit in per-type lists inside concurrent
 * dictionaries, and each list is locked for every add, remove or read. Senders take an array from
 * the list under its lock and call the receivers outside it, so a receiver that registers or
 * unregisters during Receive does not block on that lock. Registering a receiver with
 * immediatelyRequestMsg asks every responder of that type to answer it at once.
 */
using FENDEVEX.Hosting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace FENDEVEX.Main
{
    public class MessageServiceImp : IMessageService
    {
        /// <summary>
        /// Per-type receiver lists; a list is created on first registration and dropped only by
        /// UnregisterMsg(msgType).
        /// </summary>
        private ConcurrentDictionary<EnumMessageType, List<IMessageReceiver>> _dicAllMsgRecevier = new ConcurrentDictionary<EnumMessageType, List<IMessageReceiver>>();
        private ConcurrentDictionary<EnumMessageType, List<IReqMsgResponser>> _dicAllMsgResponser = new ConcurrentDictionary<EnumMessageType, List<IReqMsgResponser>>();

        void IMessageService.SendMsg(EnumMessageType msgType, object msg, object sender)
        {
            List<IMessageReceiver> list;
            if (_dicAllMsgRecevier.TryGetValue(msgType, out list))
            {
                if (list != null)
                {
                    IMessageReceiver[] receviers;
                    lock (list)
                    {
                        receviers = list.ShallowClone();
                    }

                    foreach (IMessageReceiver r in receviers)
                    {
                        // An exception thrown by one receiver propagates to the sender, and the
                        // receivers after it in the array are not called.
                        r.Receive(msgType, msg, sender);
                    }
                }
            }
        }

        void IMessageService.SendMsg(EnumMessageType msgType, IMessageReceiver msgReceiver, object msg, object sender)
        {
            // A null target falls back to broadcasting; no return follows, but because RegisterMsg
            // never stores null, the filtered loop below then matches nothing.
            if (msgReceiver == null)
            {
                ((IMessageService)this).SendMsg(msgType, msg, sender);
            }


            List<IMessageReceiver> list;
            if (_dicAllMsgRecevier.TryGetValue(msgType, out list))
            {

                if (list != null)
                {
                    IMessageReceiver[] receviers;
                    lock (list)
                    {
                        receviers = list.ShallowClone();
                    }

                    foreach (IMessageReceiver r in receviers)
                    {
                        // object.Equals uses the receiver's own Equals, so any registered receiver
                        // equal to msgReceiver gets the message, once per matching entry.
                        if (object.Equals(msgReceiver, r))
                        {
                            r.Receive(msgType, msg, sender);
                        }
                    }
                }
            }
        }

        void IMessageService.RegisterMsg(EnumMessageType msgType, IMessageReceiver msgReceiver, bool immediatelyRequestMsg)
        {
            if (msgReceiver == null) return;

            List<IMessageReceiver> list;
            if (_dicAllMsgRecevier.TryGetValue(msgType, out list))
            {
                if (list != null)
                {
                    lock (list)
                    {
                        // Add does not check for duplicates, so registering the same receiver
                        // twice delivers each message to it twice.
                        list.Add(msgReceiver);
                    }
                }
            }
            else
            {
                list = new List<IMessageReceiver>();
                list.Add(msgReceiver);

                _dicAllMsgRecevier.TryAdd(msgType, list);
            }

            //如果传递了 立即请求消息的标志，那么立即自动触发 向应答者请求消息
            if (immediatelyRequestMsg)
            {
                List<IReqMsgResponser> responserList;
                // Each responder of the type is given this receiver; nothing happens if no
                // responder is registered for it.
                if (_dicAllMsgResponser.TryGetValue(msgType, out responserList))
                {
                    if (responserList != null)
                    {
                        IReqMsgResponser[] responsers;
                        lock (responserList)
                        {
                            responsers = responserList.ShallowClone();
                        }

                        foreach (IReqMsgResponser responser in responsers)
                        {
                            responser.Response(msgType, msgReceiver);
                        }
                    }
                }
            }
        }

        void IMessageService.UnregisterMsg(EnumMessageType msgType, IMessageReceiver msgReceiver)
        {
            List<IMessageReceiver> list;
            if (_dicAllMsgRecevier.TryGetValue(msgType, out list))
            {
                if (list != null)
                {
                    lock (list)
                    {
                        // List.Remove drops only the first matching entry, so a receiver
                        // registered twice stays registered once.
                        list.Remove(msgReceiver);
                    }
                }
            }
        }

        void IMessageService.UnregisterMsg(EnumMessageType msgType)
        {
            List<IMessageReceiver> list;
            // Removes the whole receiver list for the type; responders for it are kept.
            _dicAllMsgRecevier.TryRemove(msgType, out list);
        }

        void IMessageService.RegisterResponser(EnumMessageType requestedMsgType, IReqMsgResponser msgResponser)
        {
            if (msgResponser == null) return;

            List<IReqMsgResponser> list;
            if (_dicAllMsgResponser.TryGetValue(requestedMsgType, out list))
            {
                if (list != null)
                {
                    lock (list)
                    {
                        // Duplicate responders are kept, so such a responder is asked twice on
                        // each immediate request.
                        list.Add(msgResponser);
                    }
                }
            }
            else
            {
                list = new List<IReqMsgResponser>();
                list.Add(msgResponser);

                _dicAllMsgResponser.TryAdd(requestedMsgType, list);
            }
        }

        void IMessageService.UnregisterResponser(EnumMessageType requestedMsgType, IReqMsgResponser msgResponser)
        {
            List<IReqMsgResponser> list;
            if (_dicAllMsgResponser.TryGetValue(requestedMsgType, out list))
            {
                if (list != null)
                {
                    lock (list)
                    {
                        list.Remove(msgResponser);
                    }
                }
            }
        }

        void IMessageService.UnregisterResponser(EnumMessageType requestedMsgType)
        {
            List<IReqMsgResponser> list;
            // Drops every responder for the type; registered receivers are untouched.
            _dicAllMsgResponser.TryRemove(requestedMsgType, out list);
        }
    }
}
