/*
 * Runs two toggle animations on a panel plus a timed lamp sequence tied to the second. Setting
 * isFinished turns SwitchOne for half a second and then flips isSeperate; setting isFinish turns
 * SwitchTwo for half a second and then flips isAuto. While isAuto is true, four lamps change
 * material one after another a quarter second apart, and once all four have, isAll changes the Box
 * material and raises the handles; clearing isAuto undoes all of it at once. Replay drives both
 * toggles to a target state by starting only the animations whose flag differs from it.
 */
using UnityEngine;

public class LowVoltage_dianrong : MonoBehaviour
{
    //条主开关
    public GameObject SwitchOne;

    /// <summary>
    /// World rotation taken in Start; SwitchOne snaps back to it when its animation ends with
    /// isSeperate false.
    /// </summary>
    Quaternion SwitchOneRotation;

    public GameObject SwitchTwo;

    /// <summary>
    /// World rotation taken in Start; SwitchTwo snaps back to it when its animation ends with
    /// isAuto false.
    /// </summary>
    Quaternion SwitchTwoRotation;

    /// <summary>
    /// Four handles: while isAll is true index 0 eases to 9 degrees and 1 to 3 to 75 degrees about
    /// Z.
    /// </summary>
    public GameObject[] Hands;

    public GameObject[] Lamps;

    /// <summary>
    /// 0 and 1 are a lamp's two materials, 1 once its step is reached; 2 and 3 are the Box's before
    /// and after all four steps.
    /// </summary>
    public Material[] LampsMaterial;

    public GameObject Box;

    public bool isFinished;

    /// <summary>
    /// Flipped only when the SwitchOne animation ends; it picks that animation's turn direction.
    /// </summary>
    public bool isSeperate;

    private bool isRounds;

    private float times;

    /// <summary>
    /// Step flags of the lamp sequence; a later one is only ever set together with all earlier
    /// ones.
    /// </summary>
    private bool isFirst;

    private bool isSecond;

    private bool isThird;

    private bool isForth;

    /// <summary>
    /// Seconds since isAuto became true, compared with cumulative thresholds rather than per-step
    /// times.
    /// </summary>
    private float Round;

    public bool isAll;

    public bool isFinish;

    public bool isAuto;

    private bool isRound;

    private float roundTime;

    // Use this for initialization
    void Start()
    {
        isFinished = false;
        isSeperate = false;
        isRounds = false;
        times = 0;

        isFirst = false;
        isSecond = false;
        isThird = false;
        isForth = false;

        isAll = false;
        isFinish = false;
        isAuto = false;
        isRound = false;
        Round = 0f;
        roundTime = 0f;

        SwitchOneRotation = this.SwitchOne.gameObject.transform.rotation;
        SwitchTwoRotation = this.SwitchTwo.gameObject.transform.rotation;
    }

    // Update is called once per frame
    void Update()
    {
        //分离抽动画
        if (isFinished)
        {
            // 175 degrees per second until more than 0.5 s has summed gives roughly 87.5 degrees.
            if (!isSeperate && !isRounds)
            {
                this.SwitchOne.gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 175f);
                times = times + Time.deltaTime;
                if (times > 0.5f)
                {
                    isRounds = true;
                }
            }
            else if (isSeperate && !isRounds)
            {
                this.SwitchOne.gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -175f);
                times = times + Time.deltaTime;
                if (times > 0.5f)
                {
                    isRounds = true;
                }
            }
            else
            {
                // Runs the frame after the latch: flips isSeperate and resets, snapping to the
                // rest pose only on the return.
                isFinished = false;
                times = 0;
                isSeperate = !isSeperate;
                isRounds = false;

                if (!isSeperate)
                {
                    this.SwitchOne.gameObject.transform.rotation = SwitchOneRotation;
                }
            }
        }

        //自动放电动画
        if (isFinish)
        {
            if (!isAuto && !isRound)
            {
                // SwitchTwo turns 80 degrees per second, opposite in sign to SwitchOne, so about
                // 40 degrees in the half second.
                this.SwitchTwo.gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -80f);
                roundTime = roundTime + Time.deltaTime;
                if (roundTime >= 0.5f)
                {
                    isRound = true;
                }
            }
            else if(isAuto && !isRound)
            {
                this.SwitchTwo.gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 80f);
                roundTime = roundTime + Time.deltaTime;
                if (roundTime >= 0.5f)
                {
                    isRound = true;
                }
            }
            else
            {
                isFinish = false;
                roundTime = 0;
                // isAuto flips only here, so the lamp sequence begins after the SwitchTwo turn
                // completes.
                isAuto = !isAuto;
                isRound = false;

                if (!isAuto)
                {
                    this.SwitchTwo.gameObject.transform.rotation = SwitchTwoRotation;
                }
            }
        }

        //等待条4个全部亮的时候再亮中间
        //灯的展示
        if (isAuto)
        {
            // Round keeps growing across steps: lamp 0 switches at 0.25 s, lamp 1 at 0.5 s, lamp 2
            // at 0.75 s, lamp 3 and isAll at 1 s.
            if (!isFirst)
            {
                isSecond = false;
                isThird = false;
                isForth = false;

                Round = Round + Time.deltaTime;
                if (Round >= 0.25)
                {
                    isFirst = true;
                    isSecond = false;
                    isThird = false;
                    isForth = false;
                    isAll = false;
                }
            }
            else if (isFirst && !isSecond)
            {
                Round = Round + Time.deltaTime;
                if (Round >= 0.5)
                {
                    isFirst = true;
                    isSecond = true;
                    isThird = false;
                    isForth = false;
                    isAll = false;
                }
            }
            else if (isFirst && isSecond && !isThird)
            {
                Round = Round + Time.deltaTime;
                if (Round >= 0.75)
                {
                    isFirst = true;
                    isSecond = true;
                    isThird = true;
                    isForth = false;
                    isAll = false;
                }
            }
            else if (isFirst && isSecond && isThird && !isForth)
            {
                Round = Round + Time.deltaTime;
                if (Round >= 1f)
                {
                    isFirst = true;
                    isSecond = true;
                    isThird = true;
                    isForth = true;
                    isAll = true;
                }
            }
            else if (isFirst && isSecond && isThird && isForth && Round != 0f)
            {
                // Runs once after all four steps; zeroing Round makes this branch fail afterwards,
                // leaving the finished state untouched while isAuto stays true.
                Round = 0f;
                isAll = true;
            }
        }
        else
        {
            // Clearing isAuto resets every step at once and restarts the sequence from zero when
            // it is next set.
            isFirst = false;
            isSecond = false;
            isThird = false;
            isForth = false;
            isAll = false;
            Round = 0f;
        }


        if (isFirst)
        {
            Lamps[0].gameObject.renderer.material = LampsMaterial[1];
        }
        else
        {
            Lamps[0].gameObject.renderer.material = LampsMaterial[0];
        }

        if (isSecond)
        {
            Lamps[1].gameObject.renderer.material = LampsMaterial[1];
        }
        else
        {
            Lamps[1].gameObject.renderer.material = LampsMaterial[0];
        }

        if (isThird)
        {
            Lamps[2].gameObject.renderer.material = LampsMaterial[1];
        }
        else
        {
            Lamps[2].gameObject.renderer.material = LampsMaterial[0];
        }

        if (isForth)
        {
            Lamps[3].gameObject.renderer.material = LampsMaterial[1];
        }
        else
        {
            Lamps[3].gameObject.renderer.material = LampsMaterial[0];
        }

        if (!isAll)
        {
            Box.gameObject.renderer.material = LampsMaterial[2];
        }
        else
        {
            Box.gameObject.renderer.material = LampsMaterial[3];
        }

        //把手上扬
        if (isAll)
        {
            // The raised targets apply while isAll holds, otherwise zero rotation; Time.deltaTime
            // * 5 eases each handle over several frames.
            Quaternion q = Quaternion.Euler(new Vector3(0f, 0f, 75f));
            Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, q, Time.deltaTime * 5f);
            Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, q, Time.deltaTime * 5f);
            Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, q, Time.deltaTime * 5f);

            Quaternion q1 = Quaternion.Euler(new Vector3(0f, 0f, 9f));
            Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
        }
        else
        {
            Quaternion q = Quaternion.Euler(new Vector3(0f, 0f, 0f));
            Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, q, Time.deltaTime * 5f);
            Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, q, Time.deltaTime * 5f);
            Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, q, Time.deltaTime * 5f);
            Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, q, Time.deltaTime * 5f);
        }
    }

    public void Replay(bool isRest)
    {

        // Starts only animations whose state differs from the target, since each one flips its
        // flag: true ends with isSeperate and isAuto set, false with both cleared.
        if(isRest)
        {
            if (!isSeperate)
            {
                isFinished = true;
            }

            if (!isAuto)
            {
                isFinish = true;
            }
        }
        else
        {
            if (isSeperate)
            {
                isFinished = true;
            }

            if (isAuto)
            {
                isFinish = true;
            }
        }
    }
}
