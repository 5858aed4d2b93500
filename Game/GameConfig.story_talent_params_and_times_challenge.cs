/*
 * Fills three static lookup tables of the partial GameConfig class from literal rows: story scenes
 * with their dialogue lines, talent parameter rows and challenge-attempt rows. Each init method
 * first passes its table name and row count to GameConfigLogFun, if one is set. It then assigns a
 * new dictionary to its field and adds every row with int keys. Since the field is replaced before
 * any Add, running a method again rebuilds its table instead of failing on keys that are already
 * there. The three methods share no state, so their order does not matter.
 */
using System.Collections.Generic;
using System.Collections.Generic;

public partial class GameConfig
{
    /// <summary>
    /// Builds _story with 29 scenes, each keyed by its scene number. Each scene gets its own
    /// Dictionary&lt;int, Dialog&gt; of lines keyed by line number. That inner dictionary and the
    /// scene number are handed to the _unit_of_story constructor together with two more numbers.
    /// </summary>
    static void init_story()
    {
        // The count after "mount :" is typed by hand and is not checked. It matches the 29 Add
        // calls below, so adding or removing a scene means editing this number as well.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : story\tmount : 29");

        // The capacity of 34 is above the 29 scenes, so filling the table never makes it grow. The
        // key type is object, so each int key is boxed. A lookup only matches when it passes a
        // boxed int: a long or short with the same value is not equal to it.
        _story = new Dictionary<object, _unit_of_story>(34);
        // Each scene uses a separate local dictionary (str_1, str_2, …). Reusing one instance
        // would let every scene that shares it see the same lines.
        Dictionary<int, Dialog> str_1 = new Dictionary<int, Dialog>();
        // The Dialog arguments are, in order, a small number (1 or 2 in every row here), a
        // portrait code, a speaker name and the line text. Line keys start at 1 in every scene and
        // run up to the line count with no gaps. A reader that counts up from 1 until a key is
        // missing therefore reaches every line.
        str_1.Add(1, new Dialog(1, "B4", "神牛", "生命之水那边好像有动静？"));
        str_1.Add(2, new Dialog(2, "B23", "死骑", "谁！？"));
        str_1.Add(3, new Dialog(1, "B4", "神牛", "哈，还真有千里迢迢跑来送人头的啊！！"));
        str_1.Add(4, new Dialog(1, "B68", "冰女", "啊！？那是什么？？"));
        str_1.Add(5, new Dialog(2, "B23", "死骑", "哈哈哈！！那将是你们的末日——寒霜领域……"));
        str_1.Add(6, new Dialog(1, "B68", "冰女", "寒霜领域！？……快去阻止他！！"));
        str_1.Add(7, new Dialog(2, "B23", "死骑", "嘿嘿！本大爷手拿冰之叹息，更拥有刀塔世界的12大超强技能，凭你们就想阻止我吗？"));
        // The second constructor argument repeats the key that the scene is stored under, here 1.
        // The key and this value have to be changed together, or the two ways of finding the
        // scene's number will disagree.
        _story.Add(1, new _unit_of_story(str_1, 1, 1000000, 1));
        Dictionary<int, Dialog> str_2 = new Dictionary<int, Dialog>();
        str_2.Add(1, new Dialog(1, "B4", "神牛", "唉！为什么大反派总是喜欢先派一些小喽啰来送死，难道亲自出手很丢人吗？"));
        str_2.Add(2, new Dialog(2, "B68", "冰女", "小心！他冲过来了！！"));
        _story.Add(2, new _unit_of_story(str_2, 2, 1000000, 4));
        Dictionary<int, Dialog> str_3 = new Dictionary<int, Dialog>();
        str_3.Add(1, new Dialog(2, "B23", "死骑", "就算战胜了我，又能怎样！你们依然无法阻止寒霜领域的扩散！！"));
        str_3.Add(2, new Dialog(1, "B4", "神牛", "糟了！我的技能……怎么无法使用了"));
        str_3.Add(3, new Dialog(1, "B68", "冰女", "我的属性在减少……"));
        str_3.Add(4, new Dialog(2, "B23", "死骑", "哈哈哈哈！慢慢享受这痛苦的煎熬吧！！"));
        str_3.Add(5, new Dialog(1, "B4", "神牛", "他跑了……难道不用抓住他吗！！"));
        str_3.Add(6, new Dialog(2, "B68", "冰女", "不要，寒霜领域的笼罩范围内，技能和属性能力都会被冰之叹息所封印……"));
        str_3.Add(7, new Dialog(2, "B68", "冰女", "而且我们在寒霜领域的中心太久，力量已经流失得更快了……"));
        str_3.Add(8, new Dialog(1, "B4", "神牛", "那赶快离开这里啊！！"));
        _story.Add(3, new _unit_of_story(str_3, 3, 1000000, 2));
        Dictionary<int, Dialog> str_4 = new Dictionary<int, Dialog>();
        str_4.Add(1, new Dialog(1, "B4", "神牛", "我Kao！我变成1星了，还只有1级……"));
        str_4.Add(2, new Dialog(1, "B4", "神牛", "还是没能逃掉啊……"));
        str_4.Add(3, new Dialog(2, "B68", "冰女", "寒霜领域释放后，技能和属性能力将会被冰之叹息全部封印……"));
        str_4.Add(4, new Dialog(1, "B4", "神牛", "这……该如何是好！？"));
        str_4.Add(5, new Dialog(2, "B68", "冰女", "冰之叹息以冰封而著称，唯有热血方可解开封印！！"));
        str_4.Add(6, new Dialog(1, "B4", "神牛", "热血……哪里会有大量的野怪呢？"));
        str_4.Add(7, new Dialog(2, "B68", "冰女", "我们先把生命之水的变故通知其他伙伴吧！"));
        // Scenes 1, 2 and 3 use 1000000 as their third value, and this scene uses 0. From scene 10
        // onward the third value is small and never falls as the scene number rises: 1, 2, 2, 3,
        // 3, … up to 15. Keep a new scene's value in line with its neighbours.
        _story.Add(4, new _unit_of_story(str_4, 4, 0, 3));
        Dictionary<int, Dialog> str_10 = new Dictionary<int, Dialog>();
        str_10.Add(1, new Dialog(1, "B4", "神牛", "小土豆！！老牛来看你了！"));
        // Key 10 is added second, before keys 2 to 9. Dictionary does not promise any enumeration
        // order, so a loop over the entries could produce lines in a different order from their
        // numbers. Only a lookup by key 1, 2, … gives the intended sequence.
        str_10.Add(10, new Dialog(1, "B36", "火枪", "好，你们分头通知小伙伴们，我先回去守住生命之水。"));
        str_10.Add(2, new Dialog(2, "B36", "火枪", "呸！你这家伙不守着生命之水，跑来我的哨岗来干嘛？"));
        str_10.Add(3, new Dialog(1, "B68", "冰女", "生命之水受到了污染，寒霜领域影响了整个大陆……"));
        str_10.Add(4, new Dialog(2, "B36", "火枪", "寒霜领域！？"));
        str_10.Add(5, new Dialog(1, "B68", "冰女", "虽然没能完全阻止寒霜领域的扩散，但被封印起来的技能应该很快就可以解封出来……"));
        str_10.Add(6, new Dialog(2, "B36", "火枪", "看来牛蹄子一点也不心疼损失的能力啊！"));
        str_10.Add(7, new Dialog(1, "B4", "神牛", "老牛早就等着突破了！！虽然需要一些野怪，但这又能有多难呢？"));
        str_10.Add(8, new Dialog(2, "B68", "冰女", "我们先通知所有禁卫军团的伙伴们，让大家不要因为这次挫折而沮丧。"));
        str_10.Add(9, new Dialog(2, "B4", "神牛", "然后大家再开始重新试练打野，提升能力！"));
        // The scene keys jump by 10 from here on (10, 20, …, 250), so the keys are not contiguous.
        // Code that looks up a scene number in between, such as 15, will not find it, and a
        // missing key makes the Dictionary indexer throw KeyNotFoundException.
        _story.Add(10, new _unit_of_story(str_10, 10, 1, 2));
        Dictionary<int, Dialog> str_20 = new Dictionary<int, Dialog>();
        str_20.Add(1, new Dialog(1, "B4", "神牛", "干嘛一见面就打啊！我招你惹你了？"));
        str_20.Add(2, new Dialog(2, "B47", "小黑", "你是谁！？胆敢闯进黑暗地狱！"));
        str_20.Add(3, new Dialog(1, "B4", "神牛", "……难道，寒霜领域还能影响了人的神智？"));
        str_20.Add(4, new Dialog(1, "B4", "神牛", "这……我得赶快回去商量商量……"));
        str_20.Add(5, new Dialog(2, "B47", "小黑", "站住！不许跑！！"));
        _story.Add(20, new _unit_of_story(str_20, 20, 2, 2));
        Dictionary<int, Dialog> str_30 = new Dictionary<int, Dialog>();
        str_30.Add(1, new Dialog(1, "B4", "神牛", "小黑把她看守的领地当作黑暗地狱了，难道寒霜领域还能影响心智？"));
        str_30.Add(2, new Dialog(2, "B68", "冰女", "或者因为在黑暗地狱时承受了太多的怀疑和压力，她无法面对这次失去力量的打击……"));
        str_30.Add(3, new Dialog(2, "B68", "冰女", "尽管一开始大家都不相信她，但不妨碍她成为一名出色的猎手，她的冰冻箭和沉默术，总是令恶魔军团的家伙们颤抖！"));
        str_30.Add(4, new Dialog(2, "B68", "冰女", "大家快行动吧，否则不知会有多少伙伴过不了这一关……要越早找到他们才能安心呐！"));
        _story.Add(30, new _unit_of_story(str_30, 30, 2, 3));
        Dictionary<int, Dialog> str_40 = new Dictionary<int, Dialog>();
        str_40.Add(1, new Dialog(1, "B4", "神牛", "小小！！出大事了！！"));
        str_40.Add(2, new Dialog(1, "B4", "神牛", "小小！！！"));
        str_40.Add(3, new Dialog(1, "B4", "神牛", "奇怪！人呢？？先过去看看！！"));
        _story.Add(40, new _unit_of_story(str_40, 40, 3, 1));
        Dictionary<int, Dialog> str_50 = new Dictionary<int, Dialog>();
        str_50.Add(1, new Dialog(2, "B4", "神牛", "老斧头，你啥时候偷渡过来的！！"));
        str_50.Add(2, new Dialog(1, "B19", "斧王", "嘿嘿嘿！等老子复活，再战个300回合！！"));
        str_50.Add(3, new Dialog(2, "B4", "神牛", "就你，明显变得比我还弱！你们老大把整个大陆都诅咒了，你还不知道吧！"));
        str_50.Add(4, new Dialog(1, "B19", "斧王", "诅咒？！莫非……"));
        str_50.Add(5, new Dialog(2, "B4", "神牛", "还莫非！我们都没技能啦，现在几乎所有人都只剩下了1、2个技能啦……"));
        str_50.Add(6, new Dialog(1, "B19", "斧王", "不可能，不可能，伟大的王是不会这样对我的！"));
        str_50.Add(7, new Dialog(2, "B4", "神牛", "嘿嘿，你说这话也要让你自己信服才行啊！"));
        str_50.Add(8, new Dialog(1, "B19", "斧王", "我不信！我不信！！我不信！！！"));
        str_50.Add(9, new Dialog(2, "B4", "神牛", "哎！你别走啊！！你还没告诉我小小去哪了！！"));
        _story.Add(50, new _unit_of_story(str_50, 50, 3, 2));
        Dictionary<int, Dialog> str_60 = new Dictionary<int, Dialog>();
        str_60.Add(1, new Dialog(1, "B4", "神牛", "厉害厉害！不愧有龙族血统！"));
        str_60.Add(2, new Dialog(2, "B14", "龙骑", "承让承让！！虽然有龙族血统，但先前的寒霜领域还是让我受了不少苦！"));
        str_60.Add(3, new Dialog(1, "B4", "神牛", "等等，你说寒霜领域，你已经知道了吗？"));
        str_60.Add(4, new Dialog(2, "B14", "龙骑", "所以才叫你一起练练手！刚才小锻炼了一下，发现我们可以通过锻炼获得更多的技能了！"));
        str_60.Add(5, new Dialog(1, "B4", "神牛", "啊！？你都知道了？我还准备去通知小伙伴们呢！"));
        str_60.Add(6, new Dialog(2, "B14", "龙骑", "不用了，我已经用龙族秘法告诉了大家，相信用不了多久大家都会回到营地的！"));
        str_60.Add(7, new Dialog(1, "B4", "神牛", "难怪刚才没看到小小，可能他也回营地去了！"));
        str_60.Add(8, new Dialog(2, "B14", "龙骑", "走吧，我们回营地！"));
        _story.Add(60, new _unit_of_story(str_60, 60, 4, 2));
        Dictionary<int, Dialog> str_70 = new Dictionary<int, Dialog>();
        str_70.Add(1, new Dialog(2, "B68", "冰女", "各位禁卫军团的伙伴们！由于一时疏忽，险些让恶魔军团的阴谋得逞。虽然没有完全成功的阻止到寒霜领域的扩散……"));
        str_70.Add(2, new Dialog(2, "B68", "冰女", "但！这将是一次机会。四个技能的设定已经太久了，使得我们每次的争斗都胜负参半……"));
        str_70.Add(3, new Dialog(2, "B68", "冰女", "这种僵持的岁月实在是太久了！！我们需要进化，我们需要更强大的力量！！"));
        str_70.Add(4, new Dialog(2, "B68", "冰女", "沿着先人们留下的遗迹，相信过不了多久，我们便能重回昔日巅峰！"));
        str_70.Add(5, new Dialog(2, "B68", "冰女", "同时，我们将探访净化生命之水的方法，将生命之树恢复昔日光彩！"));
        str_70.Add(6, new Dialog(2, "B68", "冰女", "为了禁卫军团的荣耀！！出发！！"));
        _story.Add(70, new _unit_of_story(str_70, 70, 4, 3));
        Dictionary<int, Dialog> str_80 = new Dictionary<int, Dialog>();
        str_80.Add(1, new Dialog(2, "B57", "幻刺", "咦！？被发现了吗？？"));
        // This scene has a single line. With keys counted from 1, a reader that stops at the first
        // missing key shows one line and then ends.
        _story.Add(80, new _unit_of_story(str_80, 80, 5, 4));
        Dictionary<int, Dialog> str_90 = new Dictionary<int, Dialog>();
        str_90.Add(1, new Dialog(1, "B57", "幻刺", "果然、模糊技能没用了……斧王他……没有骗我"));
        str_90.Add(2, new Dialog(1, "B57", "幻刺", "我与暗夜族的主流社会关系疏远，原本也只是一时愤意而加入恶魔军团……"));
        str_90.Add(3, new Dialog(1, "B57", "幻刺", "而今……或许我可以侦查地狱领主逃离的方向，并将其告知禁卫军团……"));
        _story.Add(90, new _unit_of_story(str_90, 90, 5, 2));
        Dictionary<int, Dialog> str_100 = new Dictionary<int, Dialog>();
        str_100.Add(1, new Dialog(2, "B68", "冰女", "我们试图通过加深生命之水的深度来获得更多的生命源力时，发现了一片奇异的空间！"));
        str_100.Add(2, new Dialog(2, "B68", "冰女", "在那里我们可以随机得到一个额外的技能，但在离开之后，这个技能也就消失了……"));
        str_100.Add(3, new Dialog(2, "B68", "冰女", "伙伴们！这可是一个不错的竞技训练之地啊！"));
        _story.Add(100, new _unit_of_story(str_100, 100, 5, 3));
        Dictionary<int, Dialog> str_110 = new Dictionary<int, Dialog>();
        str_110.Add(1, new Dialog(1, "B57", "幻刺", "这里的土壤一半焦灼、一半幽寒……似乎正是携带冰之叹息的地狱领主所经之地"));
        str_110.Add(2, new Dialog(1, "B57", "幻刺", "从这条路的话……我知道了！"));
        _story.Add(110, new _unit_of_story(str_110, 110, 6, 4));
        Dictionary<int, Dialog> str_120 = new Dictionary<int, Dialog>();
        str_120.Add(1, new Dialog(1, "B4", "神牛", "哟~这不是幻刺嘛！竟敢不隐身就跑到近卫大营来侦查吗？"));
        str_120.Add(2, new Dialog(1, "B4", "神牛", "哈哈！我忘了！！如今的幻刺也是没了隐身的吧！被出卖的感觉一定很爽吧！！"));
        str_120.Add(3, new Dialog(2, "B57", "幻刺", "……"));
        str_120.Add(4, new Dialog(1, "B68", "冰女", "老牛别吵！我看她不像前来闹事的！"));
        str_120.Add(5, new Dialog(2, "B57", "幻刺", "……"));
        str_120.Add(6, new Dialog(2, "B57", "幻刺", "我知道地狱领主逃走的方向，昔日……"));
        str_120.Add(7, new Dialog(1, "B68", "冰女", "著名的幻影刺客愿意加入禁卫军团，正是禁卫军团的无上荣耀！"));
        str_120.Add(8, new Dialog(1, "B68", "冰女", "当日你加入恶魔军团也只是一时义气，如今既已悔悟，往事不必再提！"));
        str_120.Add(9, new Dialog(2, "B57", "幻刺", "……多谢"));
        _story.Add(120, new _unit_of_story(str_120, 120, 6, 3));
        Dictionary<int, Dialog> str_130 = new Dictionary<int, Dialog>();
        str_130.Add(1, new Dialog(2, "B24", "狼人", "呜！！大王猜得果然不错，幻刺这个家伙肯定会因为一时的得失而变节！"));
        str_130.Add(2, new Dialog(2, "B24", "狼人", "嘿嘿！还好有本汪在此断后，否则还真叫这群家伙给追了上去！！"));
        _story.Add(130, new _unit_of_story(str_130, 130, 7, 4));
        Dictionary<int, Dialog> str_140 = new Dictionary<int, Dialog>();
        str_140.Add(1, new Dialog(2, "B24", "狼人", "嗥呜！！就算你打倒了我，也追不上……"));
        str_140.Add(2, new Dialog(2, "B24", "狼人", "骨头！！嗷嗷！！"));
        str_140.Add(3, new Dialog(1, "B68", "冰女", "就算再厉害的家伙也有他的软肋，只要看准了他的弱点，定能一击必破。"));
        str_140.Add(4, new Dialog(1, "B68", "冰女", "狼人虽然是妖王一手创造出来的狂兽魔神，但他始终改不了犬类所共有的习性……"));
        str_140.Add(5, new Dialog(2, "B57", "幻刺", "……大姐英明！（太敷衍了吧……一根骨头真就可以搞定狼人了吗？唔，或者禁卫军团自己的方式，肯定不会是我看到的这么简单）"));
        _story.Add(140, new _unit_of_story(str_140, 140, 7, 2));
        Dictionary<int, Dialog> str_150 = new Dictionary<int, Dialog>();
        str_150.Add(1, new Dialog(1, "B68", "冰女", "妖王既然已经料到我们会经过那里，先前留下的线索只怕也是……"));
        str_150.Add(2, new Dialog(2, "B57", "幻刺", "愿再往打探！"));
        str_150.Add(3, new Dialog(1, "B68", "冰女", "著名的幻影刺客肯帮忙探查冰之叹息的去向，那真是太好了！"));
        str_150.Add(4, new Dialog(2, "B57", "幻刺", "告辞！"));
        str_150.Add(5, new Dialog(1, "B68", "冰女", "静候佳音！！"));
        _story.Add(150, new _unit_of_story(str_150, 150, 7, 3));
        Dictionary<int, Dialog> str_160 = new Dictionary<int, Dialog>();
        str_160.Add(1, new Dialog(1, "B4", "神牛", "真的要相信幻刺查探回来的消息吗？"));
        str_160.Add(2, new Dialog(2, "B68", "冰女", "幻刺原为暗夜精灵的典狱长一族，由于收到暗夜族主流社会的排挤，为了报复才加入了恶魔军团。"));
        str_160.Add(3, new Dialog(2, "B68", "冰女", "当然，她的真正目的嘛……"));
        str_160.Add(4, new Dialog(1, "B4", "神牛", "也就是说，至少在找到冰之叹息前，她是可信的！"));
        str_160.Add(5, new Dialog(2, "B68", "冰女", "不错，人多力量大。这样大家既有更多的时间锻炼，也能更快速有效的找到冰之叹息。"));
        _story.Add(160, new _unit_of_story(str_160, 160, 8, 1));
        Dictionary<int, Dialog> str_170 = new Dictionary<int, Dialog>();
        str_170.Add(1, new Dialog(1, "B31", "潮汐", "啊！睡得好饱！"));
        str_170.Add(2, new Dialog(1, "B31", "潮汐", "嗯？为何这一次醒来反而觉得力量有所减损？？"));
        _story.Add(170, new _unit_of_story(str_170, 170, 9, 4));
        Dictionary<int, Dialog> str_180 = new Dictionary<int, Dialog>();
        str_180.Add(1, new Dialog(1, "B31", "潮汐", "吼！！你惹怒了我！！"));
        str_180.Add(2, new Dialog(2, "B68", "冰女", "快跑！！"));
        _story.Add(180, new _unit_of_story(str_180, 180, 9, 2));
        Dictionary<int, Dialog> str_190 = new Dictionary<int, Dialog>();
        str_190.Add(1, new Dialog(2, "B68", "冰女", "我们在训练和查探时要多多小心！纯净的生命之水所剩不多，这就意味着我们可死亡的次数已经非常有限了！"));
        str_190.Add(2, new Dialog(2, "B68", "冰女", "那潮汐原是上古众神的一员，因放纵众神之敌泰坦而被封印在无尽深渊。"));
        str_190.Add(3, new Dialog(2, "B68", "冰女", "之后他杀死看守他的海妖，冲出深渊，虽不受妖王掌控，却也冷酷无情，随性杀人！"));
        str_190.Add(4, new Dialog(2, "B68", "冰女", "这种家伙，还是少惹为妙。"));
        _story.Add(190, new _unit_of_story(str_190, 190, 9, 3));
        Dictionary<int, Dialog> str_200 = new Dictionary<int, Dialog>();
        str_200.Add(1, new Dialog(2, "B5", "全能骑士", "想不到，在光明魔法的庇护下，我都无法解开这寒霜领域之诅咒……"));
        str_200.Add(2, new Dialog(2, "B5", "全能骑士", "难道注定一生，都无法替死去的白银骑士团团长报仇吗！？"));
        str_200.Add(3, new Dialog(1, "B68", "冰女", "你只知道寒霜领域的诅咒，却不知寒霜领域褪去之后将会重新带回怎样的力量！"));
        str_200.Add(4, new Dialog(2, "B5", "全能骑士", "冰女！？何意？"));
        str_200.Add(5, new Dialog(1, "B68", "冰女", "我们可以变得更强大！当然，前提条件是必须得到冰之叹息！"));
        str_200.Add(6, new Dialog(2, "B5", "全能骑士", "冰之叹息……那可是妖王所持，谁能……"));
        str_200.Add(7, new Dialog(1, "B68", "冰女", "不错，但冰之叹息现在在死骑之手！"));
        str_200.Add(8, new Dialog(2, "B5", "全能骑士", "好，战胜我！证明我们可以成为伙伴！"));
        _story.Add(200, new _unit_of_story(str_200, 200, 11, 4));
        Dictionary<int, Dialog> str_210 = new Dictionary<int, Dialog>();
        str_210.Add(1, new Dialog(2, "B5", "全能骑士", "告诉我，死骑在哪！"));
        str_210.Add(2, new Dialog(1, "B68", "冰女", "幻刺已前往打探！"));
        str_210.Add(3, new Dialog(2, "B5", "全能骑士", "她，她也加入了禁卫军团吗？"));
        str_210.Add(4, new Dialog(1, "B68", "冰女", "我们的目标是一致的，至少目前是这样！"));
        str_210.Add(5, new Dialog(2, "B5", "全能骑士", "好！很好！！"));
        _story.Add(210, new _unit_of_story(str_210, 210, 11, 2));
        Dictionary<int, Dialog> str_220 = new Dictionary<int, Dialog>();
        str_220.Add(1, new Dialog(2, "B73", "宙斯", "谁！胆敢闯入神域！！"));
        str_220.Add(2, new Dialog(2, "B73", "宙斯", "哦不！我不要成为凡人！！"));
        str_220.Add(3, new Dialog(1, "B68", "冰女", "宙斯？他精神错乱了吗？"));
        str_220.Add(4, new Dialog(1, "B68", "冰女", "快，过去看看！"));
        _story.Add(220, new _unit_of_story(str_220, 220, 13, 4));
        Dictionary<int, Dialog> str_230 = new Dictionary<int, Dialog>();
        str_230.Add(1, new Dialog(2, "B73", "宙斯", "谢谢你把我从昏乱中叫醒，我在迷失之际看到了远古巨龙留给刀塔大陆的预示！"));
        str_230.Add(2, new Dialog(2, "B73", "宙斯", "沿着先人们开凿出来的遗迹前进，不用多久便可以看到一片血红色的荒原。"));
        str_230.Add(3, new Dialog(2, "B73", "宙斯", "那就是传说中熔火之心的所在地。只要拿到熔火之心，便可抑制寒霜领域的继续扩散！"));
        str_230.Add(4, new Dialog(2, "B73", "宙斯", "我已经太久没有饮用生命之水了。我将回到营地，等你需要我的时候，就到酒馆来找我吧！"));
        _story.Add(230, new _unit_of_story(str_230, 230, 13, 2));
        Dictionary<int, Dialog> str_240 = new Dictionary<int, Dialog>();
        str_240.Add(1, new Dialog(1, "B68", "冰女", "这，是分身斧……"));
        str_240.Add(2, new Dialog(2, "B5", "全能骑士", "不要……"));
        str_240.Add(3, new Dialog(1, "B68", "冰女", "啊……"));
        str_240.Add(4, new Dialog(1, "B68", "冰女", "怎么回事？"));
        str_240.Add(5, new Dialog(2, "B5", "全能骑士", "哼！看来冰女对寒霜领域的诅咒能力也只是略知一二啊！！"));
        str_240.Add(6, new Dialog(1, "B68", "冰女", "的确如此，这种禁忌咒术的记载仅有寥寥数笔……"));
        str_240.Add(7, new Dialog(2, "B5", "全能骑士", "受寒霜领域影响的人碰过分身斧后，便会触发镜像……"));
        str_240.Add(8, new Dialog(1, "B68", "冰女", "镜像……"));
        _story.Add(240, new _unit_of_story(str_240, 240, 15, 4));
        Dictionary<int, Dialog> str_250 = new Dictionary<int, Dialog>();
        str_250.Add(1, new Dialog(1, "B68", "冰女", "哈哈哈，镜像可真是个不错的东西啊！！小伙伴们都来试试吧！"));
        str_250.Add(10, new Dialog(2, "B4", "神牛", "既然如此，就叫精英副本吧！！"));
        str_250.Add(2, new Dialog(2, "B5", "全能骑士", "……你这是想"));
        str_250.Add(3, new Dialog(2, "B4", "神牛", "分身斧？有什么用呢？？"));
        str_250.Add(4, new Dialog(1, "B68", "冰女", "这样，就会有成千上万个我们的镜像。何愁找不到熔火之心、何愁抢不到冰之叹息！！"));
        str_250.Add(5, new Dialog(2, "B5", "全能骑士", "可，镜像的次数越多，留下的能力也会越少……"));
        str_250.Add(6, new Dialog(1, "B68", "冰女", "当然，不过这确是大好的训练机会。每个分身都各自修炼，都能达到新的巅峰！"));
        str_250.Add(7, new Dialog(2, "B5", "全能骑士", "这……听闻冰女乃智慧及优雅之化身，果然不同……"));
        str_250.Add(8, new Dialog(2, "B4", "神牛", "来，我先试试！！"));
        str_250.Add(9, new Dialog(1, "B68", "冰女", "用这分身斧便可炼成一个试练之地，让伙伴们快速锻炼！早日重返精英！"));
        // The last scene added has key 250. Any new scene needs a key that is not in use, because
        // Dictionary.Add throws ArgumentException on a duplicate key and leaves the rest of the
        // table unfilled.
        _story.Add(250, new _unit_of_story(str_250, 250, 15, 2));
    }

    /// <summary>
    /// Builds _talent_params with 20 rows keyed 700001 to 700020. In every row the key is repeated
    /// as the third constructor argument. The other arguments are the same for all rows: "B01",
    /// "B02" and 10.
    /// </summary>
    static void init_talent_params()
    {
        // The logged count of 20 is kept by hand and matches the Add calls below.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : talent_params\tmount : 20");

        // A capacity of 24 leaves four free slots before the dictionary has to grow. As with
        // _story, the keys are boxed ints, so lookups have to pass an int.
        _talent_params = new Dictionary<object, _unit_of_talent_params>(24);
        // The key and the third argument must stay equal. For example, a row added under key
        // 700021 should also pass 700021 as its third argument, or the row will report a different
        // id from the one it is stored under.
        _talent_params.Add(700001, new _unit_of_talent_params("B01", "B02", 700001, 10));
        _talent_params.Add(700002, new _unit_of_talent_params("B01", "B02", 700002, 10));
        _talent_params.Add(700003, new _unit_of_talent_params("B01", "B02", 700003, 10));
        _talent_params.Add(700004, new _unit_of_talent_params("B01", "B02", 700004, 10));
        _talent_params.Add(700005, new _unit_of_talent_params("B01", "B02", 700005, 10));
        _talent_params.Add(700006, new _unit_of_talent_params("B01", "B02", 700006, 10));
        _talent_params.Add(700007, new _unit_of_talent_params("B01", "B02", 700007, 10));
        _talent_params.Add(700008, new _unit_of_talent_params("B01", "B02", 700008, 10));
        _talent_params.Add(700009, new _unit_of_talent_params("B01", "B02", 700009, 10));
        _talent_params.Add(700010, new _unit_of_talent_params("B01", "B02", 700010, 10));
        _talent_params.Add(700011, new _unit_of_talent_params("B01", "B02", 700011, 10));
        _talent_params.Add(700012, new _unit_of_talent_params("B01", "B02", 700012, 10));
        _talent_params.Add(700013, new _unit_of_talent_params("B01", "B02", 700013, 10));
        _talent_params.Add(700014, new _unit_of_talent_params("B01", "B02", 700014, 10));
        _talent_params.Add(700015, new _unit_of_talent_params("B01", "B02", 700015, 10));
        _talent_params.Add(700016, new _unit_of_talent_params("B01", "B02", 700016, 10));
        _talent_params.Add(700017, new _unit_of_talent_params("B01", "B02", 700017, 10));
        _talent_params.Add(700018, new _unit_of_talent_params("B01", "B02", 700018, 10));
        _talent_params.Add(700019, new _unit_of_talent_params("B01", "B02", 700019, 10));
        _talent_params.Add(700020, new _unit_of_talent_params("B01", "B02", 700020, 10));
    }

    /// <summary>
    /// Builds _times_challenge with two rows keyed 1 and -1, where the third constructor argument
    /// repeats the key. Both rows pass 1 as the first argument; the second argument is 350 for key
    /// 1 and 500 for key -1.
    /// </summary>
    static void init_times_challenge()
    {
        // The logged count of 2 matches the two Add calls.
        if (GameConfigLogFun != null) GameConfigLogFun("config init : times_challenge\tmount : 2");

        // The capacity is exactly 2, so a third row would make the dictionary grow once. That is
        // allowed but differs from the spare room the other tables have.
        _times_challenge = new Dictionary<object, times_unit>(2);
        // A key of 1 with a third argument of 1 follows the same rule as the other tables: the row
        // repeats the key it is stored under.
        _times_challenge.Add(1, new times_unit(1, 350, 1));
        // A negative key is valid in a Dictionary and is stored like any other int. A lookup has
        // to pass the int -1 to reach this row, and its third argument matches at -1.
        _times_challenge.Add(-1, new times_unit(1, 500, -1));
    }
}
