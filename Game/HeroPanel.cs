/*
 * A pop-up list of the player's heroes. Start fills a grid, five per row, with one HeroSelectable
 * per hero, each cloned from the HeroIcon template. Picking a hero hides the panel and passes the
 * hero to selectCallBack; clicking the mask only hides it.
 */
using UnityEngine;

public class HeroPanel : MonoBehaviour
{
    public delegate void HeroSelect(DataRole role);

    private UIGrid _herosGrid;
    private GameObject _herosMask;
    private GameObject _heroIconPref;

    public HeroSelect selectCallBack;

    void Awake()
    {
        _herosGrid = transform.Find("SubPanel/Grid").GetComponent<UIGrid>();
        _herosMask = transform.Find("Mask").gameObject;
        UIEventListener.Get(_herosMask).onClick = CloseHerosPanel;
        _heroIconPref = transform.Find("HeroIcon").gameObject;
    }

    void Start()
    {
        if (GameData.MY_ROLE_DATA.HeroList != null)
        {
            int heroCount = GameData.MY_ROLE_DATA.HeroList.Count;
            // Removes existing children first, so the grid holds only the current hero list.
            _herosGrid.transform.RemoveChildren();
            _herosGrid.maxPerLine = 5;
            for (int i = 0; i < heroCount; ++i)
            {
                HeroSelectable selectable = NGUITools.AddChild(_herosGrid.gameObject, _heroIconPref).AddComponent<HeroSelectable>();
                selectable.SetInfo(GameData.MY_ROLE_DATA.HeroList[i], OnHeroSelected);
            }
            // Lays out the new children now and flags another reposition.
            _herosGrid.Reposition();
            _herosGrid.repositionNow = true;
        }
    }

    private void OnHeroSelected(DataRole role)
    {
        gameObject.SetActive(false);
        // Invoked without a null check, so selectCallBack must be set before a hero is picked.
        selectCallBack(role);
    }

    private void CloseHerosPanel(GameObject go)
    {
        gameObject.SetActive(false);
    }

}
