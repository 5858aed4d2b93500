/*
 * Shows a 3-2-1-0 countdown over a loading screen: Awake finds the four count images, and
 * StartCount shows Count3 and starts a periodic timer.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleCountWin : MonoBehaviour {
    
    private List<GameObject> _countObjects;

    private int _idx;

    public void StartCount() {
        transform.Find("Background/Loading").gameObject.SetActive(false);
        _countObjects[3].SetActive(true);
        new PeriodicTimer(1, EnterNextCount, 1, 0, 3, true);
    }

    private void Awake() {
        _countObjects = new List<GameObject>(4);
        for (int i = 0; i < 4; ++i) {
            _countObjects.Add(transform.Find("Background/Count" + i).gameObject);
        }

        _idx = 3;

        if (MyScene.GetInstance().NowBattleScene is SyncPvpBattleScene) {
            transform.Find("Background/Loading/Label").GetComponent<UILabel>().text = "英雄正在热身，请稍候";
        } else if (!(MyScene.GetInstance().NowBattleScene is PvpBattleScene)) {
            transform.Find("Background/Loading/Label").GetComponent<UILabel>().text = "英雄正在热身，请稍候";
        }
    }

    /// <summary>
    /// Each call hides the current image and shows the next lower one. When Count0 is reached, the
    /// next call hides it and stops.
    /// </summary>
    protected void EnterNextCount() {
        _countObjects[_idx].SetActive(false);

        if (_idx == 0) {
            return;
        }

        --_idx;

        _countObjects[_idx].SetActive(true);
    }

}
