/*
 * Runs a ten-card draw and its step-by-step reveal on a Unity UI. ClickBook rolls ten results into
 * finalDraw and starNum and sets startMoving. FixedUpdate then slides the book aside and fans the
 * ten cards out to their end points. Once the last card lands, WaitBook moves the book off screen
 * and WaitCard starts the first reveal. Each ShowRes call plays ShowAny and then ShowFinalDraw for
 * the card at nowShowing. After ten reveals, or whenever Skip is called, a summary is built from
 * the stored results; Init must run before the next pull to reset the counter, flags and
 * positions.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps all draw state in instance fields, so one component instance serves one pull at a time.
/// The scene must assign every public image, text and object reference before ClickBook or Skip
/// runs.
/// </summary>
public class TenDraw : MonoBehaviour
{
    //书的transform
    public Transform book;

    //十张结果卡牌
    public GameObject[] drawRes;

    //卡牌的结束位置
    public Transform[] endPoint;

    //十连结果的卡牌背面图片
    public Image[] tenResults_Pic;
    //十连结果的卡牌正面图片
    public Image[] tenResults_Icon;
    /// <summary>
    /// Holds four images per result card: card i uses indices i*4 through i*4+3, so GetLight needs
    /// at least 40 entries for ten cards. For example, card 2 uses indices 8, 9, 10 and 11.
    /// </summary>
    public Image[] tenResults_Light;
    //十连结果最终存储的写死干员数组
    private string[] finalDraw = new string[10] { "", "", "", "", "", "", "", "", "", "" };
    //存储这些干员的星级
    private int[] starNum = new int[10];



    //一个位置矢量，用于定义书的终点
    private Vector3 bookFinalPos = new Vector3(-1000, 0, 0);

    //相机
    public Camera m_camera;

    //是否开始行动的判定
    private bool startMoving;

    //是否已经完成行动的判定
    private bool isMoved;



    //六星up池，用于十连方法使用
    private string[] cardPool_up6 = new string[2]
    {
        "推进之王",//先锋
        "夜莺",//医疗
    };

    //五星up池，用于十连方法使用
    private string[] cardPool_up5 = new string[3]
    {
        "白金",//狙击
        "芙兰卡",//近卫
        "德克萨斯",//先锋
    };


    //六星普通池，用于十连方法使用
    private string[] cardPool_normal6 = new string[]
    {
        "能天使",//狙击
        "伊芙利特",//术士
        "艾雅法拉",//术士
        "安洁莉娜",//支援
        "闪灵",//医疗
        "星熊",//重装
        "塞雷娅",//重装
        "银灰",//近卫
    };

    //五星普通池，用于十连方法使用
    private string[] cardPool_normal5 = new string[]
    {
        "白面鸮",//医疗
        "凛冬",//先锋
        "拉普兰德",//近卫
        "幽灵鲨",//近卫
        "蓝毒",//狙击
        "陨星",//狙击
        "天火",//术士
        "梅尔",//支援
        "赫默",//医疗
        "华法琳",//医疗
        "临光",//重装
        "红",//特种
        "雷蛇",//重装
        "可颂",//重装
        "普罗旺斯",//狙击
        "守林人",//狙击
        "崖心",//特种
        "初雪",//支援
        "真理",//支援
        "空",//支援
        "狮蝎",//特种
        "食铁兽",//特种
    };

    //四星普通池，用于十连方法使用
    private string[] cardPool_normal4 = new string[]
    {
        "夜烟",//术士
        "远山",//术士
        "杰西卡",//狙击
        "流星",//狙击
        "白雪",//狙击
        "清道夫",//先锋
        "红豆",//先锋
        "杜宾",//近卫
        "缠丸",//近卫
        "霜叶",//近卫
        "慕斯",//近卫        
        "砾",//特种
        "暗索",//特种
        "末药",//医疗
        "调香师",//医疗
        "角峰",//重装
        "蛇屠箱",//重装
        "古米",//重装
        "深海色",//支援
        "地灵",//支援
        "阿消",//特种
    };

    //三星普通池，用于十连方法使用
    private string[] cardPool_normal3 = new string[]
    {
        "芬",//先锋
        "香草",//先锋
        "翎羽",//先锋
        "玫兰莎",//近卫
        "卡缇",//重装
        "米格鲁",//重装
        "克洛丝",//狙击
        "炎熔",//术士
        "芙蓉",//医疗
        "安赛尔",//医疗
        "史都华德",//术士
        "梓兰",//支援
        



    };



    // Start is called before the first frame update
    void Start()
    {
    }

    /// <summary>
    /// 初始化，设置十连情况下用到的一些变量等
    /// </summary>
    public void Init()
    {
        //十连当前展示到了第几位干员
        nowShowing = 0;
        //已经完成移动判定
        isMoved = false;
        //开始移动判定
        startMoving = false;
        //使书和卡片回到初始位置
        book.eulerAngles = new Vector3(0, 0, 0);
        // The book's local position is reset to its parent's origin, and the loop below copies
        // that pose onto every card, so the whole stack starts on top of the book.
        book.localPosition = new Vector3(0, 0, 0);
        // Every card goes back onto the book's pose, so FixedUpdate can fan the cards out again
        // from the same starting point. Every drawRes entry must be assigned, or this loop throws.
        for (int i = 0; i < drawRes.Length; i++)
        {
            // eulerAngles is a world rotation, while localPosition is relative to each card's
            // parent. The cards therefore sit exactly on the book only if they share the book's
            // parent space.
            drawRes[i].transform.eulerAngles = book.eulerAngles;
            drawRes[i].transform.localPosition = book.localPosition;
        }
    }


    /// <summary>
    /// Drives the fan-out one physics step at a time. Inside FixedUpdate, Time.deltaTime returns
    /// the fixed step, so with a 0.02 s step the book moves 20 units and each card 30 units per
    /// call. Nothing happens until ClickBook sets startMoving, and the motion stops once WaitBook
    /// sets isMoved.
    /// </summary>
    void FixedUpdate()
    {
        //判断为开始转动动画
        if (startMoving && !isMoved)
        {
            // The tilt is written directly, not eased: the book snaps to 3 degrees about z on the
            // first step and stays there.
            book.eulerAngles = new Vector3(0, 0, 3);
            // MoveTowards never overshoots, so the book, starting at the origin, reaches x = -207
            // after about 11 steps of 20 units and then holds there while the cards finish.
            book.localPosition = Vector3.MoveTowards(book.localPosition, new Vector3(-207, 0, 0f), 1000f * Time.deltaTime);
            // endPoint is read with the card's index, so it needs at least as many entries as
            // drawRes. The check below also reads index 9, so both arrays need ten or more
            // entries.
            for (int i = 0; i < drawRes.Length; i++)
            {
                // Rotation snaps straight to the end point's angles on the first step; only the
                // position is eased over several steps.
                drawRes[i].transform.eulerAngles = endPoint[i].eulerAngles;
                // Positions are compared as local values, so a card lands where its marker appears
                // only if the card and its end point share a parent space.
                drawRes[i].transform.localPosition = Vector3.MoveTowards(drawRes[i].transform.localPosition,
                    endPoint[i].localPosition, 1500f * Time.deltaTime);
            }
            //等待动画完成的时候
            if (Vector3.Distance(drawRes[9].transform.localPosition, endPoint[9].localPosition) < 0.05f)
            {
                // Card 9 coming within 0.05 units of its end point counts as the whole fan being
                // in place. StartCoroutine runs WaitBook at once up to its first yield, and that
                // part sets isMoved. The branch above is therefore false from the next step, and
                // WaitBook starts only once per pull.
                StartCoroutine(WaitBook(1f));
            }
        }
    }

    /// <summary>
    /// 十连翻卡的跳转方式按钮
    /// </summary>
    public void ClickBook()
    {
        // Setting the flag first lets the next FixedUpdate begin the fan-out. The card backs below
        // get their rarity sprites in this same call, before anything visibly moves.
        startMoving = true;
        //对于每一个抽取出来的干员，使用概率设置
        for (int i = 0; i < 10; i++)
        {
            // The integer overload of Random.Range excludes its upper bound, so random runs from 1
            // to 100 and each value is one percent. The branches below map 1 to the rate-up
            // six-star pool, 2 to the regular six-star pool, 3-6 to rate-up five-star, 7-10 to
            // regular five-star, 11-60 to four-star and 61-100 to three-star. By rarity that gives
            // 2%, 8%, 50% and 40%.
            int random = Random.Range(1, 101);
            // Each of the ten rolls is independent, since no branch looks at earlier results. A
            // pull can therefore repeat a name or put every card in the same tier.
            if (random == 1)
            {
                // The pick inside a tier is uniform over the pool's length. With two names here,
                // each takes half of this 1% slot, or 0.5% per card.
                int randomResult = Random.Range(0, cardPool_up6.Length);
                // Every branch adds one to totalTime on GachaDraw and one to exactly one star-tier
                // counter there, so these static counters keep growing across pulls.
                GachaDraw.totalTime++;
                GachaDraw.total6++;
                finalDraw[i] = cardPool_up6[randomResult];
                starNum[i] = 6;
                // The card back shows the rarity before the reveal. The path is built per tier, so
                // Star/paper3 through Star/paper6 must exist under Resources.
                drawRes[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Star/paper6");

            }
            else if (random == 2)
            {
                // The regular six-star pool holds eight names, so each one comes out at 1 in 800
                // per card.
                int randomResult = Random.Range(0, cardPool_normal6.Length);
                GachaDraw.totalTime++;
                GachaDraw.total6++;
                finalDraw[i] = cardPool_normal6[randomResult];
                starNum[i] = 6;
                drawRes[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Star/paper6");

            }
            else if (random <= 6)
            {
                // Values 3 to 6 give four percent, shared evenly by the three rate-up five-star
                // names.
                int randomResult = Random.Range(0, cardPool_up5.Length);
                GachaDraw.totalTime++;
                GachaDraw.total5++;
                finalDraw[i] = cardPool_up5[randomResult];
                starNum[i] = 5;
                drawRes[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Star/paper5");
            }
            else if (random <= 10)
            {
                // Values 7 to 10 give four percent, spread over the 22 regular five-star names.
                int randomResult = Random.Range(0, cardPool_normal5.Length);
                GachaDraw.totalTime++;
                GachaDraw.total5++;
                finalDraw[i] = cardPool_normal5[randomResult];
                starNum[i] = 5;
                drawRes[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Star/paper5");
            }
            else if (random <= 60)
            {
                // The widest band, 11 to 60, sends half of all cards to the four-star pool.
                int randomResult = Random.Range(0, cardPool_normal4.Length);
                GachaDraw.totalTime++;
                GachaDraw.total4++;
                finalDraw[i] = cardPool_normal4[randomResult];
                starNum[i] = 4;
                drawRes[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Star/paper4");

            }
            else if (random <= 100)
            {
                // The last 40 values map to the three-star pool. Because random never exceeds 100,
                // every roll takes one of the six branches, so all ten slots of finalDraw and
                // starNum are filled on each call.
                int randomResult = Random.Range(0, cardPool_normal3.Length);
                GachaDraw.totalTime++;
                GachaDraw.total3++;
                finalDraw[i] = cardPool_normal3[randomResult];
                starNum[i] = 3;
                drawRes[i].GetComponent<Image>().sprite = Resources.Load<Sprite>("Star/paper3");
            }
        }

        // The skip button appears as soon as results exist, so Skip can jump to the summary while
        // the fan-out or a reveal is still running.
        skipButton.SetActive(true);
    }

    /// <summary>
    /// 展示下一个出现的卡组(从0开始)
    /// </summary>
    int nowShowing;
    /// <summary>
    /// 展示下一个出现的卡组
    /// </summary>
    public void ShowRes()
    {
        //展示结果完毕，则调用skip方法直接结束整个结果的展示，进入最终的大展示画面
        if (nowShowing > 9)
        {
            // Reaching here means nowShowing has passed 9, so all ten reveals have run. Coroutines
            // stop before Init, so no pending movement loop writes over the reset positions
            // afterwards.
            StopAllCoroutines();
            // Init clears nowShowing and the motion flags and puts the book and cards back. It
            // leaves finalDraw and starNum untouched, and Skip reads them next.
            Init();
            // Skip builds and shows the ten-card summary from the kept results. The return then
            // keeps this call from also starting a reveal.
            Skip();
            return;
        }
        else
        {
            //在新干员开始展示时，将上一干员的音效关闭
            audio_ShowRes.GetComponent<AudioSource>().Stop();
            //同时关闭干员语音
            audioManager.GetComponent<AudioSource>().Stop();
            // Starts the reveal for the card at nowShowing. That index advances only at the end of
            // ShowFinalDraw, five seconds of waits later (2 + 0.5 + 2.5).
            StartCoroutine(ShowAny());
        }

    }


    //------------一系列的展示方法的协程
    /// <summary>
    /// 等待书本动画完成
    /// </summary>
    IEnumerator WaitBook(float t)
    {
        //切换至已经完成移动的判定，防止这段代码重复被执行
        isMoved = true;
        // WaitForSeconds uses scaled game time. As started from FixedUpdate, t is one second,
        // giving a pause after the fan lands before the book leaves.
        yield return new WaitForSeconds(t);
        // Runs once per rendered frame. At 4000 units per second, the book covers the 793 units
        // from x = -207 to -1000 in about 0.2 s.
        while (true)
        {
            // Here deltaTime is the frame time, because coroutines resume in the frame loop, not
            // the physics step.
            book.localPosition = Vector3.MoveTowards(book.localPosition, bookFinalPos, 4000f * Time.deltaTime);
            // The loop exits once the book is within 0.05 units of its end point.
            if (Vector3.Distance(book.localPosition, bookFinalPos) < 0.05f)
            {
                // Snaps the book to the exact end point, so it rests at bookFinalPos rather than a
                // hair short of it.
                book.localPosition = bookFinalPos;
                break;
            }
            else yield return 0;
        }
        //开始等待卡片位移
        StartCoroutine(WaitCard(1f));
    }

    /// <summary>
    /// 等待卡片位移
    /// </summary>
    IEnumerator WaitCard(float t)
    {
        // A second one-second pause separates the book leaving from the first reveal.
        yield return new WaitForSeconds(t);
        // ShowRes runs here with nowShowing still 0, so the first result's reveal starts while the
        // loop below pulls card 0 in.
        ShowRes();
        while (true)
        {
            // This uses world positions, unlike the local ones in the fan-out, so card 0 travels
            // toward the camera's actual location at 130 units per second.
            drawRes[0].transform.position = Vector3.MoveTowards(drawRes[0].transform.position, m_camera.transform.position, 130f * Time.deltaTime);
            // The loop exits once card 0 is within 0.05 units of the camera.
            if (Vector3.Distance(drawRes[0].transform.position, m_camera.transform.position) < 0.05f)
            {
                // Snaps card 0 onto the camera position. StopAllCoroutines in ShowRes or Skip can
                // end this loop early and leave the card partway along its path.
                drawRes[0].transform.position = m_camera.transform.position;
                break;
            }
            else
                yield return 0;

        }
    }
    /// <summary>
    /// Full-screen overlay whose alpha SwitchAlpha drives. At alpha 1 it is solid black and hides
    /// the scene between reveals.
    /// </summary>
    public Image bg;
    /// <summary>
    /// Rarity intro object. ShowAny turns it on and plays the tier's sound through its AudioSource.
    /// </summary>
    public GameObject any;
    /// <summary>
    /// Holds the AudioSource for the reveal sound. ShowRes stops it before each new reveal, and
    /// Skip stops it for the summary.
    /// </summary>
    public GameObject audio_ShowRes;
    /// <summary>
    /// Holds the AudioSource for operator voice clips. ShowFinalDraw loads each clip into it by
    /// name, and ShowRes and Skip stop it.
    /// </summary>
    public GameObject audioManager;
    /// <summary>
    /// Star rating image in the intro. Its sprite index is one less than the star count, so
    /// rarity_2 through rarity_5 cover three to six stars.
    /// </summary>
    public Image star;
    /// <summary>
    /// 切换屏幕背景调暗
    /// </summary>
    IEnumerator SwitchAlpha(float alpha, float speed)
    {
        // Speed times deltaTime is the Lerp factor, so each frame closes that fraction of the
        // remaining gap. At speed 4 and 0.016 s per frame, that is about 6.4% per frame, so going
        // from alpha 0 to within 0.05 of 1 takes roughly 45 frames. At speed 10000 the factor
        // clamps to 1, and the fade finishes in one frame.
        while (true)
        {
            // The RGB channels are forced to black along with the alpha, whatever tint bg started
            // with.
            bg.color = Color.Lerp(bg.color, new Color(0, 0, 0, alpha), speed * Time.deltaTime);
            // The 0.05 tolerance cuts off the slow tail of the ease. Lerp by a fixed fraction only
            // approaches the target, so without this exit and the snap below, the loop would run
            // on indefinitely.
            if (Mathf.Abs(bg.color.a - alpha) < 0.05)
            {
                // Snaps to the exact target alpha, so later fades start from a known value.
                bg.color = new Color(0, 0, 0, alpha);
                break;
            }
            else yield return 0;
        }
    }

    /// <summary>
    /// Panel shown behind the operator card once the flash has risen; ShowFinalDraw activates it.
    /// </summary>
    public GameObject resultBG;
    /// <summary>
    /// Flash image. LetThereBeLight raises it to opaque white and then fades it out again.
    /// </summary>
    public Image _light;

    /// <summary>
    /// Star rating on the operator card, loaded from the same rarity sprites as star.
    /// </summary>
    public Image operatorStar;
    /// <summary>
    /// Full operator art, which DrawRes loads by name from the Operator folder.
    /// </summary>
    public Image operatorPic;

    /// <summary>
    /// 展示闪光效果
    /// </summary>
    IEnumerator LetThereBeLight(float t, float speed)
    {
        // As started from ShowFinalDraw, t is 1.5 s. At speed 5 and 60 frames per second, the rise
        // takes about 47 frames (0.8 s), so the flash peaks near 2.3 s, around when resultBG
        // appears at 2.5 s.
        yield return new WaitForSeconds(t);
        while (true)
        {
            _light.color = Color.Lerp(_light.color, new Color(1, 1, 1, 1), speed * Time.deltaTime);
            // This test uses 0.02, tighter than the overlay's 0.05, so the flash reaches visibly
            // full white before the snap.
            if (Mathf.Abs(_light.color.a - 1) < 0.02)
            {
                _light.color = new Color(1, 1, 1, 1);
                break;
            }
            else yield return 0;
        }
        // The flash holds at full white for 0.4 s before it starts fading.
        yield return new WaitForSeconds(.4f);
        while (true)
        {
            // The fade-out factor is 1.6 times the rise speed, 8 per second when speed is 5, so
            // the flash clears faster than it appeared.
            _light.color = Color.Lerp(_light.color, new Color(1, 1, 1, 0), 1.6f * speed * Time.deltaTime);
            if (Mathf.Abs(_light.color.a - 0) < 0.02)
            {

                // Snaps to fully transparent, so the flash never lingers faintly over the card.
                _light.color = new Color(1, 1, 1, 0);
                break;
            }
            else yield return 0;
        }
    }


    /// <summary>
    /// Class badge on the operator card; DrawRes sets it for each name.
    /// </summary>
    public Image roleIcon;
    /// <summary>
    /// Line of text shown with the reveal; DrawRes writes a fixed string for each name.
    /// </summary>
    public Text voiceText;
    /// <summary>
    /// Shows the drawn name itself.
    /// </summary>
    public Text operatorName;
    /// <summary>
    /// Ten-card summary panel. Skip activates it and plays its AudioSource.
    /// </summary>
    public GameObject tenFinalResult;
    /// <summary>
    /// ClickBook shows this button and Skip hides it.
    /// </summary>
    public GameObject skipButton;

    /// <summary>
    /// 展示相应的干员的结果
    /// </summary>
    IEnumerator ShowAny()
    {
        // The first reveal fades to black at speed 4, a visible fade. Later reveals use 10000,
        // which clamps the Lerp factor to 1 and cuts to black in a single frame.
        float _speed = nowShowing > 0 ? 10000 : 4;
        // The fade runs as its own coroutine, so the wait below starts at once rather than after
        // the fade ends.
        StartCoroutine(SwitchAlpha(1, _speed));
        // Stays on the dark screen for two seconds before the rarity intro appears.
        yield return new WaitForSeconds(2);
        // The intro object is turned on before its sprite and clip are changed, so it can appear
        // with the previous card's star image for the rest of this frame.
        any.SetActive(true);
        //切换当前干员的星级
        star.sprite = Resources.Load<Sprite>("Star/rarity_" + (starNum[nowShowing] - 1));
        // The clip name ends in the star count, so Mixed_gacha_star_3 through _6 must exist under
        // sfx. The star sprite set just above uses the count minus one instead.
        any.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("sfx/Mixed_gacha_star_" + starNum[nowShowing]);
        yield return new WaitForSeconds(.5f);
        // Fading back to clear at speed 5 reveals the intro on the same frame its sound starts.
        StartCoroutine(SwitchAlpha(0, 5));
        any.GetComponent<AudioSource>().Play();
        // The reveal sound and the tier sound play together; ShowRes stops only the reveal sound
        // and the voice when the next card begins.
        audio_ShowRes.GetComponent<AudioSource>().Play();
        //展示特定的干员
        StartCoroutine(ShowFinalDraw());
    }

    /// <summary>
    /// 展示干员的结果
    /// </summary>
    IEnumerator ShowFinalDraw()
    {
        // The flash runs alongside this coroutine, not before it; only the waits order the two.
        StartCoroutine(LetThereBeLight(1.5f, 5));
        // Waiting 2.5 s puts the card setup below at about the moment the flash reaches full
        // white.
        yield return new WaitForSeconds(2.5f);
        resultBG.SetActive(true);
        // The voice clip is looked up by the drawn name under Voice, so each pool name needs a
        // clip with exactly that name.
        audioManager.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("Voice/" + finalDraw[nowShowing]);
        audioManager.GetComponent<AudioSource>().Play();
        // Uses the same count-minus-one rarity sprite as the intro star.
        operatorStar.sprite = Resources.Load<Sprite>("Star/rarity_" + (starNum[nowShowing] - 1));
        // DrawRes must run before the increment below, because it reads finalDraw[nowShowing] for
        // the art and the name.
        DrawRes(finalDraw[nowShowing]);
        //遍历到了下一个结果
        nowShowing++;
    }
    //------------------

    /// <summary>
    /// 关掉选择后的重新选择间的界面，到下方的十连结果界面
    /// </summary>
    public void Skip()
    {
        //关闭当前协程运行
        StopAllCoroutines();
        // The book and cards stop where they are, so FixedUpdate starts no reveal behind the summary.
        startMoving = false;
        //关闭特定的音效
        audioManager.GetComponent<AudioSource>().Stop();
        // Both voice and reveal sounds stop, since the summary plays its own sound from
        // tenFinalResult.
        audio_ShowRes.GetComponent<AudioSource>().Stop();

        //背景归位
        bg.color = new Color(0, 0, 0, 0);
        // StopAllCoroutines can leave the overlay and the flash at any mid-fade alpha, so both are
        // set back to transparent here.
        _light.color = new Color(1, 1, 1, 0);
        //关闭跳过按钮
        skipButton.SetActive(false);


        // GetLight and the icon and portrait passes read every slot of the stored results. The
        // summary therefore shows all ten cards ClickBook rolled, including ones not yet revealed.
        GetLight();//加载相应的光环和背景色
        GetIconImg();//加载十连的Icon结果
        // The loop runs over drawRes but indexes finalDraw and tenResults_Pic, so all three need
        // at least drawRes.Length entries.
        for (int i = 0; i < drawRes.Length; i++)
        {
            // Small portraits are looked up by name under Operator_Small.
            tenResults_Pic[i].sprite = Resources.Load<Sprite>("Operator_Small/" + finalDraw[i]);
        }

        //显示十连的最终结果
        tenFinalResult.SetActive(true);
        // Plays the summary's own sound after the panel is active.
        tenFinalResult.GetComponent<AudioSource>().Play();
    }

    //---------------------当抽出的结果是干员时，使干员信息卡具体化--------
    private void DrawRes(string drawResult)
    {
        //更改结果图片图样
        switch (drawResult)
        {
            /*------------------------狙击干员------------------------------------*/
            case "能天使":
                // Every case repeats the same four steps, and only the text and the class folder
                // change: the fixed line, the art loaded by name from Operator, the badge from
                // Role, and the name. Every name in the five draw pools has a case. A string with
                // no case leaves all four fields showing the previous card.
                voiceText.text = "口令是“企鹅帝国万岁”，你就是雇主吗？叫我能天使。我和那个冷淡的鲁珀人可不一样，你要是想找点有趣的事做，随时都可以来叫我！";
                // The art and name read finalDraw[nowShowing] rather than drawResult. The only
                // caller passes that same element, so the two agree.
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                // Badges on the reveal card come from Role files named by class in Chinese. The
                // summary icons in GetIconImg use separate English file names such as Role/Sniper.
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "普罗旺斯":
                voiceText.text = "我是普罗旺斯，是个普通的天灾工作者~您这样盯着我看，是在意我的尾巴吗~?";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "白金":
                voiceText.text = "卡西米尔无胄盟刺客，依约而来。怎么称呼？嗯……就叫我白金吧，请多关照咯。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "守林人":
                voiceText.text = "狙击手守林人。为了复仇，我需要强大力量的帮助。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "陨星":
                voiceText.text = "代号陨星，职业是自由佣兵。如你所见，是萨卡兹人。即使这样，你还依然打算雇佣我吗？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "蓝毒":
                voiceText.text = "初次见面，我是蓝毒，想必您已经听凯尔希医生提起过我，那么，该如何运用我这“毒物”的能力，就交由您来决定了。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "白雪":
                voiceText.text = "白雪，依照文月公主的嘱托，协助陈小姐行动，并听从你的差遣。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "流星":
                voiceText.text = "你好，我是流星，来自森林的弓箭手。您需要擅长远程援护的干员吗？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "杰西卡":
                voiceText.text = "请问是Dr.SampleUser吗......您好，我是黑钢国际的杰西卡，我，我不太擅长自我介绍，呜......";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "空爆":
                voiceText.text = "行动预备组A6，空爆，前来报道！哎呀~我一眼就能看出来，你和那个死板的，啊不，令人尊敬的教官杜宾小姐，可是一点都不一样，对吧？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "克洛丝":
                voiceText.text = "嗨~嗨~我是克洛丝哦~我还不成熟，从今天开始会加油的~";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "安德切尔":
                voiceText.text = "我是拉特兰出身，担任狙击干员的安德切尔。虽然我还没有得到铳的使用权，不过说到弩的灵活运用，我不会输给前辈们的！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/狙击");
                operatorName.text = finalDraw[nowShowing];
                break;
            /*--------------------术师干员---------------------------*/
            case "伊芙利特":
                voiceText.text = "我就是伊芙利特！赫默说罗德岛是个好地方，但我不喜欢你们这些穿白大衣的家伙......除了赫默以外。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "艾雅法拉":
                voiceText.text = "我是艾雅法拉，加入罗德岛前一直在研究火山地质。因为矿石病的影响，我的听力不太好，也许，以后要多多麻烦您了，前辈~";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "天火":
                voiceText.text = "“王者之杖”所属，天火。在达成目的之前，我会暂时在罗德岛停留。目的？当然是将整合运动焚烧殆尽。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "夜烟":
                voiceText.text = "你好~我叫夜烟！我喜欢轻轻松松的工作环境，和一个不会向我问这问那的雇主~";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "远山":
                voiceText.text = "遵从阿尔克纳的指引，我的命运终于和您交汇了，博士。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "史都华德":
                voiceText.text = "术师史都华德，从今天开始，还请您多多关照。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "炎熔":
                voiceText.text = "炎熔、术师。因为无聊想找点事做，所以就随便加入你们这了......但听说我的天敌也在这里，所以我能现在就辞职吗？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/术师");
                operatorName.text = finalDraw[nowShowing];
                break;
            /*------------------------先锋干员------------------------------------*/
            case "推进之王":
                // Rate-up names from cardPool_up6 and cardPool_up5 go through the same switch as
                // the regular pools; only their draw odds differ.
                voiceText.text = "力量测试已经通过了吧。那么，请给我些任务，别让这把锤子太无聊。代号？大家都叫我“推进之王”，不是很好记，但我觉得还不错。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "德克萨斯":
                voiceText.text = "代号德克萨斯，职能包括载具驾驶、货物搬运以及人员安全保障。关于任务的说明，请尽量简单些。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "凛冬":
                voiceText.text = "凛冬，乌萨斯学生自治团团长。我自己怎么样无所谓，但现在我的同伴需要一个安身之处。好了，快给我安排些工作，我知道在这里生活不是免费的。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "红豆":
                voiceText.text = "请问，这里是Dr.SampleUser的办公室吗，我找博士很久了，麻烦你......什么？你就是博士？哼哼，干员红豆来报道了！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "清道夫":
                voiceText.text = "我是清道夫，肮脏的工作我来做，你和那些家伙一样，只要付钱就行了。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "香草":
                voiceText.text = "香草，以受训干员的身份前来学习。博士阁下，今后就请您多多指教了。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "翎羽":
                voiceText.text = "翎羽，原属拉特兰戍卫队，愿意成为你的戟、你的羽翼，为了你的生命而战。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "芬":
                voiceText.text = "我是芬，长枪手，现在正担任着行动预备组A1的队长一职。我和我的小队一定会竭尽全力，成为罗德岛可靠的战力。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/先锋");
                operatorName.text = finalDraw[nowShowing];
                break;
            /*------------------------近卫干员------------------------------------*/
            case "银灰":
                voiceText.text = "银灰，你的盟友，前来助力。你不会让我失望的，对吗。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "芙兰卡":
                voiceText.text = "防化干员芙兰卡，为了最大限度抑制矿石带来的污染，就让我贡献一份力量吧。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "拉普兰德":
                voiceText.text = "暴虐的恶人阻断正义的道路，我的主人啊，以复仇与恶意为名，引领弱小的人吧。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "幽灵鲨":
                voiceText.text = "幽灵鲨......那些‘死者’都这样称呼我。那位医生告诉我，继续获得治疗的条件，是为罗德岛而战。嗯，我会的，我会把我的力量，全都献给你们。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "杜宾":
                voiceText.text = "敬礼！曾属玻利瓦尔国民警备队，我是教官杜宾。长话短说，请把需受训干员的名单给我看一下。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "慕斯":
                voiceText.text = "你好......请、请叫我慕斯......那个，我的手，请您不要盯着我的手看......";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "霜叶":
                voiceText.text = "霜叶，前佣兵，现在，是你的干员。随意调遣我吧，我什么都能做。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "缠丸":
                voiceText.text = "缠丸，现在正式加入罗德岛！我来负责战斗，指挥就交给博士你了！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "玫兰莎":
                voiceText.text = "......玫兰莎。从现在起，我的利刃将为您所用。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/近卫");
                operatorName.text = finalDraw[nowShowing];
                break;
            /*------------------------重装干员------------------------------------*/
            case "塞雷娅":
                voiceText.text = "塞雷娅，原莱茵生命研究所实验组成员。至于现在.......为了让偏离传统的事物回归正途，我需要罗德岛的帮助。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "星熊":
                voiceText.text = "星熊，重装干员，今后将是您的盾、您的利器、您的壁垒。请多多指教，博士。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "临光":
                voiceText.text = "玛嘉烈·临光，卡西米尔耀骑士……不，就让我作为一名罗德岛干员，用这面盾捍卫您的生命、您的荣耀。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "可颂":
                voiceText.text = "我是可颂。老板您的运气可真好，能得到我这样安全可靠刀枪不入的优质干员！另外，现在雇佣我的话，还可以给您打八折哦！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "雷蛇":
                voiceText.text = "重装干员雷蛇，待命中。我曾参与数次要人保全，据点攻坚，人质解救，威胁肃清的特种行动。在此次派遣行动期间，我会严格保障您的人身安全。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "蛇屠箱":
                voiceText.text = "欸？这里是什么地方？我是谁？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "古米":
                voiceText.text = "我是古米！您就是博士吗？感谢您和罗德岛的大家一起帮助了我们！古米没有特别的能力，但只要是能做到的就一定竭尽全力！就让古米成为博士的力量吧！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "角峰":
                voiceText.text = "同盟者，在此对您致以雪境之礼。我是银灰老爷此次派驻的护卫之一，代号为角峰。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "米格鲁":
                voiceText.text = "我是米格鲁！虽然，招募评定的成绩不太理想，但就算作为实习生我也会努力帮忙的！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "卡缇":
                voiceText.text = "你——好！我第一次来到这么大的移动设施里面，现在超兴奋的！我是卡缇族的梅莉，您就是博士吗？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/重装");
                operatorName.text = finalDraw[nowShowing];
                break;
            /*------------------------医疗干员------------------------------------*/
            case "夜莺":
                voiceText.text = "丽兹，这是我真正的名字，除此之外的事情，我都不记得了……";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "闪灵":
                voiceText.text = "巡回医师闪灵，你在哪里见过我吗？或许在旅途中，我们也曾擦肩而过。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "赫默":
                voiceText.text = "奥利维亚·赫默，莱茵生命医学研究所的源石研究者。清除这个世界上所有的矿石病，这是我的愿望，即使为此面临生命危险也不会改变。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "白面鸮":
                voiceText.text = "前莱茵生命数据维护员白面鸮，如果方便的话，请使用命令行完成您需要的操作。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "华法琳":
                voiceText.text = "我，华法琳，血液学专科医生。比起普通的治疗法术，我会利用血液学相关知识和经验，为你们提供比常规方式更好的医疗保障。那么，请多关照啦。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "末药":
                voiceText.text = "那个，我是草药师末药......这个代号是凯尔希医生为我指定的，据说，它指的是“生命的短暂”，医生说，她希望我要牢记这个寓意......";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "调香师":
                voiceText.text = "初次见面，博士。我是调香师莱娜。您听说过调香师这种职业吗？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "芙蓉":
                voiceText.text = "实习医生芙蓉，今天开始，我会负责您和罗德岛各位干员的健康管理项目，请多多关照！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "安赛尔":
                voiceText.text = "我是实习医生安赛尔，今后将承担一些外科医疗方面的辅助工作，还请您多多指教。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/医疗");
                operatorName.text = finalDraw[nowShowing];
                break;
            /*------------------------辅助干员------------------------------------*/
            case "安洁莉娜":
                voiceText.text = "我是来自叙拉古的信使，安心院安洁莉娜。嗯，叫我安洁莉娜就可以了。我能用SampleUser来称呼博士你吗？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "真理":
                voiceText.text = "我是真理，虽然还是一名学生，却因为会使用法术，所以就被招募了......是啊，身为学生却站在这种地方，真是奇怪，不是吗？";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "初雪":
                voiceText.text = "嘘，我是偷偷跑出来——啊，嗯，人事主管你也在啊，是的，我是来协助罗德岛的。喀兰圣女，初雪，向你献上至洁的祝福。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "梅尔":
                voiceText.text = "莱茵生命所属，鲁特拉工作室，竭诚为您服务。是的，没有其他成员，我一个人就是整个工作室。很厉害吧！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "空":
                voiceText.text = "(｡･∀･)ﾉﾞ嗨！我是来自MSR的，大家的偶像空~！呃，抱歉抱歉~这种风格的自我介绍，好像不太合适罗德岛吧。呜......";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "深海色":
                voiceText.text = "请叫我“深海色”。我的职业是画家，对，只是一个“画家”哦。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "地灵":
                voiceText.text = "地灵，地质学者兼术师，向你报道。我每天的工作时间是八小时，如果加班的话要额外支付加班费。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "梓兰":
                voiceText.text = "预备行动组A6的组长，梓兰，前来报道。您就是Dr.SampleUser吗，接下来的工作请多多关照。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/辅助");
                operatorName.text = finalDraw[nowShowing];
                break;
            /*------------------------特种干员------------------------------------*/
            case "狮蝎":
                voiceText.text = "我是狮蝎，能力是，悄无声息地夺走别人的生命……请别害怕，这次的目标，不是你……";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "红":
                voiceText.text = "猎狼人，红，闻到了狼的气息。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "食铁兽":
                voiceText.text = "以前在哪儿见过我？那肯定是在银幕上啦~不过现在的我叫食铁兽呢，以后的工作安排就麻烦你了哦。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "崖心":
                voiceText.text = "我就是将要触摸天际的崖心，请多关照！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "砾":
                voiceText.text = "啾——嗯？怎么脸红了？这只是初见的问候，可没什么其他的意思哦。那么，卡西米尔骑士砾，就请您多有包涵啦，嘻嘻。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "暗索":
                voiceText.text = "我叫暗索，很高兴认识你。啊对了，你的饭卡还在这里，别忘记拿了。唔？为什么在我这儿？这是秘·密·哦。";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                operatorName.text = finalDraw[nowShowing];
                break;
            case "阿消":
                voiceText.text = "SampleUser长官您好，龙门消防署警员阿消向您报道！";
                operatorPic.sprite = Resources.Load<Sprite>("Operator/" + finalDraw[nowShowing]);
                roleIcon.sprite = Resources.Load<Sprite>("Role/特种");
                operatorName.text = finalDraw[nowShowing];
                break;

        }
    }

    //------------------------------获取干员外观------------------------
    /// <summary>
    /// 获取彩图中的兵种标识
    /// </summary>
    private void GetIconImg()
    {
        // Walks all ten stored names, not just the revealed ones, so every slot gets an icon even
        // when Skip cut the reveal short. tenResults_Icon needs at least ten entries.
        for (int i = 0; i < finalDraw.Length; i++)
        {
            // Only the class file changes between cases, and each name keeps the same class as in
            // DrawRes. A name with no case keeps the icon's previous sprite.
            switch (finalDraw[i])
            {
                case "能天使":
                    // All sniper names load the same Role/Sniper sprite. These English-named files
                    // are separate assets from the Chinese-named badges DrawRes uses.
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "普罗旺斯":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "白金":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "守林人":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "陨星":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "蓝毒":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "白雪":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "流星":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "杰西卡":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "空爆":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "克洛丝":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                case "安德切尔":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Sniper");
                    break;
                /*--------------术士干员------------------*/
                case "伊芙利特":
                    // Caster names load Role/Caster, matching the caster group in DrawRes.
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Caster");
                    break;
                case "艾雅法拉":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Caster");
                    break;
                case "天火":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Caster");
                    break;
                case "夜烟":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Caster");
                    break;
                case "远山":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Caster");
                    break;
                case "史都华德":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Caster");
                    break;
                case "炎熔":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Caster");
                    break;
                /*--------------先锋干员------------------*/
                case "推进之王":
                    // Vanguard names, including the rate-up six-star pick at the top, load
                    // Role/Vanguard.
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                case "德克萨斯":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                case "凛冬":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                case "红豆":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                case "清道夫":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                case "香草":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                case "翎羽":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                case "芬":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Vanguard");
                    break;
                /*--------------近卫干员------------------*/
                case "银灰":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");//近卫干员在图库里的称谓
                    break;
                case "芙兰卡":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                case "拉普兰德":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                case "幽灵鲨":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                case "杜宾":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                case "慕斯":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                case "霜叶":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                case "缠丸":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                case "玫兰莎":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Warrior");
                    break;
                /*--------------重装干员------------------*/
                case "塞雷娅":
                    // Tank names load Role/Tank, matching the defender group in DrawRes.
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "星熊":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "临光":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "可颂":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "雷蛇":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "蛇屠箱":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "古米":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank"); break;
                case "角峰":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "米格鲁":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                case "卡缇":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Tank");
                    break;
                /*--------------医疗干员------------------*/
                case "夜莺":
                    // Medic names, including the rate-up six-star pick at the top, load
                    // Role/Medic.
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "闪灵":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "赫默":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "白面鸮":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "华法琳":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "末药":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "调香师":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "芙蓉":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                case "安赛尔":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Medic");
                    break;
                /*--------------辅助干员------------------*/
                case "安洁莉娜":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");//此处unity图库里辅助干员的称谓是Support，不是normal
                    break;
                case "真理":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");
                    break;
                case "初雪":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");
                    break;
                case "梅尔":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");
                    break;
                case "空":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");
                    break;
                case "深海色":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");
                    break;
                case "地灵":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");
                    break;
                case "梓兰":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Support");
                    break;
                /*--------------特种干员------------------*/
                case "狮蝎":
                    // Special names load Role/Special; this is the last group, and nothing changes
                    // after the switch.
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Special");
                    break;
                case "红":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Special");
                    break;
                case "食铁兽":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Special");
                    break;
                case "崖心":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Special");
                    break;
                case "砾":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Special");
                    break;
                case "暗索":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Special");
                    break;
                case "阿消":
                    tenResults_Icon[i].sprite = Resources.Load<Sprite>("Role/Special");
                    break;
            }
        }
    }
    /// <summary>
    /// 获取彩图中的背景色
    /// </summary>
    private void GetLight()
    {
        // Colours the four light images of each slot by its star count. The loop bound comes from
        // drawRes, while the lights use index i*4, so the light array must hold four times as many
        // entries.
        for (int i = 0; i < drawRes.Length; i++)
        {
            // A starNum outside 3 to 6 matches no case and leaves those four colours as they were.
            switch (starNum[i])
            {
                case 3:
                    // Three-star uses plain white, which multiplies the image's texture by one and
                    // leaves its colours unchanged.
                    tenResults_Light[i * 4].color = new Color(1, 1, 1, 1);
                    tenResults_Light[i * 4 + 1].color = new Color(1, 1, 1, 1);
                    tenResults_Light[i * 4 + 2].color = new Color(1, 1, 1, 1);
                    tenResults_Light[i * 4 + 3].color = new Color(1, 1, 1, 1);
                    break;
                case 4:
                    // Four-star keeps red and blue at full and cuts green to 0.12, tinting the
                    // lights magenta.
                    tenResults_Light[i * 4].color = new Color(1, 0.12f, 1, 1);
                    tenResults_Light[i * 4 + 1].color = new Color(1, 0.12f, 1, 1);
                    tenResults_Light[i * 4 + 2].color = new Color(1, 0.12f, 1, 1);
                    tenResults_Light[i * 4 + 3].color = new Color(1, 0.12f, 1, 1);
                    break;
                case 5:
                    // Five-star drops blue to zero, tinting the lights yellow.
                    tenResults_Light[i * 4].color = new Color(1, 1, 0, 1);
                    tenResults_Light[i * 4 + 1].color = new Color(1, 1, 0, 1);
                    tenResults_Light[i * 4 + 2].color = new Color(1, 1, 0, 1);
                    tenResults_Light[i * 4 + 3].color = new Color(1, 1, 0, 1);
                    break;
                case 6:
                    // Six-star keeps full red, 0.32 green and no blue, tinting the lights orange.
                    tenResults_Light[i * 4].color = new Color(1, 0.32f, 0, 1);
                    tenResults_Light[i * 4 + 1].color = new Color(1, 0.32f, 0, 1);
                    tenResults_Light[i * 4 + 2].color = new Color(1, 0.32f, 0, 1);
                    tenResults_Light[i * 4 + 3].color = new Color(1, 0.32f, 0, 1);
                    break;
            }
        }
    }
}
