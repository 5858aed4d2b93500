/*
 * FlutterWord spawns floating battle UI: damage and heal numbers, attribute changes, skill names,
 * free text, a fire effect, role name labels and coin and chest rewards. Each element is wrapped
 * in a fly object and handed to FlyTextManager. A fly object either follows a target's GameView at
 * an offset scaled by its Height, or stays at a fixed world position. Awake loads the font and
 * per-character prefab that the later methods read, so it must run before any Create or Show call.
 * Multi-character text is built by the ShowText coroutine, one character at a time.
 */
using System.Collections;
using UnityEngine;


/// <summary>
/// 飘字管理类.
/// </summary>
public class FlutterWord : MonoBehaviour
{
	/// <summary>
	/// Font loaded in Awake and assigned as the true type font of the labels built in ShowRoleName
	/// and CreateCoinAndExp.
	/// </summary>
	Font _font;
	
	/// <summary>
	/// Prefab instantiated once per character by ShowText; it must have a child named "Text"
	/// carrying a UILabel.
	/// </summary>
	GameObject _flyText;
	
	UIAtlas _battleAtlas;

	void Awake()
	{
		// These loads happen in Awake so the resources are ready before other scripts call the
		// Show and Create methods, which normally happens from Start onward.
		_font = MyResourceManager.GetInstance().GetResource("Windows/Fonts/FZY4JW.TTF") as Font;
		_flyText = MyResourceManager.GetInstance().GetResource("Windows/Unit/FlyText.prefab") as GameObject;
		_battleAtlas = ((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Battle/BattleAtlas.prefab")).GetComponent<UIAtlas>();
	}

	void Start()
	{
		foreach (var cam in Camera.allCameras)
		{
			if (cam.tag == "MainCamera")
			{
				continue;
			}
			if (cam.GetComponent<UICamera>() != null)
			{
			}
		}
	}

	/// <summary>
	/// 显示飘字.
	/// </summary>
	/// <param name="type">减血 加血.</param>
	/// <param name="num">飘字数字.</param>
	public void CreateFlyText(ObjectBase rb, FlyTextPiecer.NumbersType type, int num)
	{
		// A target without a view has nothing to follow, so no text is made.
		if (rb.GameView == null)
		{
			return;
		}
		var par = FlyTextPiecer.GetText(type, num);
		// A null piece from FlyTextPiecer means there is nothing to display for this type and
		// number, and the method exits quietly.
		if (par == null)
		{
			return;
		}
		// Puts the piece on the UI layer, like every other element this class creates.
		par.gameObject.layer = Layers.UI;
		// Attack numbers sit at half the target's height and other types sit at full height; with
		// Height 2 the offset is y = 1 for ATTACK and y = 2 otherwise.
		if (type == FlyTextPiecer.NumbersType.ATTACK)
		{
			FlyTextManager.AddFlyText(new BloodAndAttrFly(par, rb.GameView, new Vector3(0, rb.Height.Value / 2, 0)));
		}
		else
		{
			FlyTextManager.AddFlyText(new BloodAndAttrFly(par, rb.GameView, new Vector3(0, rb.Height.Value, 0)));
		}
	}

	public void CreateAttributeFlyText(ObjectBase rb, string type, int num)
	{
		// Dead or viewless targets get no attribute text, and a change of 0 is skipped because it
		// would only show a zero.
		if (rb.isDead || rb.GameView == null)
		{
			return;
		}
		if (num == 0)
		{
			return;
		}
		var par = FlyTextPiecer.GetAttributeText(type, num);
		if (par == null)
		{
			return;
		}
		par.gameObject.layer = Layers.UI;
		FlyTextManager.AddFlyText(new BloodAndAttrFly(par, rb.GameView, new Vector3(0, rb.Height.Value / 2, 0)));
	}

	public void ShowSkillID(RoleBase rb, int skillId)
	{
		// An empty container under this object is filled character by character by ShowText while
		// LockOnGameObjectFly keeps it above the role; ShowRoleText uses the same setup with
		// arbitrary text.
		var go = NGUITools.AddChild(gameObject);
		StartCoroutine(ShowText(go, GameConfig.skills[skillId].name));
		FlyTextManager.AddFlyText(new LockOnGameObjectFly(go, rb.GameView, new Vector3(0, rb.Height.Value, 0), 5));
	}

	public void ShowRoleText(RoleBase rb, string text)
	{
		var go = NGUITools.AddChild(gameObject);
		StartCoroutine(ShowText(go, text));
		FlyTextManager.AddFlyText(new LockOnGameObjectFly(go, rb.GameView, new Vector3(0, rb.Height.Value, 0), 5));
	}

	public IEnumerator ShowText(GameObject flyText, string name)
	{
		// Each character becomes its own child, spaced 30 units apart and centred on x = 0 by
		// subtracting 15 × (length − 1). For a 3-character name the x positions are −30, 0 and 30,
		// and the characters appear 0.2 s apart.
		for (int i = 0; i < name.Length; i++)
		{
			var text = NGUITools.AddChild(flyText, _flyText);
			text.transform.Find("Text").GetComponent<UILabel>().text = name[i].ToString();
			text.transform.localPosition = new Vector3(i * 30 - 15 * (name.Length - 1), 15, 0);
			yield return new WaitForSeconds(0.2f);
		}
	}

	public void ShowFireEffect(RoleBase rb)
	{
		// The fire prefab is instantiated under this object and tracked at head height, like skill
		// text.
		var go = NGUITools.AddChild(gameObject, (GameObject)MyResourceManager.GetInstance().GetResource("Windows/Unit/PvpFire.prefab"));
		FlyTextManager.AddFlyText(new LockOnGameObjectFly(go, rb.GameView, new Vector3(0, rb.Height.Value, 0), 5));
	}

	public void ShowRoleName(RoleBase rb, string roleName, Color color, Color effectColor)
	{
		// The name label is built in code rather than from a prefab. It is placed at 1.28 ×
		// Height, which puts it above the texts placed at full height, and it is passed −1 where
		// the other followers are passed 5.
		var go = new GameObject();
		go.layer = Layers.UI;
		var labe = go.AddComponent<UILabel>();
		labe.color = color;
		var content = roleName;
		labe.text = content;
		labe.effectColor = effectColor;
		labe.effectStyle = UILabel.Effect.Outline;
		labe.trueTypeFont = _font;
		go.transform.parent = transform;
		FlyTextManager.AddFlyText(new LockOnGameObjectFly(go, rb.GameView, new Vector3(0, rb.Height.Value * 1.28f, 0), -1));
	}
	
	public void CreateCoinAndExp(Vector3 pos, int coin, int exp, int chest)
	{
		// The container groups the icon and label rows so one LockOnPosFly moves them together;
		// the coin row sits at y = 22 and the chest row at y = 0.
		var go = new GameObject();
		go.layer = Layers.UI;
		go.transform.parent = transform;
		var imgGo = NGUITools.AddChild(go);
		var image = imgGo.AddComponent<UISprite>();
		var atlas = ((GameObject)MyResourceManager.GetInstance().GetResource("Windows/Battle/BattleAtlas.prefab")).GetComponent<UIAtlas>();
		image.atlas = atlas;
		image.spriteName = "Gold";
		image.width = 20;
		image.height = 20;
		image.transform.localPosition = new Vector3(-15, 22, 0);

		var coinGo = new GameObject();
		coinGo.layer = Layers.UI;
		var labeGo = coinGo.AddComponent<UILabel>();
		labeGo.color = Color.yellow;
		var content = "+ " + coin.ToString();
		labeGo.text = content;
		labeGo.trueTypeFont = _font;
		coinGo.transform.parent = go.transform;
		// This sets localPosition, as the sprites do, so the label sits beside its icon.
		coinGo.transform.localPosition = new Vector3(5, 22, 0);
		// The chest row is added only for a positive chest count, and its label reads "+ 1"
		// whatever that count is.
		if (chest > 0)
		{
		
		imgGo = NGUITools.AddChild(go);
		image = imgGo.AddComponent<UISprite>();
		image.atlas = atlas;
		image.spriteName = "Chest";
		image.width = 20;
		image.height = 20;
		image.transform.localPosition = new Vector3(-15, 0, 0);

		coinGo = new GameObject();
		coinGo.layer = Layers.UI;
		labeGo = coinGo.AddComponent<UILabel>();
		labeGo.color = Color.yellow;
		content = "+ 1";
		labeGo.text = content;
		labeGo.trueTypeFont = _font;
		coinGo.transform.parent = go.transform;
		coinGo.transform.localPosition = new Vector3(5, 0, 0);
		}
		go.transform.localScale = new Vector3(1, 1, 1);
		// The group is pinned to the world position pos instead of following a role's view.
		FlyTextManager.AddFlyText(new LockOnPosFly(go, pos, 1, new Vector2(0f, 0.1f), 0.06f));

	}
}
