using UnityEngine;

/// <summary>
/// Detection-range trigger. Leaving it removes the enemy from the AI and drops it as the current
/// target.
/// </summary>
public class MonsterHD : MonoBehaviour
{
    public MonsterRole _role;

    void OnTriggerEnter(Collider other)
    {
    }

    void OnTriggerExit(Collider other)
    {
        // Assumes every collider reaching this trigger carries a BaseData component.
        BaseData data = other.gameObject.GetComponent<BaseData>();
        RoleBase role = data._objBase as RoleBase;

        if (role != null && role.Camp != _role.Camp && role.Camp != CampEnum.neutral)
        {
            Debug.Log("Out");
            _role.AI.Leave(role);
            // The target must be cleared as well, because Leave only updates the target list.
            if (_role.AI._target == role)
                _role.AI._target = null;
        }
    }
}
