/*
 * Callback type that takes one ShopTavernUinit and returns nothing.
 */
using UnityEngine;

public delegate void ShopTavernDelegate (ShopTavernUinit stu);
//EOF
