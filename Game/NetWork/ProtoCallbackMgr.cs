/*
 * Static registry mapping each protocol id to a combined handler; handlers are added and removed
 * per id, and RunCallback invokes them with the parsed message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NetWork
{
    public class ProtoCallbackMgr
    {
        protected static Dictionary<ProtoNameIds, GameEvent.ProtoCallbackEvent> _idToCallback = 
            new Dictionary<ProtoNameIds, GameEvent.ProtoCallbackEvent>();

        private ProtoCallbackMgr()
        {
        }

        /// <summary>
        /// Handlers for one id are combined, so each registered handler runs, in registration
        /// order.
        /// </summary>
        public static void AddCallback(ProtoNameIds protoType, GameEvent.ProtoCallbackEvent e)
        {
            if (_idToCallback.ContainsKey(protoType))
            {
                _idToCallback[protoType] += e;
            }
            else
            {
                _idToCallback[protoType] = e;
            }
        }

        /// <summary>
        /// Removing the last handler leaves the key with a null value, which RunCallback checks.
        /// </summary>
        public static void RemoveCallback(ProtoNameIds protoType, GameEvent.ProtoCallbackEvent e)
        {
            if (_idToCallback.ContainsKey(protoType))
            {
                _idToCallback[protoType] -= e;
            }
        }

        /// <summary>
        /// A throwing handler is logged, and the handlers after it in the chain are skipped for
        /// that message.
        /// </summary>
        public static void RunCallback(ProtoNameIds protoType, object proto)
        {
            try
            {
                if (_idToCallback.ContainsKey(protoType) && _idToCallback[protoType] != null)
                {
                    _idToCallback[protoType](proto);
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        public static void Dispose()
        {
            _idToCallback.Clear();
        }
    }
}
