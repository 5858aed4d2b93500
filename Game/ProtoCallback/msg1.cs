/*
 * Message handler whose Run ignores the object it is given.
 */
using UnityEngine;
using network;

namespace ProtoCallback
{
        public class msg1
        {
            public static void Run(object proto)
            {
            }
        }

}
