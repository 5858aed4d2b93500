/*
 * Holds SDK_ID, a static mutable integer field initialised to 20.
 */
using UnityEngine;

public class GameDefine {

	public static int SDK_ID = 20; //用于SDK查证
}
