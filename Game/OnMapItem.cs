/*
 * Callback type that receives a map GameObject; UnityEngine supplies the GameObject type.
 */
using UnityEngine;

public delegate void OnMapItem(GameObject map);
