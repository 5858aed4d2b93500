/*
 * A plain command record the AI hands out: a behavior name, an optional target object, a world
 * position and two skill ids that default to 0.
 */
using System;
using UnityEngine;

using T = System.Single;

public class ControllerInput
{
    string behavior;

    public ObjectBase _target;
    public Vector3 _targetPosition;
    public int _skillId;
    public int _skillOnGoing;

    public ControllerInput(string behavior, ObjectBase target, Vector3 targetPosition, int skillId = 0, int skillOnGoing = 0)
    {
        _behavior = behavior;
        _target = target;
        _targetPosition = targetPosition;
        _skillId = skillId;
        _skillOnGoing = skillOnGoing;
    }

    public string _behavior { get { return behavior; } set { behavior = value; } }
}
