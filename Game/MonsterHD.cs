/*
 * Handles an enemy, non-neutral role leaving the monster's HD trigger by telling the AI it left
 * and clearing it if it was the current target; entering the trigger does nothing.
 */
using UnityEngine;

public class MonsterHD : MonoBehaviour
{
    public MonsterRole _role;

    void OnTriggerEnter(Collider other)
    {
    }

    void OnTriggerExit(Collider other)
    {
        BaseData data = other.gameObject.GetComponent<BaseData>();
        // Colliders without BaseData, or whose object is not a RoleBase, yield null and are
        // ignored.
        RoleBase role = data != null ? data._objBase as RoleBase : null;

        if (role != null && role.Camp != _role.Camp && role.Camp != CampEnum.neutral)
        {
            Debug.Log("Out");
            _role.AI.Leave(role);
            if (_role.AI._target == role)
                _role.AI._target = null;
        }
    }
}
