/*
 * Shows floating combat numbers and attribute texts above game objects, and passes other overlay
 * requests (skill id, role text, fire effect, name, coin and experience) straight to the
 * FlutterWord component that Init attaches. The two fly-text methods space out texts for the same
 * object. When several arrive close together, the extra ones go to DelayBloodFlyText or
 * DelayAttributeFlyText, which wait on a Timer until their slot and then draw through the same
 * FlutterWord. Attribute texts also have a per-type cooldown, and repeats inside it are dropped.
 */
using System.Collections.Generic;
using network;
using static GameConfig;
using UnityEngine;

public class FlutterWordController : ControllerBase {
	/// <summary>
	/// Stays null until Init runs, and the two fly-text methods return without drawing while it is
	/// null.
	/// </summary>
	private FlutterWord _fw;
    /// <summary>
    /// Per object Id, the earliest time the next damage number may appear. Each number shown or
    /// queued moves it 0.15 s later.
    /// </summary>
    protected Dictionary<int, float> _lastBloodFlyText = new Dictionary<int, float>();

    /// <summary>
    /// Per object Id and then per attribute type, the time until which a repeat of that same
    /// attribute text is ignored.
    /// </summary>
    protected Dictionary<int, Dictionary<string, float>> _attributeTypeFlyText = new Dictionary<int, Dictionary<string, float>>();
    /// <summary>
    /// Per object Id, the next free display slot for attribute texts of any type, spaced 0.15 s
    /// apart like the damage slots.
    /// </summary>
    protected Dictionary<int, float> _attributeFlyText = new Dictionary<int, float>();

	public FlutterWordController() {
		_waitType = (int) WinWaitType.NOT_WAIT;
		_windowPath = new string[] {
									"Windows/FlutterWord.prefab",
                                    "Windows/Fonts/FZY4JW.TTF",
                                    "Windows/Battle/BattleAtlas.prefab",
		};
	}
	
	protected override void Init() {
		base.Init();
		_mono_object.AddComponent<FlutterWord>();
		_fw = _mono_object.GetComponent<FlutterWord>();

    }

	public void CreateFlyText(ObjectBase rb, FlyTextPiecer.NumbersType type, int dama) {
        if (_fw == null) {
            return;
        }
        if (dama < 0) {
            Debug.LogError("Wrong input for fly text, dama = " + dama + " <= 0");
            return;
        }
        // Treatment numbers skip the spacing. Example for damage: hits at t=10.00, 10.05 and 10.06
        // show at 10.00, 10.15 and 10.30, and the slot ends at 10.45.
        if (type != FlyTextPiecer.NumbersType.TREATMENT) {
            if (_lastBloodFlyText.ContainsKey(rb.Id) && _lastBloodFlyText[rb.Id] > Time.time) {
                // The queued text waits until the current slot, and the slot then moves back by
                // 0.15 s for the next arrival.
                new DelayBloodFlyText(rb, type, dama, _fw, _lastBloodFlyText[rb.Id]);
                _lastBloodFlyText[rb.Id] += 0.15f;
            } else {
                _fw.CreateFlyText(rb, type, dama);
                _lastBloodFlyText[rb.Id] = Time.time + 0.15f;
            }
        } else {
            _fw.CreateFlyText(rb, type, dama);
        }
	}

    public void CreateAttributeFlyText(ObjectBase rb, string type, int num) {
        if (_fw == null) {
            return;
        }
        // The first attribute text for an object creates its per-type map and starts that type's
        // cooldown.
        if (!_attributeTypeFlyText.ContainsKey(rb.Id)) {
            _attributeTypeFlyText[rb.Id] = new Dictionary<string, float>();
            _attributeTypeFlyText[rb.Id][type] = Time.time + SceneConstant.ATTR_FLY_TEXT_CD;
        } else {
            // A type still in cooldown is dropped here and never reaches the spacing step below.
            if (_attributeTypeFlyText[rb.Id].ContainsKey(type) && _attributeTypeFlyText[rb.Id][type] > Time.time) {
                return;
            } else {
                _attributeTypeFlyText[rb.Id][type] = Time.time + SceneConstant.ATTR_FLY_TEXT_CD;
            }
        }

        // Spacing is shared by all attribute types of one object, so two different types sent
        // together show 0.15 s apart.
        if (_attributeFlyText.ContainsKey(rb.Id) && _attributeFlyText[rb.Id] > Time.time) {
            new DelayAttributeFlyText(rb, type, num, _fw, _attributeFlyText[rb.Id]);
            _attributeFlyText[rb.Id] += 0.15f;
        } else {
            _fw.CreateAttributeFlyText(rb, type, num);
            _attributeFlyText[rb.Id] = Time.time + 0.15f;
        }

    }

    /// <summary>
    /// Holds one damage number until its slot time and then draws it through the FlutterWord
    /// captured when it was queued.
    /// </summary>
    public class DelayBloodFlyText {
        private ObjectBase _rb;
        private FlyTextPiecer.NumbersType _type;
        private int _damage;
        private FlutterWord _fw; 
        private float _time;
        public DelayBloodFlyText(ObjectBase rb, FlyTextPiecer.NumbersType type, int damage, FlutterWord fw, float time) {
            _rb = rb;
            _type = type;
            _damage = damage;
            _fw = fw;
            // The delay is the slot time minus the current time, so a slot 0.3 s ahead fires after
            // about 0.3 s.
            new Timer(time - Time.time, this.CreateFlyText, 0, true);
        }
        private void CreateFlyText() {
            _fw.CreateFlyText(_rb, _type, _damage);
        }
    }

    /// <summary>
    /// Same delayed drawing as DelayBloodFlyText, for attribute texts. Here the damage field holds
    /// the attribute amount.
    /// </summary>
    public class DelayAttributeFlyText {
        private ObjectBase _rb;
        private string _type;
        private int _damage;
        private FlutterWord _fw;
        private float _time;
        public DelayAttributeFlyText(ObjectBase rb, string type, int damage, FlutterWord fw, float time) {
            _rb = rb;
            _type = type;
            _damage = damage;
            _fw = fw;
            new Timer(time - Time.time, this.CreateFlyText, 0, true);
        }
        private void CreateFlyText() {
            _fw.CreateAttributeFlyText(_rb, _type, _damage);
        }
    }

    /// <summary>
    /// These pass-through methods do not check _fw, so they expect Init to have run.
    /// </summary>
    public void ShowSkillId(RoleBase rb, int skillId) {
        _fw.ShowSkillID(rb, skillId);
    }

    public void ShowRoleText(RoleBase rb, string text) {
        _fw.ShowRoleText(rb, text);
    }

    public void ShowFireEffect(RoleBase rb) {
        _fw.ShowFireEffect(rb);
    }

    public void ShowRoleName(RoleBase rb, string roleName, Color color, Color effectColor) {
        _fw.ShowRoleName(rb, roleName, color, effectColor);
    }        
    
    public void ShowCoinAndExp(Vector3 pos, int coin, int exp, int chest) {
        _fw.CreateCoinAndExp(pos, coin, exp, chest);
    }

}
