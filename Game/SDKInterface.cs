/*
 * Passes a method name and arguments to Call on the engine manager's androidJO.
 */
using System;
using UnityEngine;
public class SDKInterface
{
    public static void FreeSend(string name, params System.Object[] param)
    {
        EngineManager.GetInstance().androidJO.Call(name, param);
    }
}
