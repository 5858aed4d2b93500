/*
 * Tag name strings for matching GameObject tags; the first seven equal Unity's built-in tags.
 */
using UnityEngine;

public static class CameraTags
{
	public  const string UNTAGGED = "Untagged";
	public  const string RESPAWN = "Respawn";
	public  const string FINISH = "Finish";
	public  const string EDITORONLY = "EditorOnly";
	public  const string MAINCAMERA = "MainCamera";
	public  const string PLAYER = "Player";
	public  const string GAMECONTROLLER = "GameController";
    /// <summary>
    /// These two are not built in.
    /// </summary>
    public  const string UISLIDER = "UISlider";
    public  const string CARD_PANNEL = "card_pannel";
}
