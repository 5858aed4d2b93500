/*
 * Callback type that takes a single ItemUnit and returns nothing.
 */
using UnityEngine;

public delegate void UnitEvent (ItemUnit item);
//EOF
