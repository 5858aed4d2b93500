// Stand-in for the game server's request dispatch (see Server.cs). Each feature's handlers live in
// their own file under Handlers/ (Handlers/XxxHandlers.cs): a static class XxxHandlers with
// `public static void Register()` that calls Handlers.On(...); every such class is registered here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GameServer
{
    public static class Handlers
    {
        private static readonly Dictionary<ProtoNameIds, Action<Session, object>> _handlers = new Dictionary<ProtoNameIds, Action<Session, object>>();
        private static readonly Dictionary<ProtoNameIds, List<Func<Session, object, bool>>> _claims = new Dictionary<ProtoNameIds, List<Func<Session, object, bool>>>();
        private static readonly HashSet<ProtoNameIds> _unhandled = new HashSet<ProtoNameIds>();

        static Handlers()
        {
            foreach (Type t in typeof(Handlers).Assembly.GetTypes())
            {
                MethodInfo register = t.Name.EndsWith("Handlers") ? t.GetMethod("Register", BindingFlags.Public | BindingFlags.Static) : null;
                if (register != null) register.Invoke(null, null);
            }
        }

        /// <summary>Handles request id with a message of class T: Handlers.On(ProtoNameIds.CS_X, (Session s, cs_x req) => ...).</summary>
        public static void On<T>(ProtoNameIds id, Action<Session, T> handler)
        {
            _handlers[id] = (s, msg) => handler(s, (T)msg);
        }

        /// <summary>
        /// A special case of another feature's request: the requests of id that claim answers (and
        /// returns true for) are taken ahead of that id's handler, whichever registers first.
        /// </summary>
        public static void Claim<T>(ProtoNameIds id, Func<Session, T, bool> claim)
        {
            List<Func<Session, object, bool>> claims;
            if (!_claims.TryGetValue(id, out claims)) _claims[id] = claims = new List<Func<Session, object, bool>>();
            claims.Add((s, msg) => claim(s, (T)msg));
        }

        /// <summary>Runs under Server.Lock. Before login only the login requests are taken.</summary>
        public static void Dispatch(Session s, ProtoNameIds id, object msg)
        {
            if (s.Player == null && id != ProtoNameIds.CS_LOGIN && id != ProtoNameIds.CS_LOGIN_RECONNECTION
                && id != ProtoNameIds.CS_COMMON_HEARTBEAT)
            {
                Server.Log(id + " before login: ignored");
                return;
            }
            try
            {
                List<Func<Session, object, bool>> claims;
                if (_claims.TryGetValue(id, out claims) && claims.Exists(c => c(s, msg))) return;
                Action<Session, object> handler;
                if (!_handlers.TryGetValue(id, out handler))
                {
                    if (_unhandled.Add(id)) Server.Log("no handler for " + id + ": ignored, no reply");
                    return;
                }
                handler(s, msg);
            }
            catch (Exception e)
            {
                Server.Log(id + " failed: " + e);
            }
        }
    }
}
