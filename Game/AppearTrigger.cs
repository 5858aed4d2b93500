/*
 * Reveals a list of hidden monsters the first time a player role enters this trigger volume. It
 * then destroys its own object, so the reveal runs only once.
 */
using System.Collections.Generic;
using UnityEngine;

public class AppearTrigger : MonoBehaviour {
    public List<HiddenMonster> _monsters = new List<HiddenMonster>();

    private void OnTriggerEnter(Collider other) {
        // Colliders entering without BaseData are ignored.
        BaseData data = other.gameObject.GetComponent<BaseData>();
        if (data != null && data._objBase is PlayerRole) {
            foreach (HiddenMonster item in _monsters) {
                item.ShowSelf();
            }
            Destroy(gameObject);
        }
    }
}
