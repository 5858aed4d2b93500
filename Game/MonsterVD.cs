/*
 * A view trigger for a monster. Enemy, non-neutral roles entering are passed to the AI's
 * GoIntoView. On exit, a role is removed from the candidates only if it is hiding.
 */
using System.Collections.Generic;
using UnityEngine;

public class MonsterVD : MonoBehaviour
{
    public MonsterRole _role;

    void OnTriggerEnter(Collider other)
    {
        BaseData data = other.gameObject.GetComponent<BaseData>();
        RoleBase role = data != null ? data._objBase as RoleBase : null;
        if (role != null && role.Camp != _role.Camp && role.Camp != CampEnum.neutral)
        {
            _role.AI.GoIntoView(role);
        }
    }

    void OnTriggerExit(Collider other)
    {
        BaseData data = other.gameObject.GetComponent<BaseData>();
        RoleBase role = data != null ? data._objBase as RoleBase : null;
        // A visible enemy that walks out of this collider stays a candidate. Only hiding roles are
        // removed here, and only if they were tracked.
        if (role != null && _role.AI._targetsInHD.ContainsKey(role.Id) && role.Hiding)
        {
            _role.AI._targetsInHD.Remove(role.Id);
        }
    }
}
