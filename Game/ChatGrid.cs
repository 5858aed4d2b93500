using UnityEngine;

/// <summary>
/// Stacks the ChatItem children downward from y = 0, each by its background height, in child
/// order.
/// </summary>
public class ChatGrid : MonoBehaviour
{
    public void Reposition()
    {
        float y = 0f;
        for (int i = 0; i < transform.childCount; i++)
        {
            ChatItem item = transform.GetChild(i).GetComponent<ChatItem>();
            item.transform.localPosition = new Vector3(0f, y, 0f);
            y -= item.BackHeight;
        }
    }
}
