/*
 * Drives a star-progress bar with three reward chests for one chapter section. SetInfo is the
 * entry point. It sets the slider and reads a threshold-to-state map for the section. It keeps the
 * three lowest thresholds and their states in two parallel arrays. Adjust then lays the chests and
 * their count labels along the bar, and AdjustChest restyles each chest by its state. A click on
 * any chest reaches OnChest, which builds the reward list from config and, depending on the stored
 * state, shows a tip or sends a claim request. Awake must run before SetInfo, since it caches
 * every child and creates the arrays.
 */
using System.Collections.Generic;
using UnityEngine;
using network;

internal class ChestBar : MonoBehaviour
{
    private Transform _chest1;
    private Transform _chest2;
    private Transform _chest3;
    private Transform _star1;
    private Transform _star2;
    private Transform _star3;
    /// <summary>
    /// Count labels found under the Tips children; _star1 to _star3 hold those Tips transforms
    /// themselves.
    /// </summary>
    private UILabel _tips1;
    private UILabel _tips2;
    private UILabel _tips3;
    private UISlider _progress;
    private GameObject _effect1;
    private GameObject _effect2;
    private GameObject _effect3;
    /// <summary>
    /// _chestStar[i] holds the i-th lowest star threshold and _chestState[i] its state: 0 shows
    /// requirement tips, 1 lights the glow and sends a claim request on click, 2 swaps to the Blank
    /// sprite and disables the button.
    /// </summary>
    private int[] _chestStar;
    private int[] _chestState;
    private int _section;

    private void Awake()
    {
        Transform transform = base.transform;
        this._chest1 = transform.Find("Chest1");
        this._chest2 = transform.Find("Chest2");
        this._chest3 = transform.Find("Chest3");
        this._star1 = transform.Find("Tips1");
        this._star2 = transform.Find("Tips2");
        this._star3 = transform.Find("Tips3");
        this._tips1 = this._star1.transform.Find("Count").GetComponent<UILabel>();
        this._tips2 = this._star2.transform.Find("Count").GetComponent<UILabel>();
        this._tips3 = this._star3.transform.Find("Count").GetComponent<UILabel>();
        this._progress = base.gameObject.GetComponent<UISlider>();
        this._effect1 = this._chest1.Find("Effect").gameObject;
        this._effect2 = this._chest2.Find("Effect").gameObject;
        this._effect3 = this._chest3.Find("Effect").gameObject;
        // Looping keeps the glow playing for as long as AdjustChest leaves the effect active in
        // state 1.
        this._effect1.transform.Find("long glow").GetComponent<ParticleSystem>().loop = true;
        this._effect2.transform.Find("long glow").GetComponent<ParticleSystem>().loop = true;
        this._effect3.transform.Find("long glow").GetComponent<ParticleSystem>().loop = true;
        this._effect1.SetActive(false);
        this._effect2.SetActive(false);
        this._effect3.SetActive(false);
        // All three chests share one handler, and OnChest tells them apart by the digit in the
        // object name.
        UIEventListener.Get(this._chest1.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnChest);
        UIEventListener.Get(this._chest2.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnChest);
        UIEventListener.Get(this._chest3.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnChest);
        // Fixed at three slots, one per chest; SetInfo fills them in ascending threshold order.
        this._chestStar = new int[3];
        this._chestState = new int[3];
    }


    public void SetInfo(int section, float value)
    {
        this._progress.value = value;
        this._section = section;
        // Keys are star thresholds and values are chest states; a null result leaves both arrays
        // as they were.
        Dictionary<uint, uint> info = GameData.BATTLE_DATA.GetChapterStarRewardState((uint) this._section);
        if (info != null)
        {
            List<uint> list = new List<uint>();
            foreach (uint item in info.Keys)
            {
                list.Add(item);
            }
            // Sorting ascending makes slot 0 the nearest chest and slot 2 the full-bar chest. The
            // map must hold at least three keys, or list[i] throws.
            list.Sort();
            for (int i = 0; i < 3; i++)
            {
                this._chestStar[i] = (int) list[i];
                this._chestState[i] = (int) info[list[i]];
            }
            // The labels show the threshold itself, for example ×15.
            this._tips1.text = string.Format("×{0}", list[0].ToString());
            this._tips2.text = string.Format("×{0}", list[1].ToString());
            this._tips3.text = string.Format("×{0}", list[2].ToString());
        }
        // Adjust also runs when no info was returned, reusing the previous thresholds and states,
        // but is skipped while no thresholds are known yet (all zero on first use).
        if (this._chestStar[2] > 0)
        {
            this.Adjust();
        }
    }

    /// <summary>
    /// Places each chest at its threshold's share of the bar width. With thresholds 10, 20 and 30,
    /// the chests sit at x = 210, 420 and 630.
    /// </summary>
    private void Adjust()
    {
        float barWidth = 630f;
        float starOffset = 10f;
        base.transform.GetComponent<UISprite>().width = (int) barWidth;
        this._chest1.localPosition = new Vector3(this._chestStar[0] / ((float) this._chestStar[2]) * barWidth, this._chest1.localPosition.y, this._chest1.localPosition.z);
        this._chest2.localPosition = new Vector3(this._chestStar[1] / ((float) this._chestStar[2]) * barWidth, this._chest2.localPosition.y, this._chest2.localPosition.z);
        this._chest3.localPosition = new Vector3(barWidth, this._chest3.localPosition.y, this._chest3.localPosition.z);
        // Each Tips label is centred between the previous chest (or the bar start) and its own
        // chest, then shifted by starOffset. Chests at 210, 420 and 630 give labels at 115, 325
        // and 535.
        this._star1.localPosition = new Vector3((this._chest1.localPosition.x / 2f) + starOffset, this._star1.localPosition.y, this._star1.localPosition.z);
        this._star2.localPosition = new Vector3(((this._chest2.localPosition.x - this._chest1.localPosition.x) / 2f) + this._chest1.localPosition.x + starOffset, this._star2.localPosition.y, this._star2.localPosition.z);
        this._star3.localPosition = new Vector3(((this._chest3.localPosition.x - this._chest2.localPosition.x) / 2f) + this._chest2.localPosition.x + starOffset, this._star3.localPosition.y, this._star3.localPosition.z);
        this.AdjustChest(this._chest1.gameObject, 0);
        this.AdjustChest(this._chest2.gameObject, 1);
        this.AdjustChest(this._chest3.gameObject, 2);
    }

    private void AdjustChest(GameObject go, int index)
    {
        // The button and press-scale stay enabled for states 0 and 1. State 2 freezes the chest
        // and switches to the Blank sprite, for example BlankChest2.
        go.GetComponent<UIButton>().enabled = this._chestState[index] < 2;
        go.GetComponent<UIButtonScale>().enabled = this._chestState[index] < 2;
        go.transform.Find("Icon").GetComponent<UISprite>().spriteName = (this._chestState[index] < 2 ? string.Empty : "Blank") + "Chest" + (index + 1);
        switch (index)
        {
            case 0:
                // Each chest's glow shows only in state 1.
                this._effect1.SetActive(this._chestState[index] == 1);
                break;
            case 1:
                this._effect2.SetActive(this._chestState[index] == 1);
                break;
            case 2:
                this._effect3.SetActive(this._chestState[index] == 1);
                break;
        }
    }
    private void OnChest(GameObject btn)
    {
        // Object names are Chest1 to Chest3. Skipping the five letters of Chest leaves the digit,
        // so Chest2 maps to slot 1.
        int index = int.Parse(btn.name.Substring(5)) - 1;
        // The config key combines section and threshold: section 3 with 15 stars gives 3015.
        int key = this._section * 1000 + this._chestStar[index];
        List<pb_reward_info> _reward_list = new List<pb_reward_info>();

        RewardEntry _reward = GameConfig.instance_chapter_star_rewards[key].rewards;
        foreach (RewardItem r in _reward.reward_items)
        {
            pb_reward_info reward = new pb_reward_info();
            reward.num = (uint)r.item_count;
            // Maps the config type string to the numeric type of pb_reward_info. Only item and
            // hero put an id into content; the other types rely on num alone.
            switch (r.item_type)
            {
                case "item":
                    reward.type = 1;
                    reward.content = (uint)r.item_id;
                    break;
                case "hero":
                    reward.type = 2;
                    reward.content = (uint)r.item_id;
                    break;
                case "gold":
                    reward.type = 3;
                    break;
                case "diamond":
                    reward.type = 4;
                    break;
                case "exp":
                    reward.type = 5;
                    break;
                case "honor":
                    reward.type = 6;
                    break;
                case "player_exp":
                    reward.type = 7;
                    break;
                case "energy":
                    reward.type = 8;
                    break;
                case "vigour":
                    reward.type = 9;
                    break;
                case "diamond_pay":
                    reward.type = 10;
                    break;
                case "Exploit":
                    reward.type = 11;
                    break;
                // Unknown types are logged but still added to the list, with type left at its
                // default.
                default:
                    UnityEngine.Debug.LogError("这物品什么类型：" + r.item_type);
                    break;
            }
            _reward_list.Add(reward);
        }

        // States 0 and 2 only preview the rewards, each with its own caption. State 1 sends
        // chapter and threshold and opens a wait window named after the request. The bar itself
        // changes only when SetInfo is called again.
        switch (this._chestState[index])
        {
            case 0:
                TipsUtils.ShowItemTips(_reward_list, null, null, string.Format("达到{0}星可获得", this._chestStar[index]));
                break;
            case 1:
                //进度奖励
                cs_draw_chapter_rewards_request request = new cs_draw_chapter_rewards_request();
                request.chapter = (uint)this._section;
                request.star = (uint)this._chestStar[index];

                SocketClient.GetInstance().SendProtoMsg(ProtoNameIds.CS_DRAW_CHAPTER_REWARDS_REQUEST, request);
                TipsUtils.ShowWaitWin("cs_draw_chapter_rewards_request");
                break;
            case 2:
                TipsUtils.ShowItemTips(_reward_list, null, null, "已领取");
                break;
        }
    }
}
