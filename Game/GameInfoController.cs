/*
 * Opens the game-info window in place of the login window and keeps it alive across scene loads.
 * Init disposes the controller registered as LoginWin, then asks it to dispose its logo, and loads
 * the prefab under this controller's type name. Dispose unloads the prefab under the same key.
 */
using System;
using System.Security.Cryptography;
using static GameEvent;
using UnityEngine;

public class GameInfoController : ControllerBase {
    /// <summary>
    /// Set by the caller before the window opens. Init copies it into the window's Type.
    /// </summary>
    public int GameInfoType;
    private GameInfoWin _mono;

    public GameInfoController() {
        _windowPath = new string[] {
			"Windows/GameInfoWin.prefab",
		};
        _waitType = (int)WinWaitType.NOT_WAIT;
        _vector3 = new Vector3();
    }

    protected override void Init() {
        base.Init();
        ControlerManager.GetControler("LoginWin").Dispose();
        // Without this the window object would be destroyed on the next scene load.
        GameObject.DontDestroyOnLoad(_mono_object);
        _mono = _mono_object.AddComponent<GameInfoWin>();
        _mono.Type = GameInfoType;
        LoginController controller = (LoginController)ControlerManager.GetControler("LoginWin");
        controller.DisposeLogo();
        // Loaded and unloaded under the type name, so each load is paired with the unload in
        // Dispose.
        MyResourceManager.GetInstance().LoadResources("Windows/GameInfoWin.prefab", this.GetType().ToString());
    }
    
    public override void Dispose() {
        
        MyResourceManager.GetInstance().UnloadResources("Windows/GameInfoWin.prefab", this.GetType().ToString());
        base.Dispose();
    }
}
