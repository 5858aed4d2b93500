/*
 * Holds the settings for one guide step: an optional target path, object and controller, optional
 * text with its position, a delay, two mask flags and a tip type. The guide classes build one of
 * these for each numbered step they add.
 */
using UnityEngine;

public struct GuideData
{
	public string targetURL;
	public GameObject mono;
	public ControllerBase ctrl;
	public string word;
	public int wordPostion;
	public float delay;
	public bool wordMask;
	public bool showMask;
	public int tipType;

	public GuideData(string _targetURL, GameObject _mono, ControllerBase _ctrl, string _word = null, int _wordPostion = 1,
		float _delay = 0, bool _wordMask = true, bool _showMask = true, int _tipType = 1)
	{
		targetURL = _targetURL;
		mono = _mono;
		ctrl = _ctrl;
		word = _word;
		wordPostion = _wordPostion;
		delay = _delay;
		wordMask = _wordMask;
		showMask = _showMask;
		tipType = _tipType;
	}

	/// <summary>
	/// Declared with new, so it hides ValueType.ToString only when called through the GuideData
	/// type. It leaves out ctrl, the masks and tipType, and the output starts with a comma, e.g.
	/// ",word:hi,wordPostion:1,delay:0".
	/// </summary>
	public new string ToString()
	{
		string text = string.Empty;
		if(targetURL != null)
			text = text + ",targetURL:" + targetURL;
		if(mono != null)
			text = text + ",mono:" + mono.name;
		if(word != null)
			text = text + ",word:" + word;
		text = text + ",wordPostion:" + wordPostion;
		text = text + ",delay:" + delay;
		return text;
	}
}
