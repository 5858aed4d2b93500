/*
 * Token object carrying a single settable IsInQueue flag and nothing else.
 */
using System;
using System.Net.Sockets;
using UnityEngine;
using Object = System.Object;


public class AsyncUserToken
{
    public AsyncUserToken()
    {
    }
    //是否已经将SocketArgs放入队列等待
    public bool IsInQueue { get; set; }
}
