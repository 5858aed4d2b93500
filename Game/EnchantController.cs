/*
 * Opens the enchant window and keeps it current. Init subscribes to hero updates and enchant
 * replies, and Dispose unsubscribes from both. The open level comes from the feature entry "Fumo".
 */
using UnityEngine;

public class EnchantController : ControllerBase {

    private EnchantWin _win;
    public byte[] Mark;

    public EnchantController() {
        _windowPath = new string[] { "Windows/EnchantWin.prefab" };
        _openLevel = FeatureManager.Instance.GetFeatureOpenLevel("Fumo");
    }

    public override int Layer {
        get { return 1; }
    }

    protected override void Init() {
        base.Init();
        _win = _mono_object.AddComponent<EnchantWin>();
        GameData.MY_ROLE_DATA.updateHeroCallback += OnHeroUpdate;
        GameData.MY_ROLE_DATA.EnchantRepleyCallback += EnchantsCallBack;
    }

    public void OnHeroUpdate() {
        // The events can fire before Init creates the window, so a null window is skipped.
        if (_win == null) {
            return;
        }
        _win.UpdateCurrentEquip();
    }

    private void EnchantsCallBack() {
        if (_win == null) {
            return;
        }
        _win.UpdateBagEquipsList();
        // The bag list is refreshed either way; a non-zero "result" entry also shows the "err_msg"
        // bytes decoded as UTF-8.
        if ((uint)GameData.MY_ROLE_DATA.EnchatResult["result"] != 0) {
            TipsUtils.ShowTextTips(StringUtils.toUtf8((byte[])GameData.MY_ROLE_DATA.EnchatResult["err_msg"]));

        }
    }

    public override void Dispose() {
        GameData.MY_ROLE_DATA.updateHeroCallback -= OnHeroUpdate;
        GameData.MY_ROLE_DATA.EnchantRepleyCallback -= EnchantsCallBack;
        base.Dispose();
    }
}
