/*
 * Runs a single-pull card draw. DrawOnce spends 600 from the shared jade balance and rolls a
 * number from 1 to 100 to choose a rarity tier and a pool. It then picks a random name from that
 * pool and fills the result panel. That name is the key for everything shown: it builds the
 * Resources path for the voice clip and, through DrawRes, the portrait, role icon, quote and name
 * label. Jade and the tier counters are static, so every GachaDraw instance shares the same
 * totals, and Update copies them into the labels each frame instead of DrawOnce writing them.
 * DrawOnce is the only public method, and the UI references and audioManager must be assigned
 * before it runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 抽卡脚本
/// </summary>
public class GachaDraw : MonoBehaviour
{

    /// <summary>
    /// Holds the result of the affordability check in DrawOnce; it is overwritten at the start of
    /// every call and read only inside that call.
    /// </summary>
    private bool isAfford;
    /// <summary>
    /// Name of the most recent pull. DrawOnce sets it from the chosen pool and passes it to
    /// DrawRes. An unaffordable call does not touch it, so it keeps the last successful name.
    /// </summary>
    private string finalDraw;
    /// <summary>
    /// DrawRes replaces this sprite with the asset at Operator/ plus the drawn name, so each pool
    /// entry needs a sprite of exactly that name under a Resources folder.
    /// </summary>
    public Image operatorPic; //干员立绘
    /// <summary>
    /// Set by DrawRes from a Role/ path written into each case rather than built from the name, so
    /// one icon asset is shared by every operator of that class.
    /// </summary>
    public Image roleIcon; //职业图标
    /// <summary>
    /// DrawOnce sets this for each tier before DrawRes runs: rarity_5 for six-star, rarity_4 for
    /// five-star, rarity_3 for four-star and rarity_2 for three-star, so the number in the path is
    /// always one below the star count.
    /// </summary>
    public Image star; //星级标志
    /// <summary>
    /// Holds the quote written by the matching DrawRes case. A name added to a pool without a case
    /// leaves the previous quote showing.
    /// </summary>
    public Text voiceText; //语音文本
    /// <summary>
    /// Every DrawRes case writes the drawn name itself here.
    /// </summary>
    public Text operatorName; //干员名字
    /// <summary>
    /// Shows the bare jade number with no caption; Update writes it, not DrawOnce.
    /// </summary>
    public Text jadeNum; //合成玉统计
    /// <summary>
    /// This label and the four rarity labels below are written only in Update, so after a draw they
    /// change on the next rendered frame.
    /// </summary>
    public Text drawTime; //抽卡次数
    public Text numOf6; //六星数量
    public Text numOf5; //五星数量
    public Text numOf4; //四星数量
    public Text numOf3; //三星数量
    /// <summary>
    /// Activated on every affordable draw; no code in this class hides it again.
    /// </summary>
    public GameObject resultBg; //抽卡结果背景板
    /// <summary>
    /// These counters are static, so all instances share them and they last across scene loads for
    /// the life of the process. Each affordable draw adds one to totalTime and one to exactly one
    /// rarity total. As long as only DrawOnce writes them, totalTime equals total6 + total5 +
    /// total4 + total3.
    /// </summary>
    public static int totalTime;//统计抽卡次数
    public static int total6;//六星总数
    public static int total5;  //五星总数
    public static int total4; //四星总数
    public static int total3; //三星总数
    /// <summary>
    /// Must carry an AudioSource. Each draw fetches it twice with GetComponent, swaps its clip to
    /// the drawn name's voice and plays it, which restarts the source even if an earlier clip is
    /// still playing.
    /// </summary>
    public GameObject audioManager; //声音管理器

    // Start is called before the first frame update
    void Start()
    {
        
    }

    //初始化
    string[] cardPool_up6 = { "推进之王", "夜莺"}; //六星UP卡池 
    /// <summary>
    /// Together with the six-star rate-up pool above, these pools are picked by band of the 1 to
    /// 100 roll. These three names share draws 3 to 6, a 4% band, so each comes up about 1.33% of
    /// the time.
    /// </summary>
    string[] cardPool_up5 = { "白金", "芙兰卡", "德克萨斯"};    //五星UP卡池
    /// <summary>
    /// The eight standard six-star names share draw 2 alone (1%), about 0.125% each. Each of the
    /// two rate-up six-star names (0.5% each) is therefore four times as likely as any one name
    /// here.
    /// </summary>
    string[] cardPool_normal6 = { "能天使", "伊芙利特", "艾雅法拉", "安洁莉娜","闪灵", "星熊", "塞雷娅", "银灰"}; //六星常驻卡池  
    /// <summary>
    /// The 22 standard five-star names share draws 7 to 10 (4%), about 0.18% each, so a rate-up
    /// five-star is about seven times as likely as any one of these. Each entry must also appear as
    /// a DrawRes case label spelled the same way, or the panel keeps the previous operator's art.
    /// </summary>
    string[] cardPool_normal5 = { "白面鸮", "凛冬", "拉普兰德", "幽灵鲨", "蓝毒",
        "陨星", "天火", "梅尔", "赫默", "华法琳","临光", "红", "雷蛇", "可颂", "普罗旺斯",
        "守林人", "崖心", "初雪", "真理", "空","狮蝎","食铁兽"  }; //五星常驻卡池
    /// <summary>
    /// The 21 four-star names share draws 11 to 60 (50%), about 2.38% each.
    /// </summary>
    string[] cardPool_normal4 = { "夜烟", "远山", "杰西卡", "流星", "白雪",
        "清道夫", "红豆", "杜宾", "缠丸", "霜叶", "慕斯","砾","暗索","末药","调香师",
        "角峰","蛇屠箱","古米","深海色","地灵","阿消"}; //四星常驻卡池

    /// <summary>
    /// The 12 three-star names share draws 61 to 100 (40%), about 3.33% each, making these the most
    /// likely single results.
    /// </summary>
    string[] cardPool_normal3 = { "芬", "香草", "翎羽", "玫兰莎", "卡缇", "米格鲁",
        "克洛丝", "炎熔", "芙蓉", "安赛尔", "史都华德", "梓兰"}; //三星常驻卡池

    // Update is called once per frame
    void Update()
    {
        // Rebuilt every frame from the static fields, so a change made by any instance, or by
        // other code, shows on the next frame.
        jadeNum.text = "" + jade;
        // The caption ends in a newline, so the count sits on a second line under it.
        drawTime.text = "抽卡次数：\n" + totalTime;
        numOf6.text = "六星数量：" + total6;
        numOf5.text = "五星数量：" + total5;
        numOf4.text = "四星数量：" + total4;
        numOf3.text = "三星数量：" + total3;
    }
    /// <summary>
    /// 合成玉池
    /// </summary>
    public static int jade = 80000;

    /// <summary>
    /// 抽卡函数
    /// </summary>
    public void DrawOnce()
    {
        //每抽一次卡消耗600合成玉
        isAfford = (jade >= 600);
        // The check and the deduction come before the roll, so an affordable call costs exactly
        // 600 and produces exactly one result. Starting from 80000, 133 draws succeed and leave
        // 200 jade, after which only the log message in the else branch runs.
        if (isAfford)
        {

            // Deducted before anything else. If a later step throws, for example because
            // audioManager has no AudioSource and GetComponent returns null, the jade is already
            // spent and no counter has been increased.
            jade -= 600;
            // Activated before the result fields are filled. Everything below runs inside this one
            // call, so no half-filled panel is rendered in between.
            resultBg.SetActive(true);
            {
                // The integer overload of Random.Range excludes its upper bound, so draw runs from
                // 1 to 100 inclusive and each value has a 1% chance. The branches below read it as
                // cumulative thresholds.
                int draw = Random.Range(1, 101);
                #region 六星出货
                // A draw of 1 selects the six-star rate-up pool (1%). Example: with draw 1 and
                // index6 1, the second name of cardPool_up6 is picked.
                if (draw == 1)
                {
                    // Integer Random.Range(0, Length) returns 0 to Length-1, so the index is valid
                    // for any non-empty pool. An empty pool makes it return 0, and the array
                    // access then throws.
                    int index6 = Random.Range(0, cardPool_up6.Length);
                    finalDraw = cardPool_up6[index6];

                    // The clip path is Voice/ plus the drawn name, so the audio asset must carry
                    // exactly the pool entry's name. Resources.Load returns null when no asset
                    // matches.
                    audioManager.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("Voice/" + finalDraw);
                    audioManager.GetComponent<AudioSource>().Play();

                    // rarity_5 is the star sprite for six-star results.
                    star.sprite = Resources.Load<Sprite>("Star/rarity_5");
                    Debug.Log(finalDraw);
                    // The tier counter and totalTime are increased before DrawRes runs, so the
                    // totals include this pull whether or not DrawRes finds a matching case.
                    total6++;
                    totalTime++;
                    // Hands the name on so DrawRes can fill the portrait, role icon, quote and
                    // name label.
                    DrawRes(finalDraw);
                }
                else if (draw == 2)
                {
                    // A draw of 2 selects the standard six-star pool. It has the same 1% share as
                    // the rate-up pool, split across eight names instead of two.
                    int index6 = Random.Range(0, cardPool_normal6.Length);
                    finalDraw = cardPool_normal6[index6];

                    audioManager.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("Voice/" + finalDraw);
                    audioManager.GetComponent<AudioSource>().Play();

                    star.sprite = Resources.Load<Sprite>("Star/rarity_5");
                    Debug.Log(finalDraw);
                    total6++;
                    totalTime++;
                    DrawRes(finalDraw);
                }
                #endregion

                #region 五星出货
                else if (draw <= 6)
                {
                    // Draws 3 to 6 reach this branch because 1 and 2 were taken above, a 4% band
                    // for the rate-up five-star pool.
                    int index5 = Random.Range(0, cardPool_up5.Length);
                    finalDraw = cardPool_up5[index5];

                    audioManager.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("Voice/" + finalDraw);
                    audioManager.GetComponent<AudioSource>().Play();

                    // rarity_4 marks five-star results, the same as in the standard five-star
                    // branch below.
                    star.sprite = Resources.Load<Sprite>("Star/rarity_4");


                    Debug.Log(finalDraw);
                    total5++;
                    totalTime++;
                    DrawRes(finalDraw);
                }
                else if (draw <= 10)
                {
                    // Draws 7 to 10 give a 4% band for the standard five-star pool. It increments
                    // the same total5 counter as the rate-up branch.
                    int index5 = Random.Range(0, cardPool_normal5.Length);
                    finalDraw = cardPool_normal5[index5];

                    audioManager.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("Voice/" + finalDraw);
                    audioManager.GetComponent<AudioSource>().Play();


                    star.sprite = Resources.Load<Sprite>("Star/rarity_4");

                    Debug.Log(finalDraw);
                    total5++;
                    totalTime++;
                    DrawRes(finalDraw);
                }
                #endregion

                #region 四星出货
                else if (draw <= 60)
                {
                    // Draws 11 to 60 send half of all pulls to the four-star pool.
                    int index4 = Random.Range(0, cardPool_normal4.Length);
                    finalDraw = cardPool_normal4[index4];

                    audioManager.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("Voice/" + finalDraw);
                    audioManager.GetComponent<AudioSource>().Play();

                    // rarity_3 marks four-star results.
                    star.sprite = Resources.Load<Sprite>("Star/rarity_3");

                    Debug.Log(finalDraw);
                    total4++;
                    totalTime++;
                    DrawRes(finalDraw);
                }
                #endregion

                #region 三星出货
                else if (draw <= 100)
                {
                    // Draws 61 to 100 land here. Because draw never exceeds 100 this condition
                    // always holds at this point, so every affordable call ends in one of the five
                    // branches.
                    int index3 = Random.Range(0, cardPool_normal3.Length);
                    finalDraw = cardPool_normal3[index3];

                    audioManager.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("Voice/" + finalDraw);
                    audioManager.GetComponent<AudioSource>().Play();

                    // rarity_2 marks three-star results.
                    star.sprite = Resources.Load<Sprite>("Star/rarity_2");

                    Debug.Log(finalDraw);
                    total3++;
                    totalTime++;
                    DrawRes(finalDraw);
                }
                #endregion
            }
        }
        else
        {
            // An unaffordable call only logs: jade, counters, panel and audio all stay as they
            // were.
            Debug.Log("合成玉不足！");
        }
    }
    /// <summary>
    /// A coroutine that waits t seconds of scaled game time and then ends. No work follows the
    /// wait, so anything to be delayed must come after a yield on it inside another coroutine. With
    /// Time.timeScale at 0 the wait does not finish.
    /// </summary>
    IEnumerator Postpone(float t)
    {
        yield return new WaitForSeconds(t);
    }
    /// <summary>
    /// Maps a drawn name to its quote, portrait, role icon and name label, using one case per name.
    /// Each case loads Operator/ plus the name and a Role/ icon for the operator's class, then
    /// writes the parameter to operatorName. A name with no case falls through the switch and
    /// changes nothing, so all four fields keep the previous pull's content while the star sprite
    /// set by DrawOnce is already new.
    /// </summary>
    private void DrawRes(string finalDraw)
    {
        // C# compares string case labels by exact ordinal equality, so a pool entry and its label
        // must match character for character.
        switch (finalDraw)
        {
            // The cases are grouped by role icon, not by rarity or pool. Every case up to the next
            // group uses Role/狙击.
            case "能天使":
                {
                    // The quote is a fixed string typed into the case and has no link to the
                    // Voice/ clip DrawOnce plays, so replacing a clip does not change this text.
                    voiceText.text = "口令是“企鹅帝国万岁”，你就是雇主吗？叫我能天使。我和那个冷淡的鲁珀人可不一样，你要是想找点有趣的事做，随时都可以来叫我！";
                    // The portrait path repeats the case label as a literal instead of using
                    // finalDraw. Renaming an operator therefore means changing the pool array,
                    // this label and this path together.
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/能天使");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    // The name label takes the parameter, which equals the case label whenever
                    // this case matches.
                    operatorName.text = finalDraw;
                    break;
                }
            case "普罗旺斯":
                {
                    voiceText.text = "我是普罗旺斯，是个普通的天灾工作者~您这样盯着我看，是在意我的尾巴吗~?";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/普罗旺斯");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "白金":
                {
                    voiceText.text = "卡西米尔无胄盟刺客，依约而来。怎么称呼？嗯……就叫我白金吧，请多关照咯。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/白金");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "守林人":
                {
                    voiceText.text = "狙击手守林人。为了复仇，我需要强大力量的帮助。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/守林人");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "陨星":
                {
                    voiceText.text = "代号陨星，职业是自由佣兵。如你所见，是萨卡兹人。即使这样，你还依然打算雇佣我吗？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/陨星");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "蓝毒":
                {
                    voiceText.text = "初次见面，我是蓝毒，想必您已经听凯尔希医生提起过我，那么，该如何运用我这“毒物”的能力，就交由您来决定了。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/蓝毒");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "白雪":
                {
                    voiceText.text = "白雪，依照文月公主的嘱托，协助陈小姐行动，并听从你的差遣。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/白雪");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "流星":
                {
                    voiceText.text = "你好，我是流星，来自森林的弓箭手。您需要擅长远程援护的干员吗？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/流星");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "杰西卡":
                {
                    voiceText.text = "请问是Dr.远帆SAIL吗......您好，我是黑钢国际的杰西卡，我，我不太擅长自我介绍，呜......";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/杰西卡");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "空爆":
                {
                    voiceText.text = "行动预备组A6，空爆，前来报道！哎呀~我一眼就能看出来，你和那个死板的，啊不，令人尊敬的教官杜宾小姐，可是一点都不一样，对吧？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/空爆");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "克洛丝":
                {
                    voiceText.text = "嗨~嗨~我是克洛丝哦~我还不成熟，从今天开始会加油的~";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/克洛丝");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            case "安德切尔":
                {
                    voiceText.text = "我是拉特兰出身，担任狙击干员的安德切尔。虽然我还没有得到铳的使用权，不过说到弩的灵活运用，我不会输给前辈们的！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/安德切尔");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                    operatorName.text = finalDraw;
                    break;
                }
            // Cases from here share Role/术师. Each rarity tier mixes several icons, so the icon
            // says nothing about the star count.
            case "伊芙利特":
                {
                    voiceText.text = "我就是伊芙利特！赫默说罗德岛是个好地方，但我不喜欢你们这些穿白大衣的家伙......除了赫默以外。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/伊芙利特");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                    operatorName.text = finalDraw;
                    break;
                }
            case "艾雅法拉":
                {
                    voiceText.text = "我是艾雅法拉，加入罗德岛前一直在研究火山地质。因为矿石病的影响，我的听力不太好，也许，以后要多多麻烦您了，前辈~";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/艾雅法拉");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                    operatorName.text = finalDraw;
                    break;
                }
            case "天火":
                {
                    voiceText.text = "“王者之杖”所属，天火。在达成目的之前，我会暂时在罗德岛停留。目的？当然是将整合运动焚烧殆尽。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/天火");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                    operatorName.text = finalDraw;
                    break;
                }
            case "夜烟":
                {
                    voiceText.text = "你好~我叫夜烟！我喜欢轻轻松松的工作环境，和一个不会向我问这问那的雇主~";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/夜烟");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                    operatorName.text = finalDraw;
                    break;
                }
            case "远山":
                {
                    voiceText.text = "遵从阿尔克纳的指引，我的命运终于和您交汇了，博士。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/远山");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                    operatorName.text = finalDraw;
                    break;
                }
            case "史都华德":
                {
                    voiceText.text = "术师史都华德，从今天开始，还请您多多关照。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/史都华德");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                    operatorName.text = finalDraw;
                    break;
                }
            case "炎熔":
                {
                    voiceText.text = "炎熔、术师。因为无聊想找点事做，所以就随便加入你们这了......但听说我的天敌也在这里，所以我能现在就辞职吗？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/炎熔");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                    operatorName.text = finalDraw;
                    break;
                }
            // This Role/先锋 group opens with index 0 of the six-star rate-up pool. DrawOnce reaches
            // this case when draw is 1 and index6 is 0, a 0.5% chance per pull.
            case "推进之王":
                {
                    voiceText.text = "力量测试已经通过了吧。那么，请给我些任务，别让这把锤子太无聊。代号？大家都叫我“推进之王”，不是很好记，但我觉得还不错。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/推进之王");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            // A rate-up five-star name, reached when draw is 3 to 6 and index5 is 2, about 1.33%
            // per pull.
            case "德克萨斯":
                {
                    voiceText.text = "代号德克萨斯，职能包括载具驾驶、货物搬运以及人员安全保障。关于任务的说明，请尽量简单些。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/德克萨斯");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            case "凛冬":
                {
                    voiceText.text = "凛冬，乌萨斯学生自治团团长。我自己怎么样无所谓，但现在我的同伴需要一个安身之处。好了，快给我安排些工作，我知道在这里生活不是免费的。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/凛冬");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            case "红豆":
                {
                    voiceText.text = "请问，这里是Dr.远帆SAIL的办公室吗，我找博士很久了，麻烦你......什么？你就是博士？哼哼，干员红豆来报道了！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/红豆");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            case "清道夫":
                {
                    voiceText.text = "我是清道夫，肮脏的工作我来做，你和那些家伙一样，只要付钱就行了。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/清道夫");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            case "香草":
                {
                    voiceText.text = "香草，以受训干员的身份前来学习。博士阁下，今后就请您多多指教了。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/香草");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            case "翎羽":
                {
                    voiceText.text = "翎羽，原属拉特兰戍卫队，愿意成为你的戟、你的羽翼，为了你的生命而战。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/翎羽");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            case "芬":
                {
                    voiceText.text = "我是芬，长枪手，现在正担任着行动预备组A1的队长一职。我和我的小队一定会竭尽全力，成为罗德岛可靠的战力。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/芬");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                    operatorName.text = finalDraw;
                    break;
                }
            // This Role/近卫 group starts with the last standard six-star entry (index 7), reached
            // only when draw is 2 and index6 is 7, a 0.125% chance.
            case "银灰":
                {
                    voiceText.text = "银灰，你的盟友，前来助力。你不会让我失望的，对吗。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/银灰");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "芙兰卡":
                {
                    voiceText.text = "防化干员芙兰卡，为了最大限度抑制矿石带来的污染，就让我贡献一份力量吧。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/芙兰卡");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "拉普兰德":
                {
                    voiceText.text = "暴虐的恶人阻断正义的道路，我的主人啊，以复仇与恶意为名，引领弱小的人吧。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/拉普兰德");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "幽灵鲨":
                {
                    voiceText.text = "幽灵鲨......那些‘死者’都这样称呼我。那位医生告诉我，继续获得治疗的条件，是为罗德岛而战。嗯，我会的，我会把我的力量，全都献给你们。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/幽灵鲨");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "杜宾":
                {
                    voiceText.text = "敬礼！曾属玻利瓦尔国民警备队，我是教官杜宾。长话短说，请把需受训干员的名单给我看一下。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/杜宾");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "慕斯":
                {
                    voiceText.text = "你好......请、请叫我慕斯......那个，我的手，请您不要盯着我的手看......";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/慕斯");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "霜叶":
                {
                    voiceText.text = "霜叶，前佣兵，现在，是你的干员。随意调遣我吧，我什么都能做。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/霜叶");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "缠丸":
                {
                    voiceText.text = "缠丸，现在正式加入罗德岛！我来负责战斗，指挥就交给博士你了！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/缠丸");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            case "玫兰莎":
                {
                    voiceText.text = "......玫兰莎。从现在起，我的利刃将为您所用。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/玫兰莎");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                    operatorName.text = finalDraw;
                    break;
                }
            // Cases from here share Role/重装.
            case "塞雷娅":
                {
                    voiceText.text = "塞雷娅，原莱茵生命研究所实验组成员。至于现在.......为了让偏离传统的事物回归正途，我需要罗德岛的帮助。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/塞雷娅");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "星熊":
                {
                    voiceText.text = "星熊，重装干员，今后将是您的盾、您的利器、您的壁垒。请多多指教，博士。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/星熊");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "临光":
                {
                    voiceText.text = "玛嘉烈·临光，卡西米尔耀骑士……不，就让我作为一名罗德岛干员，用这面盾捍卫您的生命、您的荣耀。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/临光");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "可颂":
                {
                    voiceText.text = "我是可颂。老板您的运气可真好，能得到我这样安全可靠刀枪不入的优质干员！另外，现在雇佣我的话，还可以给您打八折哦！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/可颂");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "雷蛇":
                {
                    voiceText.text = "重装干员雷蛇，待命中。我曾参与数次要人保全，据点攻坚，人质解救，威胁肃清的特种行动。在此次派遣行动期间，我会严格保障您的人身安全。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/雷蛇");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "蛇屠箱":
                {
                    voiceText.text = "欸？这里是什么地方？我是谁？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/蛇屠箱");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "古米":
                {
                    voiceText.text = "我是古米！您就是博士吗？感谢您和罗德岛的大家一起帮助了我们！古米没有特别的能力，但只要是能做到的就一定竭尽全力！就让古米成为博士的力量吧！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/古米");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "角峰":
                {
                    voiceText.text = "同盟者，在此对您致以雪境之礼。我是银灰老爷此次派驻的护卫之一，代号为角峰。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/角峰");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "米格鲁":
                {
                    voiceText.text = "我是米格鲁！虽然，招募评定的成绩不太理想，但就算作为实习生我也会努力帮忙的！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/米格鲁");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            case "卡缇":
                {
                    voiceText.text = "你——好！我第一次来到这么大的移动设施里面，现在超兴奋的！我是卡缇族的梅莉，您就是博士吗？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/卡缇");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                    operatorName.text = finalDraw;
                    break;
                }
            // This Role/医疗 group opens with the second rate-up six-star name, reached when draw is
            // 1 and index6 is 1, a 0.5% chance.
            case "夜莺":
                {
                    voiceText.text = "丽兹，这是我真正的名字，除此之外的事情，我都不记得了……";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/夜莺");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "闪灵":
                {
                    voiceText.text = "巡回医师闪灵，你在哪里见过我吗？或许在旅途中，我们也曾擦肩而过。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/闪灵");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "赫默":
                {
                    voiceText.text = "奥利维亚·赫默，莱茵生命医学研究所的源石研究者。清除这个世界上所有的矿石病，这是我的愿望，即使为此面临生命危险也不会改变。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/赫默");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "白面鸮":
                {
                    voiceText.text = "前莱茵生命数据维护员白面鸮，如果方便的话，请使用命令行完成您需要的操作。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/白面鸮");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "华法琳":
                {
                    voiceText.text = "我，华法琳，血液学专科医生。比起普通的治疗法术，我会利用血液学相关知识和经验，为你们提供比常规方式更好的医疗保障。那么，请多关照啦。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/华法琳");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "末药":
                {
                    voiceText.text = "那个，我是草药师末药......这个代号是凯尔希医生为我指定的，据说，它指的是“生命的短暂”，医生说，她希望我要牢记这个寓意......";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/末药");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "调香师":
                {
                    voiceText.text = "初次见面，博士。我是调香师莱娜。您听说过调香师这种职业吗？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/调香师");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "芙蓉":
                {
                    voiceText.text = "实习医生芙蓉，今天开始，我会负责您和罗德岛各位干员的健康管理项目，请多多关照！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/芙蓉");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            case "安赛尔":
                {
                    voiceText.text = "我是实习医生安赛尔，今后将承担一些外科医疗方面的辅助工作，还请您多多指教。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/安赛尔");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                    operatorName.text = finalDraw;
                    break;
                }
            // Cases from here share Role/辅助.
            case "安洁莉娜":
                {
                    voiceText.text = "我是来自叙拉古的信使，安心院安洁莉娜。嗯，叫我安洁莉娜就可以了。我能用远帆SAIL来称呼博士你吗？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/安洁莉娜");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            case "真理":
                {
                    voiceText.text = "我是真理，虽然还是一名学生，却因为会使用法术，所以就被招募了......是啊，身为学生却站在这种地方，真是奇怪，不是吗？";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/真理");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            case "初雪":
                {
                    voiceText.text = "嘘，我是偷偷跑出来——啊，嗯，人事主管你也在啊，是的，我是来协助罗德岛的。喀兰圣女，初雪，向你献上至洁的祝福。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/初雪");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            case "梅尔":
                {
                    voiceText.text = "莱茵生命所属，鲁特拉工作室，竭诚为您服务。是的，没有其他成员，我一个人就是整个工作室。很厉害吧！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/梅尔");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            case "空":
                {
                    voiceText.text = "(｡･∀･)ﾉﾞ嗨！我是来自MSR的，大家的偶像空~！呃，抱歉抱歉~这种风格的自我介绍，好像不太合适罗德岛吧。呜......";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/空");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            case "深海色":
                {
                    voiceText.text = "请叫我“深海色”。我的职业是画家，对，只是一个“画家”哦。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/深海色");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            case "地灵":
                {
                    voiceText.text = "地灵，地质学者兼术师，向你报道。我每天的工作时间是八小时，如果加班的话要额外支付加班费。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/地灵");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            case "梓兰":
                {
                    voiceText.text = "预备行动组A6的组长，梓兰，前来报道。您就是Dr.远帆SAIL吗，接下来的工作请多多关照。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/梓兰");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                    operatorName.text = finalDraw;
                    break;
                }
            // Role/特种 is the last group in the switch. There is no default branch, so a name that
            // matches none of these cases leaves the method with no field changed.
            case "狮蝎":
                {
                    voiceText.text = "我是狮蝎，能力是，悄无声息地夺走别人的生命……请别害怕，这次的目标，不是你……";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/狮蝎");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                    operatorName.text = finalDraw;
                    break;
                }
            case "红":
                {
                    voiceText.text = "猎狼人，红，闻到了狼的气息。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/红");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                    operatorName.text = finalDraw;
                    break;
                }
            case "食铁兽":
                {
                    voiceText.text = "以前在哪儿见过我？那肯定是在银幕上啦~不过现在的我叫食铁兽呢，以后的工作安排就麻烦你了哦。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/食铁兽");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                    operatorName.text = finalDraw;
                    break;
                }
            case "崖心":
                {
                    voiceText.text = "我就是将要触摸天际的崖心，请多关照！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/崖心");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                    operatorName.text = finalDraw;
                    break;
                }
            case "砾":
                {
                    voiceText.text = "啾——嗯？怎么脸红了？这只是初见的问候，可没什么其他的意思哦。那么，卡西米尔骑士砾，就请您多有包涵啦，嘻嘻。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/砾");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                    operatorName.text = finalDraw;
                    break;
                }
            case "暗索":
                {
                    voiceText.text = "我叫暗索，很高兴认识你。啊对了，你的饭卡还在这里，别忘记拿了。唔？为什么在我这儿？这是秘·密·哦。";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/暗索");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                    operatorName.text = finalDraw;
                    break;
                }
            // The final entry of cardPool_normal4 (index 20), reached when draw is 11 to 60 and
            // index4 is 20, about 2.38% per pull.
            case "阿消":
                {
                    voiceText.text = "远帆SAIL长官您好，龙门消防署警员阿消向您报道！";
                    operatorPic.sprite = Resources.Load<Sprite>("Operator/阿消");
                    roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                    operatorName.text = finalDraw;
                    break;
                }
        }
    }
}
