using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

// One client a test process, as the game keeps one of everything: booted as Player boots it,
// against the server stand-in on free loopback ports, and driven by the same typed lines.
[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture> { }

public class GameFixture : IDisposable
{
    public static GameServer.Server Server;

    public GameFixture()
    {
        if (Server != null) return;
        UnityEngine.Debug.Enabled = Environment.GetEnvironmentVariable("GAME_LOG") != null;
        // The server stand-in shares this process and its config tables: build them all first, as
        // their lazy getters aren't meant for several threads at once.
        foreach (System.Reflection.PropertyInfo table in typeof(GameConfig).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            table.GetValue(null);
        Server = GameServer.Server.Start(0, 0);
        EngineManager.SettingsPath = Path.Combine(AppContext.BaseDirectory, "Settings");
        EngineManager.DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        BaseConfig.HttpUrl = "http://127.0.0.1:" + Server.HttpPort + "/";
        Program.RegisterScenes();
        Application.LoadLevel("Prestrain");
        Client.WaitFor("LoginWin(Clone)/Main/RecentlyLogin/TextName");
    }

    public void Dispose() { }
}

public static class Client
{
    const float Dt = 1f / 30;

    // Runs frames for about that many seconds of real time (the socket and HTTP work on threads).
    public static void Frames(float seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        do { Host.Frame(Dt); Thread.Sleep(2); } while (clock.Elapsed.TotalSeconds < seconds);
    }

    public static bool Until(Func<bool> done, float seconds = 20)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done())
        {
            if (clock.Elapsed.TotalSeconds > seconds) return false;
            Host.Frame(Dt);
            Thread.Sleep(2);
        }
        return true;
    }

    public static GameObject WaitFor(string path, float seconds = 20)
    {
        Assert.True(Until(() => Program.Find(path) != null, seconds), "never shown: " + path + "\n" + Program.Screen());
        return Program.Find(path);
    }

    public static void Click(string path)
    {
        WaitFor(path, 5);
        Program.Execute("click " + path);
        Frames(0.2f);
    }

    // A tip's text once shown, then the tip closed as a tap on its mask closes it.
    public static string Tips(string path)
    {
        Until(() => Program.Find(path) != null && Label(path) != "", 10);
        string text = Label(path);
        Click(path.Substring(0, path.IndexOf('/')) + "/Mask");
        Until(() => Program.Find(path) == null, 5);
        return text;
    }

    public static void Type(string path, string text)
    {
        WaitFor(path, 5);
        Program.Execute("type " + path + " " + text);
    }

    public static string Screen() { return Program.Screen(); }

    public static string Label(string path) { return WaitFor(path).GetComponent<UILabel>().text; }

    static int _accounts;
    const string Win = "LoginWin(Clone)/";

    public static string NewUser() { return "tester" + (++_accounts); }

    // Back at the login window: from the game, by the settings' log out (SocketClient.Logout).
    public static void ToLogin()
    {
        if (Program.Find("LoginWin(Clone)") == null) SocketClient.Logout(true);
        // The first screen (Main), or after a log out the one ShowMain gives (Select).
        Assert.True(Until(() => Program.Find(Win + "Main/RecentlyLogin/TextName") != null || Program.Find(Win + "Select/RecentlyLogin/TextName") != null, 30), Screen());
    }

    // Logs in with the login window's account panel (logging out first if in the game).
    public static void Login(string user, string password)
    {
        ToLogin();
        Until(() => Program.Find(Win + "LoadMask") == null, 10);
        if (Program.Find(Win + "Login") == null) Click(Win + (Program.Find(Win + "Select") != null ? "Select/ButtonAccountLogin" : "Main/ButtonChange"));
        Type(Win + "Login/UserBar", user);
        Type(Win + "Login/PasswordBar", password);
        Click(Win + "Login/ButtonLogin/Button");
    }

    // A test that takes a new player into the first battle, which turns the joystick on for good
    // (FirstLevelBattleScene): the settings are put back after it, and a veteran left in the city.
    public static void FirstBattle(Action test)
    {
        GameMessage m = EngineManager.GetInstance().Message;
        string rocker = m.GetAttribute("rocker"), beatBack = m.GetAttribute("beatBack");
        try { test(); }
        finally
        {
            m.SetAttribute("rocker", rocker);
            m.SetAttribute("beatBack", beatBack);
            m.Save();
            EnterCity();
        }
    }

    // A player who has played the first battle, logged in and standing in the main city; seed
    // (under the server lock) may set its state before it logs in.
    public static string EnterCity(Action<GameServer.Player> seed = null)
    {
        string user = NewUser();
        lock (GameFixture.Server.Lock)
        {
            GameServer.Player p = GameFixture.Server.NewPlayer(user, "secret", false);
            p.IsNew = false;
            if (seed != null) seed(p);
        }
        Login(user, "secret");
        WaitFor("MainWin(Clone)", 30);
        // The sign-in window the city opens by itself (SignInController.LoginOpen) is closed.
        if (ControlerManager.GetControler("SignInWin").IsOpenedOrOpening()) Click("SignInWin(Clone)/Background/ButtonClose");
        return user;
    }
}
