/*
 * A player's view trigger. Any role that enters is passed to the AI's GoIntoView with no camp
 * check here, and every exit passes the object's _objBase to Leave.
 */
using UnityEngine;

public class PlayerVD : MonoBehaviour
{
    public PlayerRole _role;

    void OnTriggerEnter(Collider other)
    {
        BaseData data = other.gameObject.GetComponent<BaseData>();
        RoleBase role = data._objBase as RoleBase;
        if (role != null)
        {
            _role.AI.GoIntoView(role);
        }
    }

    void OnTriggerExit(Collider other)
    {
        BaseData data = other.gameObject.GetComponent<BaseData>();
        _role.AI.Leave(data._objBase);
    }
}
