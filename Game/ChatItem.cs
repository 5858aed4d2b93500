using UnityEngine;
using System.IO;
using System.Text;
using System.Collections.Generic;

/// <summary>
/// One chat message built from the prefabs it is given: the avatar at the side, a head line of
/// title, name and time (when NameAlone is false the name leads the words instead), then the
/// words wrapped at MaxLineWidth, with the FaceNames tokens drawn as emoticons and SOUND_ICON as
/// a voice button. Right-aligned items put the avatar on the right and push each line to the
/// right edge. Setting text, which callers do last, builds the item.
/// </summary>
public class ChatItem : MonoBehaviour
{
    public enum ChatItemAlign
    {
        Left,
        Right,
    }

    /// <summary>
    /// The words of a voice message, FaceNames[0].
    /// </summary>
    public const string SOUND_ICON = "{00}";

    private const int Space = 4;

    public GameObject LabelPrefab;
    public GameObject FacePrefab;
    public GameObject TitlePrefab;
    public GameObject AvatarPrefab;
    public GameObject SoundPrefab;
    public GameObject NameLabelPrefab;
    public List<string> FaceNames;
    public int MaxLineWidth;
    public ChatItemAlign Align = ChatItemAlign.Left;
    public bool NameAlone = true;

    public string nameAvatar;
    public string title;
    public string nameText;
    public string nameColor;
    public string time;
    public string infoColor;
    public string soundId;

    private string _text;
    private List<GameObject> _pieces = new List<GameObject>();
    private List<List<GameObject>> _lines = new List<List<GameObject>>();
    private int _limitLine = int.MaxValue;
    private int _headHeight;
    private int _lineHeight;
    private int _avatarHeight;
    private int _column;
    private int _fontSize;
    private int _x;
    private StringBuilder _run = new StringBuilder();
    private int _runX;

    public string text
    {
        get { return _text; }
        set
        {
            _text = value;
            Build();
        }
    }

    public int LineCount
    {
        get { return _lines.Count; }
    }

    /// <summary>
    /// Shows only the first LimitLine lines of words.
    /// </summary>
    public int LimitLine
    {
        get { return _limitLine; }
        set
        {
            _limitLine = value;
            for (int i = 0; i < _lines.Count; i++)
            {
                foreach (GameObject go in _lines[i])
                {
                    go.SetActive(i < value);
                }
            }
            SetBackHeight();
        }
    }

    public float BackHeight
    {
        get { return Mathf.Max(_avatarHeight, _headHeight + Mathf.Min(_limitLine, _lines.Count) * _lineHeight) + Space; }
    }

    private void Build()
    {
        foreach (GameObject go in _pieces)
        {
            Destroy(go);
        }
        _pieces.Clear();
        _lines.Clear();
        _lines.Add(new List<GameObject>());
        _fontSize = LabelPrefab.GetComponent<UILabel>().fontSize;
        _lineHeight = Mathf.Max(_fontSize, FacePrefab.GetComponent<UISprite>().height) + Space;

        // Left items have the avatar at x 0 and the words after it; right items have the words
        // from x 0 and the avatar after MaxLineWidth.
        _avatarHeight = 0;
        _column = 0;
        if (AvatarPrefab != null && !string.IsNullOrEmpty(nameAvatar))
        {
            GameObject avatar = AddPiece(AvatarPrefab);
            UISprite icon = avatar.GetComponent<UISprite>();
            IconUtils.SetIcon(icon, nameAvatar, false);
            _avatarHeight = icon.height;
            if (Align == ChatItemAlign.Left)
            {
                _column = icon.width + Space;
            }
            else
            {
                avatar.transform.localPosition = new Vector3(MaxLineWidth + Space, 0f, 0f);
            }
        }

        _x = 0;
        _headHeight = 0;
        List<GameObject> head = NameAlone ? new List<GameObject>() : _lines[0];
        if (NameAlone && TitlePrefab != null && !string.IsNullOrEmpty(title))
        {
            UISprite titleSprite = AddPiece(TitlePrefab).GetComponent<UISprite>();
            titleSprite.spriteName = title;
            AddPicture(head, titleSprite.gameObject, titleSprite.width, 0f);
            _headHeight = titleSprite.height;
        }
        AddLabel(head, NameLabelPrefab, nameColor + nameText + "[-]", 0, 0f);
        if (NameAlone)
        {
            if (!string.IsNullOrEmpty(time))
            {
                AddLabel(head, LabelPrefab, infoColor + time + "[-]", 0, 0f);
            }
            _headHeight = Mathf.Max(_headHeight, _fontSize) + Space;
            EndLine(head);
            _x = 0;
        }

        string words = _text ?? string.Empty;
        for (int i = 0; i < words.Length; )
        {
            string face = FaceAt(words, i);
            if (face == null)
            {
                int width = words[i] < 128 ? _fontSize / 2 : _fontSize;
                if (_x + width > MaxLineWidth && _x > 0)
                {
                    NewLine();
                }
                if (_run.Length == 0)
                {
                    _runX = _x;
                }
                _run.Append(words[i]);
                _x += width;
                i++;
                continue;
            }
            FlushRun();
            GameObject picture;
            if (face == SOUND_ICON)
            {
                picture = AddPiece(SoundPrefab);
                ChatSound sound = picture.AddComponent<ChatSound>();
                sound.SoundId = soundId;
                // A voice this client sent or played before is read from the local copy.
                sound.HasLocal = File.Exists(GameData.CHAT_DATA.CHAT_MESSAGE_DIR_PATH + "/SoundData/" + soundId);
            }
            else
            {
                picture = AddPiece(FacePrefab);
                picture.GetComponent<UISprite>().spriteName = face;
            }
            int pictureWidth = picture.GetComponent<UISprite>().width;
            if (_x + pictureWidth > MaxLineWidth && _x > 0)
            {
                NewLine();
            }
            AddPicture(_lines[_lines.Count - 1], picture, pictureWidth, LineY());
            i += face.Length;
        }
        FlushRun();
        EndLine(_lines[_lines.Count - 1]);
        SetBackHeight();
    }

    private GameObject AddPiece(GameObject prefab)
    {
        GameObject go = NGUITools.AddChild(gameObject, prefab);
        go.SetActive(true);
        _pieces.Add(go);
        return go;
    }

    private string FaceAt(string words, int index)
    {
        foreach (string face in FaceNames)
        {
            if (string.CompareOrdinal(words, index, face, 0, face.Length) == 0)
            {
                return face;
            }
        }
        return null;
    }

    private float LineY()
    {
        return -_headHeight - (_lines.Count - 1) * _lineHeight;
    }

    private void AddLabel(List<GameObject> line, GameObject prefab, string content, int width, float y)
    {
        UILabel label = AddPiece(prefab).GetComponent<UILabel>();
        label.text = content;
        if (width == 0)
        {
            // Colour tags such as [F03705] and [-] take no room; a character wider than 127 is a
            // full square of the font size, any other half of it.
            string plain = System.Text.RegularExpressions.Regex.Replace(content, @"\[([0-9A-Fa-f]{6}|-)\]", string.Empty);
            foreach (char c in plain)
            {
                width += c < 128 ? _fontSize / 2 : _fontSize;
            }
        }
        label.width = width;
        AddPicture(line, label.gameObject, width, y);
    }

    private void AddPicture(List<GameObject> line, GameObject go, int width, float y)
    {
        go.transform.localPosition = new Vector3(_x, y, 0f);
        line.Add(go);
        _x += width + Space;
    }

    private void FlushRun()
    {
        if (_run.Length == 0)
        {
            return;
        }
        int width = _x - _runX;
        _x = _runX;
        AddLabel(_lines[_lines.Count - 1], LabelPrefab, infoColor + _run + "[-]", width, LineY());
        _run.Length = 0;
    }

    private void NewLine()
    {
        FlushRun();
        EndLine(_lines[_lines.Count - 1]);
        _lines.Add(new List<GameObject>());
        _x = 0;
    }

    /// <summary>
    /// Moves a finished line into the words column, to its right edge for right-aligned items.
    /// </summary>
    private void EndLine(List<GameObject> line)
    {
        float shift = _column + (Align == ChatItemAlign.Right ? MaxLineWidth - (_x - Space) : 0);
        foreach (GameObject go in line)
        {
            go.transform.localPosition += new Vector3(shift, 0f, 0f);
        }
    }

    private void SetBackHeight()
    {
        UIWidget back = GetComponent<UIWidget>();
        if (back != null)
        {
            back.height = (int)BackHeight;
        }
    }
}
