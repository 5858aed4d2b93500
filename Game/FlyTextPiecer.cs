/*
 * Slices two sprite sheets into glyph rectangles and pastes them onto blank power-of-two textures
 * to build floating damage, heal, status and attribute numbers, each shown by its own particle
 * system. Initialize must run once before any other call: it instantiates the Numbers prefab,
 * fills every static table from its two materials' textures, then builds the blank templates using
 * the _plus piece's format. GetText and GetAttributeText then compose a texture from those tables
 * through PieceUpNumber or PieceUpAttributeNumber and CreateTexture, apply it, and attach it to a
 * fresh particle prefab through a material clone. All state is static and shared by every caller.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Builds damage and attribute number textures by copying glyph cells out of two 256×256 sprite
/// sheets.
/// </summary>
public class FlyTextPiecer
{
    /// <summary>
    /// 2 to the power 5 is MIN_WIDTH, so subtracting this from a log2 exponent gives the template
    /// index.
    /// </summary>
    private const int MIN_WIDTH_EX = 5;
    private const int MIN_WIDTH = 32;

    /// <summary>
    /// Digit pieces 0 to 9, filled only for CRIT, MON, HEAL and HERO.
    /// </summary>
    protected static Dictionary<NumbersType, Dictionary<int, OnePiece>> _numbers;

	protected static OnePiece _crit, _plus, _minus;
    /// <summary>
    /// Holds DODGE, IMMUNEALL, IMMUNENORMAL and IMMUNESKILL, which PieceUpNumber draws as one label
    /// with no digits.
    /// </summary>
    protected static Dictionary<NumbersType, OnePiece> _specialTextures;

    /// <summary>
    /// Ten keys taken from the two string arrays in InitializeNumbers2, each a label cut from the
    /// second sheet.
    /// </summary>
    protected static Dictionary<string, OnePiece> _attributeTypes;
    protected static OnePiece[] _attributeNumbers;
    protected static OnePiece _attrPlus, _attrMinus;

    /// <summary>
    /// Index 0 to 4 holds squares of 32 to 512 pixels; these are only cloned, never drawn on
    /// directly.
    /// </summary>
    protected static Texture2D[] _formalEmptyTextures;

	/// <summary>
	/// The first material of the Numbers prefab; GetText and GetAttributeText each clone it for
	/// every text.
	/// </summary>
	protected static Material _mat;

    /// <summary>
    /// HURT, HURT_TO_YOU and TREATMENT share values with HERO, MON and HEAL, so they pick the same
    /// pieces and prefabs.
    /// </summary>
    public enum NumbersType
    {
        CRIT,
        MON,
        HERO,
        HEAL,
        DODGE,
        IMMUNEALL,
        IMMUNENORMAL,
        IMMUNESKILL,
        ATTACK,
        HURT = HERO,
        HURT_TO_YOU = MON,
        TREATMENT = HEAL,
    }

    /// <summary>
    /// The prefab copy exists only long enough to read its materials; it is destroyed once both
    /// sheets are sliced.
    /// </summary>
    public static void Initialize()
    {
        GameObject preGo = Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/Numbers.prefab")) as GameObject;
        InitializeNumbers1(preGo.renderer);
        InitializeNumbers2(preGo.renderer);
        Object.Destroy(preGo);

        int i;
        Color empty = new Color(0, 0, 0, 0);
        Color[] emptyColor = new Color[MIN_WIDTH];
        for (i = 0; i < MIN_WIDTH; i++)
            emptyColor[i] = empty;

        // Blank square templates of 32, 64, 128, 256 and 512 pixels; CreateTexture clones the smallest
        // one that fits.
        _formalEmptyTextures = new Texture2D[5];
        for (i = 0; i < 5; i++)
        {
            // Doubles per step: 32, 64, 128, 256, 512.
            int count = MIN_WIDTH << i;
            // Uses _plus's texture format, so InitializeNumbers1 has to run first.
            _formalEmptyTextures[i] = new Texture2D(count, count, _plus._tex.format, false);
            for (int j = 0; j < count; j++)
            {
                for (int k = 0; k < count; k++)
                {
                    // The templates are not applied here; GetText and GetAttributeText call Apply
                    // on each clone after drawing.
                    _formalEmptyTextures[i].SetPixel(j, k, empty);
                }
            }
        }
    }

    private static void InitializeNumbers1(Renderer renderer)
    {
        _mat = renderer.materials[0];
        Texture2D texture = _mat.mainTexture as Texture2D;
        // A missing texture only logs, and the slicing below still runs.
        if (texture == null)
        {
            Debug.LogError("缺失材质球 Effect/mat/Numbers.mat");
        }

        var piceSize = new Dictionary<NumbersType, int[]>();
        //                      像素宽  像素高 
        piceSize[NumbersType.CRIT] = new int[] { 40, 40 };
        piceSize[NumbersType.MON] = new int[] { 28, 28 };
        piceSize[NumbersType.HERO] = new int[] { 28, 28 };
        piceSize[NumbersType.HEAL] = new int[] { 28, 28 };

        _numbers = new Dictionary<NumbersType, Dictionary<int, OnePiece>>();
        int i, count;

        int xStart = 0;
        int yStart = 0;
        // Keys 0 to 4 come from the first row and 5 to 9 from the second, so after both rows
        // yStart is 80.
        _numbers[NumbersType.CRIT] = new Dictionary<int, OnePiece>();
        for (int y = 0; y < 2; y++)
        {
            // Crit digits sit in two rows of five 40-pixel cells; 7 pixels of padding are trimmed
            // from each glyph's width.
            for (i = y * 5, count = y * 5 + 5; i < count; i++)
            {
                // The stored width is 33, and PieceUpNumber advances by that width, so the trimmed
                // padding never shows between digits.
                _numbers[NumbersType.CRIT][i] = new OnePiece(texture,
                    xStart, yStart,
                    piceSize[NumbersType.CRIT][0] - 7,
                    piceSize[NumbersType.CRIT][1]);

                xStart += piceSize[NumbersType.CRIT][0];
            }
            xStart = 0;
            yStart += piceSize[NumbersType.CRIT][1];
        }

        // This order fixes the sheet layout: on a 256-wide sheet MON fills nine cells at y=80 and
        // wraps its digit 9 to y=108; HEAL continues there from x=28 and wraps at its digit 8;
        // HERO starts at x=56 of y=136 and wraps at its digit 7.
        NumbersType[] types = new NumbersType[] { NumbersType.MON, NumbersType.HEAL, NumbersType.HERO };
        for (int x = 0; x < types.Length; x++)
        {
            NumbersType type = types[x];
            _numbers[type] = new Dictionary<int, OnePiece>();
            for (i = 0, count = 10; i < count; i++)
            {
                // Wraps to the next row when the cell would pass the sheet width; MON, HEAL and
                // HERO digits follow on from the crit rows.
                if (xStart + piceSize[type][0] > texture.width)
                {
                    xStart = 0;
                    yStart += piceSize[type][1];
                }
                _numbers[type][i] = new OnePiece(texture,
                    xStart, yStart,
                    piceSize[type][0] - 5,
                    piceSize[type][1]);

                xStart += piceSize[type][0];
            }
        }
        // The special labels start on a fresh row below the last digit row.
        xStart = 0;
        // On a 256-wide sheet this puts the immune labels at y=192 and the next row at y=220,
        // where crit, dodge, immune-all, plus and minus sit at x 0, 50, 100, 150 and 173.
        yStart += piceSize[NumbersType.HERO][1];

        _specialTextures = new Dictionary<NumbersType, OnePiece>();

        _specialTextures[NumbersType.IMMUNESKILL] = new OnePiece(texture,
            xStart, yStart, 100, 28);
        xStart += _specialTextures[NumbersType.IMMUNESKILL]._width;

        _specialTextures[NumbersType.IMMUNENORMAL] = new OnePiece(texture,
            xStart, yStart, 100, 28);
        xStart += _specialTextures[NumbersType.IMMUNENORMAL]._width;

        xStart = 0;
        yStart += _specialTextures[NumbersType.IMMUNENORMAL]._height;

        _crit = new OnePiece(texture,
            xStart, yStart, 50, 28);
        xStart += _crit._width;

        _specialTextures[NumbersType.DODGE] = new OnePiece(texture,
            xStart, yStart, 50, 28);
        xStart += _specialTextures[NumbersType.DODGE]._width;

        _specialTextures[NumbersType.IMMUNEALL] = new OnePiece(texture,
            xStart, yStart, 50, 28);
        xStart += _specialTextures[NumbersType.IMMUNEALL]._width;

        _plus = new OnePiece(texture, xStart, yStart, 23, 23);
        xStart += _plus._width;

        _minus = new OnePiece(texture,
            xStart, yStart, 23, 12);
        xStart += _minus._width;
    }
    private static void InitializeNumbers2(Renderer renderer)
    {
        // The second material's sheet holds the attribute glyphs, and it is only ever read through
        // OnePiece.
        Texture2D texture = renderer.materials[1].mainTexture as Texture2D;
        if (texture == null)
        {
            Debug.LogError("缺失材质球 Effect/mat/Numbers2.mat");
        }

        int xStart = 0;
        int yStart = 0;
        int[] piceSize = new int[] { 25, 25 };

        _attributeNumbers = new OnePiece[10];
        // Ten 25-pixel cells end at 250, so the digits fill one row at y=0 and never wrap; plus
        // and minus then sit at y=25.
        for (int i = 0; i < 10; i++)
        {
            // The 256 here is the assumed sheet width, the same as OnePiece's y flip.
            if (xStart + piceSize[0] > 256)
            {
                xStart = 0;
                yStart += piceSize[1];
            }
            _attributeNumbers[i] = new OnePiece(texture,
                xStart, yStart,
                piceSize[0] - 5,
                piceSize[1]);

            xStart += piceSize[0];
        }

        xStart = 0;
        yStart += piceSize[1];

        int[] plus_minusSize = new int[] { 20, 20 };
        _attrPlus = new OnePiece(texture, xStart, yStart, plus_minusSize[0], plus_minusSize[1]);
        xStart += plus_minusSize[0];

        _attrMinus = new OnePiece(texture, xStart, yStart, plus_minusSize[0], plus_minusSize[1]);

        xStart = 0;
        yStart += plus_minusSize[1];

        // att mad hp 数值大小补丁
        const int att_mad_hp_width = 30;
        // attspeed 数值大小补丁
        const int attspeed_width = 59;
        // x% 数值大小补丁
        const int ratio_width = 86;

        string[] att_mad_hp = new string[] { "att", "arm", "ma","md", "hp_max", "dod", "att_speed", "speed" };
        string[] ratio = new string[]{"da", "dar" };

        _attributeTypes = new Dictionary<string, OnePiece>();

        // Four 59-pixel cells fit in 256, so att, arm, ma and md sit at y=45, and hp_max, dod,
        // att_speed and speed at y=75, ending at x=236.
        foreach (var key in att_mad_hp)
        {
            // The wrap check uses the 59-pixel cell width; att_mad_hp_width is the row height
            // despite its name.
            if (xStart + attspeed_width > 256)
            {
                xStart = 0;
                yStart += att_mad_hp_width;
            }
            _attributeTypes[key] = new OnePiece(texture,
                xStart, yStart,
                attspeed_width,
                att_mad_hp_width);

            xStart += attspeed_width;
        }

        // At x=236 an 86-pixel cell does not fit, so da wraps to y=105 at x=0 and dar follows at
        // x=86.
        foreach (var key in ratio)
        {
            if (xStart + ratio_width > 256)
            {
                xStart = 0;
                yStart += att_mad_hp_width;
            }
            _attributeTypes[key] = new OnePiece(texture,
                xStart, yStart,
                ratio_width,
                att_mad_hp_width);

            xStart += ratio_width;
        }
    }

    /// <summary>
    /// Picks the power-of-two template that fits the width: width 100 gives floor(log2 99)+1 = 7,
    /// which is template 2 at 128 pixels. Widths of 16 or less, or over 512, fall outside the five
    /// templates.
    /// </summary>
    public static Texture2D CreateTexture(int width, int height, out int x, out int y)
    {
        // Width 32 gives floor(log2 31)+1 = 5, so it maps to template 0 of 32 pixels, and width 33
        // gives 6, which maps to template 1 of 64 pixels.
        int exponent = (int)(System.Math.Log(width - 1) / System.Math.Log(2) + 1);
        // Instantiate copies the template, so drawing on the result leaves the shared blank square
        // empty.
        Texture2D tex = Object.Instantiate(_formalEmptyTextures[exponent - MIN_WIDTH_EX]);
        // Centers the content horizontally, for example width 100 in a 128 template gives x=14.
        x = (tex.width - width) / 2;
        // Vertical centering always uses a height of 32, whatever the requested height is.
        y = (tex.height - MIN_WIDTH) / 2;
        return tex;
    }

    protected static Texture2D PieceUpNumber(int num, NumbersType type)
    {
        Texture2D tex;
        int i, numWidth, width;
        int oneHigh, posX, posY;

        if (type == NumbersType.CRIT)
            oneHigh = 64;
        else
            oneHigh = MIN_WIDTH;

        OnePiece tempTexture;
        // Special types ignore num and return the label alone.
        if (_specialTextures.ContainsKey(type))
        {
            tempTexture = _specialTextures[type];
            width = tempTexture._width;
            tex = CreateTexture(width, oneHigh, out posX, out posY);
            tex.SetPixels(posX, posY, tempTexture._width, tempTexture._height, tempTexture.GetPixels());
            return tex;
        }

        // Splits the number into its decimal digits, most significant first, for example 305 gives
        // [3,0,5]; this assumes num is not negative.
        int numberCount = (num == 0 ? 1 : (int)System.Math.Log10(num) + 1);
        int[] numbers = new int[numberCount];
        for (i = numberCount; i > 0; )
        {
            i--;
            numbers[i] = num % 10;
            num = (num - numbers[i]) / 10;
        }
        // All digits of one type share a width, so digit 0 gives the advance. For a HEAL of 305
        // the width is 3×23+23=92, which picks the 128 template with x=18 and y=48. The plus goes
        // at x=18 and the digits at 41, 64 and 87.
        numWidth = _numbers[type][0]._width;
        width = numWidth * numberCount;

        if (type == NumbersType.CRIT)
        {
            tempTexture = _crit;
            width += tempTexture._width;
            tex = CreateTexture(width, oneHigh, out posX, out posY);
            // The crit label is raised 7 pixels within its row.
            tex.SetPixels(posX, posY + 7, tempTexture._width, tempTexture._height, tempTexture.GetPixels());
            posX += tempTexture._width;
        }
        else if (type == NumbersType.HEAL)
        {
            tempTexture = _plus;
            width += tempTexture._width;
            tex = CreateTexture(width, oneHigh, out posX, out posY);
            tex.SetPixels(posX, posY, tempTexture._width, tempTexture._height, tempTexture.GetPixels());
            posX += tempTexture._width;
        }
        else
        {
            tex = CreateTexture(width, oneHigh, out posX, out posY);
        }

        for (i = 0; i < numberCount; i++)
        {
            tempTexture = _numbers[type][numbers[i]];
            tex.SetPixels(posX, posY, tempTexture._width, tempTexture._height, tempTexture.GetPixels());
            posX += numWidth;
        }

        return tex;
    }

    public static ParticleSystem GetText(NumbersType type, int num)
    {
        // SetPixels only changes the CPU copy, and Apply uploads it before the texture is shown.
        Texture2D tex = PieceUpNumber(num, type);
        tex.Apply();
        GameObject go = null;
        float startSize = 0;
        // The prefab and size factor follow the type; for example a 128-wide MON texture gets
        // 0.003×128 = 0.384, and a 256-wide CRIT one gets 0.0045×256 = 1.152.
        switch (type)
        {
            case NumbersType.MON:
                go = Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/MonsterDamage.prefab")) as GameObject;
                // Particle size scales with texture width, so longer numbers are drawn larger.
                startSize = 0.003f * tex.width;
                break;
            case NumbersType.HERO:
                go = Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/HeroDamage.prefab")) as GameObject;
                startSize = 0.003f * tex.width;
                break;
            case NumbersType.CRIT:
                go = Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/CriticalDamage.prefab")) as GameObject;
                startSize = 0.0045f * tex.width;
                break;
            case NumbersType.HEAL:
                go = Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/Heal.prefab")) as GameObject;
                startSize = 0.0045f * tex.width;
                break;
            case NumbersType.DODGE:
            case NumbersType.IMMUNEALL:
            case NumbersType.IMMUNENORMAL:
            case NumbersType.IMMUNESKILL:
                go = Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/HeroDamage.prefab")) as GameObject;
                startSize = 0.003f * tex.width;
                break;
            default:
                return null;
        }
        // Each text gets its own material clone so its texture does not replace the shared one.
        Material mat = Object.Instantiate(_mat);
        mat.mainTexture = tex;
        ParticleSystem ps = go.GetComponent<ParticleSystem>();
        ps.renderer.material = mat;
        ps.startSize = startSize;
        return ps;
    }

    protected static Texture2D PieceUpAttributeNumber(int num, string type)
    {
        Texture2D tex;
        int i, numWidth, width;
        int oneHigh, posX, posY;

        oneHigh = MIN_WIDTH;

        // An unknown type returns null, and GetAttributeText checks for that before calling here.
        if (!_attributeTypes.ContainsKey(type))
            return null;

        OnePiece tempTexture, tempTextureSign;
        // The sign glyph is chosen first; the digits then use the absolute value.
        if (num < 0)
        {
            tempTextureSign = _attrMinus;
            num = -num;
        }
        else
        {
            tempTextureSign = _attrPlus;
        }

        // Same digit split as PieceUpNumber; the earlier negation keeps the log and the modulo
        // working on a positive value.
        int numberCount = (num == 0 ? 1 : (int)System.Math.Log10(num) + 1);
        int[] numbers = new int[numberCount];
        for (i = numberCount; i > 0; )
        {
            i--;
            numbers[i] = num % 10;
            num = (num - numbers[i]) / 10;
        }
        numWidth = _attributeNumbers[0]._width;
        width = numWidth * numberCount;

        // For att with −42 the width is 59 label + 20 sign + 2×20 digits = 119, which picks the
        // 128 template with x=4. The label goes at 4, the minus at 63 and the digits at 83 and
        // 103.
        width += tempTextureSign._width;

        tempTexture = _attributeTypes[type];
        width += tempTexture._width;

        tex = CreateTexture(width, oneHigh, out posX, out posY);
        // Layout from left to right is attribute label, sign, then digits.
        tex.SetPixels(posX, posY, tempTexture._width, tempTexture._height, tempTexture.GetPixels());
        posX += tempTexture._width;

        tex.SetPixels(posX, posY, tempTextureSign._width, tempTextureSign._height, tempTextureSign.GetPixels());
        posX += tempTextureSign._width;

        for (i = 0; i < numberCount; i++)
        {
            tempTexture = _attributeNumbers[numbers[i]];
            tex.SetPixels(posX, posY, tempTexture._width, tempTexture._height, tempTexture.GetPixels());
            posX += numWidth;
        }

        return tex;
    }

    public static ParticleSystem GetAttributeText(string type, int num)
    {
        if (!_attributeTypes.ContainsKey(type))
            return null;

        Texture2D tex = PieceUpAttributeNumber(num, type);
        tex.Apply();
        GameObject go = null;
        float startSize = 0;
        // Every attribute text uses the MonsterDamage prefab with a smaller factor, for example
        // 0.002×128 = 0.256.
        go = Object.Instantiate(MyResourceManager.GetInstance().GetResource("Effect/MonsterDamage.prefab")) as GameObject;
        startSize = 0.002f * tex.width;

        Material mat = Object.Instantiate(_mat);
        mat.mainTexture = tex;
        ParticleSystem ps = go.GetComponent<ParticleSystem>();
        ps.renderer.material = mat;
        ps.startSize = startSize;
        return ps;
    }

    /// <summary>
    /// A rectangle in a sprite sheet, with its origin converted from top-left to Unity's
    /// bottom-left pixel coordinates.
    /// </summary>
    public class OnePiece
    {
        public Texture2D _tex;
        public int _xStart, _yStart;
        public int _xEnd, _yEnd;
        public int _width, _height;

        /// <summary>
        /// Coordinates are given from the sheet's top-left; only _yStart is flipped, while _xStart
        /// stays as given.
        /// </summary>
        public OnePiece(Texture2D tex, int xStart, int yStart, int width, int height)
        {
            _tex = tex;
            _xStart = xStart;
            // Flips the y axis for a 256-pixel sheet, so a cell at top y=0 with height 28 starts
            // at 228.
            _yStart = 256 - yStart - height;
            //y轴反向过来
            _width = width;
            _height = height;
            _xEnd = xStart + width;
            _yEnd = _yStart + height;
        }

        public Color[] GetPixels()
        {
            // Texture2D.GetPixels needs the sheet to be readable in its import settings, and it
            // reads from the flipped origin set in the constructor.
            return _tex.GetPixels(_xStart, _yStart, _width, _height);
        }
    }
}
