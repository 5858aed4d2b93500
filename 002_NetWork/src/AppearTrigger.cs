using System.Collections.Generic;
using UnityEngine;

public class AppearTrigger : MonoBehaviour {
    public List<HiddenMonster> _monsters = new List<HiddenMonster>();

    private void OnTriggerEnter(Collider other) {
        // Assumes every collider entering carries BaseData; anything without it throws here.
        BaseData data = other.gameObject.GetComponent<BaseData>();
        if (data._objBase is PlayerRole) {
            foreach (HiddenMonster item in _monsters) {
                item.ShowSelf();
            }
            // Destroyed after the first player entry, so the hidden monsters are shown only once.
            Destroy(gameObject);
        }
    }
}
