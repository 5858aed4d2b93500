/*
 * Holds constant resource paths for music and effect clips, as folder/name.mp3 strings of the kind
 * SoundManager's play methods take as their path argument.
 */
using UnityEngine;

public class Sound
{
	/// <summary>
	/// Same path as BOSSMUSIC, so both constants load one and the same clip.
	/// </summary>
	public const string FirstBattle		= "Sound/Role/boss.mp3";

	//场景
	public const string LOGIN			= "CSSound/MainScene.mp3";
	public const string BOSSMUSIC		= "Sound/Role/boss.mp3";
    /// <summary>
    /// A different file from LEVELUP below, which points to hero-lvlup.mp3.
    /// </summary>
    public const string LVLUP           = "CSSound/Other/lvlup.mp3";
    /// <summary>
    /// Same path as LOGIN. SoundManager.LoadAndPlaySound compares paths as strings, so switching
    /// between these two keeps the current track instead of reloading it.
    /// </summary>
    public const string MainScene       = "CSSound/MainScene.mp3";


    //公共音效
    //按钮音效  
    public const string CLICK			= "CSSound/click.mp3";

	//获得金币音效
	public const string COINS			= "CSSound/coins.mp3";

	//获得宝石音效
	public const string GEM	 			= "CSSound/gem.mp3";

	//战斗胜利
	public const string BATTLEWIN 		= "CSSound/battle-win.mp3";

	//战斗失败
	public const string BATTLELOSE 		= "CSSound/battle-lose.mp3";

    public const string EQUIPON = "CSSound/Other/equip-on.mp3";

    public const string TIPSSHOWN = "CSSound/Other/tips-shown.mp3";

    public const string BUTTONCLICK = "CSSound/Other/button-click.mp3";

    public const string TUITUBUTTON = "CSSound/Other/tuitu-button.mp3";

    public const string BATTLEBUTTON = "CSSound/Other/battle-button.mp3";

    public const string CLOSEBUTTON = "CSSound/Other/close-button.mp3";

    public const string ITEMGET = "CSSound/Other/item-get.mp3";

    public const string UPGRADEEFFECT = "CSSound/Other/upgrade-effect.mp3";

    public const string CARDREVOLVE = "CSSound/Other/card-revolve.mp3";

    public const string CHESTOPEN = "CSSound/Other/chest-open.mp3";

    public const string COURSEOFEVOLUTION = "CSSound/Other/course-of-evolution.mp3";

    public const string EVOLUTION = "CSSound/Other/evolution.mp3";

    public const string BUYGOLD = "CSSound/Other/buy-gold.mp3";

    public const string BUYENERGY = "CSSound/Other/buy-energy.mp3";

    public const string BUYDIAMOND = "CSSound/Other/buy-diamond.mp3";

    public const string STRENGTHENSUCCESSEND = "CSSound/Other/strengthen-success-end.mp3";

    public const string STRENGTHENFAILEND = "CSSound/Other/strengthen-fail-end.mp3";

    /// <summary>
    /// These two paths use capitalized file names unlike the rest. On case-sensitive file systems
    /// the path must match the asset's name exactly.
    /// </summary>
    public const string REINFORCING_SUCCESS = "CSSound/Other/Reinforcing-succeed.mp3";

    public const string REINFORCING_FAIL = "CSSound/Other/Reinforcing-failure.mp3";

    public const string WINDOWSCLOSE = "CSSound/Other/window-close.mp3";

    public const string LEVELUP = "CSSound/Other/hero-lvlup.mp3";
    
    public const string RATING = "CSSound/Other/Rating.mp3";

    public const string GIVEHEART = "CSSound/Other/give-heart.mp3";

    public const string ICONIN = "CSSound/Other/icon-in.mp3";

    public const string EATEXP = "CSSound/Other/eat-exp.mp3";

    public const string RAISEEXP = "CSSound/Other/raise-exp.mp3";

    /// <summary>
    /// Lives under Sound/Role with the boss music, not under CSSound like most effects.
    /// </summary>
    public const string RUN = "Sound/Role/run.mp3";

    /// <summary>
    /// A different file from KILL2_FIRSTBLOOD, which lives under Sound/kill.
    /// </summary>
    public const string FIRSTBLOOD = "CSSound/Other/firstblood.mp3";

    /// <summary>
    /// The kill clips form two groups, marked only by the KILL1_ and KILL2_ prefixes. This class
    /// holds no ordering or selection logic for them.
    /// </summary>
    public const string KILL1_DOUBLEKILL = "Sound/kill/double-kill.mp3";
    public const string KILL1_TRIPLEKILL = "Sound/kill/triple-kill.mp3";
    public const string KILL1_ULTRAKILL = "Sound/kill/ultra-kill.mp3";
    public const string KILL1_RAMPAGE = "Sound/kill/rampage.mp3";

    public const string KILL2_FIRSTBLOOD = "Sound/kill/first-blood.mp3";
    public const string KILL2_KILLINGSPREE = "Sound/kill/killing-spree.mp3";
    public const string KILL2_DOMINATING = "Sound/kill/dominating.mp3";
    public const string KILL2_MEGAKILL = "Sound/kill/mega-kill.mp3";
    public const string KILL2_UNSTOPPABLE = "Sound/kill/unstoppable.mp3";
    public const string KILL2_WICKEDSICK = "Sound/kill/wicked-sick.mp3";
    public const string KILL2_MONSTERKILL = "Sound/kill/monster-kill.mp3";
    public const string KILL2_GODLIKE = "Sound/kill/god-like.mp3";
    public const string KILL2_HOLYSHIT = "Sound/kill/holy-shit.mp3";

}
