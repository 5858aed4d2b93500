/*
 * Empty component whose Start and Update do nothing.
 */
using UnityEngine;

public class GuildWin : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }
}
