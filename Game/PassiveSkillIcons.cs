/*
 * Builds passive-skill icons beside a parent widget for one player role and shows a skill's tips
 * while its icon is pressed. The constructor filters the role's skills and clones one icon per
 * skill from the PassiveSkill prefab. Each icon is anchored to the parent, filling downward and
 * starting a new column outward when the parent's height runs out. Clear destroys the icons.
 */
using UnityEngine;
using System.Collections.Generic;
using network;

public class PassiveSkillIcons {

    private const int SIZE = 45;

    private const int EDGE = 3;

    private const int OFFSET = 3;

    public enum Mode {
        LEFT, RIGHT
    }

    protected PlayerRole _role = null;

    public GameObject[] _passiveObjs = null;

    public UISprite[] _cds = null;

    public BattleWinSkill[] _skills;

    public PassiveSkillIcons(GameObject parent, PlayerRole player, Mode mode) {

        _role = player;

        List<int> skillIds = new List<int>();
        List<string> iconNames = new List<string>();

        foreach (int skillId in player.SkillIds) {

            // Keeps skills that are not active and whose id divided by 1000 is not 5402.
            if (! GameConfig.skills[skillId].active && skillId / 1000 != 5402) {
                skillIds.Add(skillId);
                iconNames.Add(GameConfig.skills[skillId].icon);
            }

        }

        int num = skillIds.Count;

        _passiveObjs = new GameObject[num];
        _skills = new BattleWinSkill[num];
        _cds = new UISprite[num];

        UIWidget p = parent.GetComponent<UIWidget>();

        // l and r are the horizontal anchor offsets and t and b the vertical ones; each slot is
        // SIZE square with OFFSET between slots.
        int l = 0, r = 0;

        int t = EDGE * -1;

        int b = p.height - SIZE - EDGE; 

        if (mode == Mode.LEFT) {
            l = EDGE + p.width;
            r = EDGE + SIZE;
        }
        else {
            r = EDGE * -1 - p.width;
            l = EDGE * -1 - SIZE;
        }
        
        GameObject resource = MyResourceManager.GetInstance().GetResource("Windows/Unit/PassiveSkill.prefab") as GameObject;

        for (int i = 0; i < num; i++) {

            // The second argument is the skill's index in the role's full skill list, not in the
            // filtered list.
            _skills[i] = new BattleWinSkill(skillIds[i], player.SkillIds.IndexOf(skillIds[i]));

            _passiveObjs[i] = NGUITools.AddChild(parent, resource);

            // OnPassiveSkillPress parses this number back after the twelve letters of
            // PassiveSkill, giving the slot index.
            _passiveObjs[i].name = "PassiveSkill" + (i + 1);

            UIEventListener.Get(_passiveObjs[i]).onPress = this.OnPassiveSkillPress;

            UISprite icon;

            UISprite search = _passiveObjs[i].GetComponent<UISprite>();

            search.SetAnchor(parent.transform);

            search.leftAnchor.absolute = l;
            search.rightAnchor.absolute = r;
            search.topAnchor.absolute = t;
            search.bottomAnchor.absolute = b;

            // The wrap check runs after the current icon is placed. For a parent 150 high, b goes
            // 102, 54, 6, so a column holds three icons; the next one moves SIZE + OFFSET sideways
            // and back to the top row.
            if (b - 3 - SIZE <= 0) {

                if (mode == Mode.LEFT) {
                    l += SIZE + OFFSET;
                    r += SIZE + OFFSET;
                }
                else {
                    l -= SIZE + OFFSET;
                    r -= SIZE + OFFSET;
                }

                t = EDGE * -1;
                b = p.height - EDGE - SIZE;
                
            }
            else {

                t -= SIZE + OFFSET;
                b -= SIZE + OFFSET;
                
            }

            icon = _passiveObjs[i].transform.Find("Icon").GetComponent<UISprite>();

            IconUtils.SetIcon(icon, iconNames[i]);

            _cds[i] = _passiveObjs[i].transform.Find("CD").GetComponent<UISprite>();
            // Cooldown overlays start hidden.
            _cds[i].gameObject.SetActive(false);

        }
    }

    private void OnPassiveSkillPress(GameObject button, bool press) {

        if (press) {

            int index = int.Parse(button.name.Substring(12)) - 1;

            TipsUtils.ShowEventTips(GameConfig.skills[_skills[index]._skillId].tips, new Vector3(0, -15.5f));

        }
        else {
            
            // Releasing the press hides the tips again.
            TipsUtils.HideEventTips();

        }

    }

    public void Update() {
    }

    public void Clear() {

        // Destroys every icon the constructor created.
        foreach (GameObject obj in this._passiveObjs) {
            GameObject.Destroy(obj);
        }

        _role = null;
        _cds = null;

    }

}
