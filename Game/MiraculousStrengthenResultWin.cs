/*
 * Result popup for a strengthen attempt. A Result of 0 shows the success panel and 1 shows the
 * failure panel; any other value shows neither. On success the equipment is looked up again in the
 * bag by UUID, so its Strengthen is already the new level. Each attribute is listed with its bonus
 * at that level and with the growth gained over the level below. The Controller setter must run
 * before Start.
 */
using UnityEngine;

public class MiraculousStrengthenResultWin : MonoBehaviour
{
    private MiraculousStrengthenResultController _controller;
    private GameObject _success;
    private GameObject _failure;
    private UILabel _textSuccess;
    private UILabel _textAdd;

    private void Awake()
    {
        Transform content = transform.Find("Background/Content");
        _success = content.Find("Success").gameObject;
        _failure = content.Find("Failure").gameObject;
        _textSuccess = content.Find("Success/TextSuccess").GetComponent<UILabel>();
        _textAdd = content.Find("Success/TextAdd").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("Mask").gameObject).onClick = OnClose;            
    }

    void Start()
    {
        _success.SetActive(_controller.Result == 0);
        _failure.SetActive(_controller.Result == 1);
        if (_controller.Result == 0)
        {
            MiraculousEquip equip = GameData.BAG_DATA.MiraBag.GetItemByUuid(_controller.Uuid);
            // If the UUID is no longer in the bag, the success panel keeps its default text.
            if (equip != null)
            {
                string successString = string.Empty;
                string addString = string.Empty;
                _unit_of_miraculous_strengthen strengthen = GameConfig.miraculous_strengthen[equip.Strengthen];
                float nowRate = GameConfig.miraculous_strengthen[equip.Strengthen].grow;
                // Reads the row one level below the current one. This needs Strengthen to be at
                // least 1, with that lower level present in the table.
                float afterRate = GameConfig.miraculous_strengthen[equip.Strengthen - 1].grow;
                foreach (var attribute in equip.Attributes)
                {
                    string key = StringUtils.ConvertAttributes(attribute.Key);
                    int value = Mathf.RoundToInt(attribute.Value);
                    string add = "[a6e542](+" + Mathf.RoundToInt(value * (strengthen.grow - 1)) + ")[-]\n";
                    successString += "[fff9d5]" + key + " " + value + "[-]" + add;
                    // The same gain is added once per attribute, so the lines match the stats
                    // list. For example, grow 1.3 now against 1.2 before shows +10%.
                    addString += "+" + Mathf.RoundToInt((nowRate - afterRate) * 100) + "%\n";
                }
                _textSuccess.text = successString;
                _textAdd.text = addString;
            }
        }
    }

    void OnClose(GameObject go)
    {
        SoundManager.GetInstance().PlaySound("CSSound/Other/button-click.mp3");
        WindowManager.GetInstance().CloseWindow(GetType().Name);
    }

	public MiraculousStrengthenResultController Controller
	{
	    set { _controller = value; }
	}
}
