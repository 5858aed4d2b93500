/*
 * Failure popup where Return goes to the main scene, Go On reopens difficulty selection, and
 * SetFailText fills the message label.
 */
using UnityEngine;
public class InfiniteFailure : MonoBehaviour
{
    private void Awake()
    {
        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonReturn").gameObject).onClick = OnBack;
        UIEventListener.Get(transform.Find("Background/ButtonBar/ButtonGoOn").gameObject).onClick = OnGoOn;
    }

    private void OnBack(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("InfiniteFailure");
        // The popup removes itself before switching to MainSceneType.SMELTING.
        MyScene.GetInstance().SetScene(new MainScene(MainSceneType.SMELTING));
    }

    private void OnGoOn(GameObject btn)
    {
        WindowManager.GetInstance().RemoveWindow("InfiniteFailure");
        WindowManager.GetInstance().AddWindow("InfiniteDifficultySelect", null);
    }

    public void SetFailText(string text)
    {
        transform.Find("Background/Content/TextLast").GetComponent<UILabel>().text = text;
    }
}
