/*
 * Drives a box of six switch groups from per-group boolean flags, setting lamp materials and
 * easing handle objects every frame to match them. Groups one to three each have switch, close and
 * out flags and two lamps; groups four to six have switch and out flags and one lamp. Setting a
 * group's finish flag starts a half-second rotation of its switch object, and only when that ends
 * does the group's out flag flip, so its lamps and handles react after the animation. Replay
 * pushes all six groups to all-on or all-off at once by setting flags and starting only the
 * animations that are needed. Start resets every flag and records the switch rest rotations that
 * returning animations snap back to.
 */
using UnityEngine;

public class LowVoltage_chuxiangui : MonoBehaviour
{
    /// <summary>
    /// Only the value "A5" keeps the handle targets unflipped; any other value, null included, adds
    /// a 180 degree turn about Y to both targets.
    /// </summary>
    public string BoxName;

    //第一组
    public bool isSwitchOne;
    public bool isCloseOne;
    /// <summary>
    /// Changed only at the end of the isFinish animation, not when it starts; lamps 0 and 1 and
    /// handles 0 to 2 read it together with isSwitchOne and isCloseOne each frame.
    /// </summary>
    public bool isOutOne;

    //第二组
    public bool isSwitchTwo;
    public bool isCloseTwo;
    /// <summary>
    /// Group two's out flag, flipped when the isFinishB animation ends; it drives lamps 2 and 3 and
    /// handles 3 to 5.
    /// </summary>
    public bool isOutTwo;

    //第三组
    public bool isSwitchThree;
    public bool isCloseThree;
    /// <summary>
    /// Group three's out flag, flipped when the isFinishC animation ends; it drives lamps 4 and 5
    /// and handles 6 to 8.
    /// </summary>
    public bool isOutThree;

    //第四个
    public bool isSwitchFour;
    /// <summary>
    /// Groups four to six have no close flag: each sets a single lamp (6, 7, 8) and raises three
    /// handles (9 to 11, 12 to 14, 15 to 17) when its switch and out flags are both true. This one
    /// is flipped by the isFinishD animation.
    /// </summary>
    public bool isOutFour;

    //第五个
    public bool isSwitchFive;
    public bool isOutFive;

    //第六个
    public bool isSwitchSix;
    public bool isOutSix;

    /// <summary>
    /// Needs at least nine entries: 0 to 5 are the lamp pairs of groups one to three, 6 to 8 the
    /// single lamps of groups four to six.
    /// </summary>
    public GameObject[] Lamps;

    /// <summary>
    /// One switch object per group in group order; Update reads indices 0 to 5, so at least six
    /// entries are needed.
    /// </summary>
    public GameObject[] Switches;

    /// <summary>
    /// World rotations of Switches taken in Start; a switch is reset to its entry whenever its
    /// animation ends with the out flag false.
    /// </summary>
    Quaternion[] SwitchesRotation;

    /// <summary>
    /// Three handles per group, group one at 0 to 2 through group six at 15 to 17, so 18 entries.
    /// </summary>
    public GameObject[] Hands;

    /// <summary>
    /// Four entries: a group's first or single lamp gets 1 when all its conditions hold and 0
    /// otherwise; the second lamp of groups one to three gets 3 only when switch and out hold
    /// without close, and 2 in every other case.
    /// </summary>
    public Material[] LampMaterials;

    /// <summary>
    /// Start triggers for the six switch animations, isFinish for group one and B to F for groups
    /// two to six. Setting one true begins the turn; Update clears it itself when the animation
    /// completes.
    /// </summary>
    public bool isFinish;

    public bool isFinishB;

    public bool isFinishC;

    public bool isFinishD;

    public bool isFinishE;

    public bool isFinishF;

    /// <summary>
    /// Per-group latch set once the switch has turned for half a second; the following frame
    /// finishes the animation and clears it.
    /// </summary>
    bool isRound;

    bool isRound2;

    bool isRound3;

    bool isRound4;

    bool isRound5;

    bool isRound6;

    /// <summary>
    /// Seconds of turning summed by each group's current animation, zeroed when it finishes.
    /// </summary>
    float Round = 0f;

    float Round2 = 0f;

    float Round3 = 0f;

    float Round4 = 0f;

    float Round5 = 0f;

    float Round6 = 0f;

    // Use this for initialization
    void Start()
    {
        isSwitchOne = false;
        isCloseOne = false;
        isOutOne = false;

        isSwitchTwo = false;
        isCloseTwo = false;
        isOutTwo = false;

        isSwitchThree = false;
        isCloseThree = false;
        isOutThree = false;

        isSwitchFour = false;
        isOutFour = false;

        isSwitchFive = false;
        isOutFive = false;

        isSwitchSix = false;
        isOutSix = false;

        isFinish = false;
        isFinishB = false;
        isFinishC = false;
        isFinishD = false;
        isFinishE = false;
        isFinishF = false;

        isRound = false;
        isRound2 = false;
        isRound3 = false;
        isRound4 = false;
        isRound5 = false;
        isRound6 = false;

        Round = 0f;
        Round2 = 0f;
        Round3 = 0f;
        Round4 = 0f;
        Round5 = 0f;
        Round6 = 0f;

        // Recorded before any animation runs, giving the rest pose each switch is snapped back to
        // on its return trip.
        SwitchesRotation = new Quaternion[Switches.Length];
        for(int i = 0; i < Switches.Length; i++)
        {
            SwitchesRotation[i] = Switches[i].transform.rotation;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //开关1
        if (isSwitchOne && isCloseOne && isOutOne)
        {
            // Group one's lamps: all three flags give lamp 0 material 1 and lamp 1 material 2;
            // switch and out without close give 0 and 3; anything else gives 0 and 2. Materials
            // are reassigned every frame, so the lamps follow the flags with no extra bookkeeping.
            Lamps[0].gameObject.renderer.material = LampMaterials[1];
            Lamps[1].gameObject.renderer.material = LampMaterials[2];
        }
        else if (isSwitchOne && !isCloseOne && isOutOne)
        {
            Lamps[0].gameObject.renderer.material = LampMaterials[0];
            Lamps[1].gameObject.renderer.material = LampMaterials[3];
        }
        else
        {
            Lamps[0].gameObject.renderer.material = LampMaterials[0];
            Lamps[1].gameObject.renderer.material = LampMaterials[2];
        }

        //开关2
        if (isSwitchTwo && isCloseTwo && isOutTwo)
        {
            // Same three-way choice as group one, for lamps 2 and 3.
            Lamps[2].gameObject.renderer.material = LampMaterials[1];
            Lamps[3].gameObject.renderer.material = LampMaterials[2];
        }
        else if (isSwitchTwo && !isCloseTwo && isOutTwo)
        {
            Lamps[2].gameObject.renderer.material = LampMaterials[0];
            Lamps[3].gameObject.renderer.material = LampMaterials[3];
        }
        else
        {
            Lamps[2].gameObject.renderer.material = LampMaterials[0];
            Lamps[3].gameObject.renderer.material = LampMaterials[2];
        }

        //开关3
        if (isSwitchThree && isCloseThree && isOutThree)
        {
            Lamps[4].gameObject.renderer.material = LampMaterials[1];
            Lamps[5].gameObject.renderer.material = LampMaterials[2];
        }
        else if (isSwitchThree && !isCloseThree && isOutThree)
        {
            Lamps[4].gameObject.renderer.material = LampMaterials[0];
            Lamps[5].gameObject.renderer.material = LampMaterials[3];
        }
        else
        {
            Lamps[4].gameObject.renderer.material = LampMaterials[0];
            Lamps[5].gameObject.renderer.material = LampMaterials[2];
        }

        //开关4
        if (isSwitchFour && isOutFour)
        {
            // A single lamp follows only the switch and out flags; groups five and six repeat this
            // for lamps 7 and 8.
            Lamps[6].gameObject.renderer.material = LampMaterials[1];
        }
        else
        {
            Lamps[6].gameObject.renderer.material = LampMaterials[0];
        }

        //开关5
        if (isSwitchFive && isOutFive)
        {
            Lamps[7].gameObject.renderer.material = LampMaterials[1];
        }
        else
        {
            Lamps[7].gameObject.renderer.material = LampMaterials[0];
        }

        //开关6
        if (isSwitchSix && isOutSix)
        {
            Lamps[8].gameObject.renderer.material = LampMaterials[1];
        }
        else
        {
            Lamps[8].gameObject.renderer.material = LampMaterials[0];
        }

        //完成动画
        if (isFinish)
        {
            // With the out flag false the switch turns about Z at 180 degrees per second until 0.5
            // s have summed, roughly 90 degrees; at 60 frames per second that is 30 frames of 3
            // degrees. The check comes after the turn, so the last frame can carry it slightly
            // past 90.
            if (!isRound && !isOutOne)
            {
                Switches[0].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 180f);

                Round = Round + Time.deltaTime;
                if (Round >= 0.5f)
                {
                    isRound = true;
                }
            }
            else if(!isRound && isOutOne)
            {
                // With the out flag true the same turn runs in the opposite direction, back toward
                // the rest pose.
                Switches[0].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -180f);

                Round = Round + Time.deltaTime;
                if (Round >= 0.5f)
                {
                    isRound = true;
                }
            }
            else
            {
                // Reached the frame after the latch is set: flips the out flag, which the lamp and
                // handle blocks read next frame, and clears trigger, latch and timer so the
                // animation can run again.
                isOutOne = !isOutOne;
                isFinish = false;
                isRound = false;
                Round = 0;

                // Only the return trip snaps to the stored rotation, discarding any overshoot from
                // frame length so repeated out-and-back cycles do not drift; the outward pose is
                // left where the turn stopped.
                if (!isOutOne)
                {
                    Switches[0].gameObject.transform.rotation = SwitchesRotation[0];
                }

            }
        }

        // Groups two to six repeat group one's animation with their own trigger, latch, timer, out
        // flag and switch indices 1 to 5; the differing reset order has no effect, since all of it
        // happens within one frame.
        if (isFinishB)
        {
            if (!isRound2 && !isOutTwo)
            {
                Switches[1].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 180f);

                Round2 = Round2 + Time.deltaTime;
                if (Round2 >= 0.5f)
                {
                    isRound2 = true;
                }
            }
            else if(!isRound2 && isOutTwo)
            {
                Switches[1].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -180f);

                Round2 = Round2 + Time.deltaTime;
                if (Round2 >= 0.5f)
                {
                    isRound2 = true;
                }
            }
            else
            {
                isFinishB = false;
                isRound2 = false;
                Round2 = 0f;
                isOutTwo = !isOutTwo;

                if (!isOutTwo)
                {
                    Switches[1].gameObject.transform.rotation = SwitchesRotation[1];
                }
            }
        }

        if (isFinishC)
        {
            if (!isRound3 && !isOutThree)
            {
                Switches[2].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 180f);

                Round3 = Round3 + Time.deltaTime;
                if (Round3 >= 0.5f)
                {
                    isRound3 = true;
                }
            }
            else if (!isRound3 && isOutThree)
            {
                Switches[2].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -180f);

                Round3 = Round3 + Time.deltaTime;
                if (Round3 >= 0.5f)
                {
                    isRound3 = true;
                }
            }
            else
            {
                isFinishC = false;
                isRound3 = false;
                Round3 = 0f;
                isOutThree = !isOutThree;

                if (!isOutThree)
                {
                    Switches[2].gameObject.transform.rotation = SwitchesRotation[2];
                }
            }
        }

        if (isFinishD)
        {
            if (!isRound4 && !isOutFour)
            {
                Switches[3].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 180f);

                Round4 = Round4 + Time.deltaTime;
                if (Round4 >= 0.5f)
                {
                    isRound4 = true;
                }
            }
            else if (!isRound4 && isOutFour)
            {
                Switches[3].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -180f);

                Round4 = Round4 + Time.deltaTime;
                if (Round4 >= 0.5f)
                {
                    isRound4 = true;
                }
            }
            else
            {
                isFinishD = false;
                isRound4 = false;
                Round4 = 0f;
                isOutFour = !isOutFour;

                if (!isOutFour)
                {
                    Switches[3].gameObject.transform.rotation = SwitchesRotation[3];
                }
            }
        }

        if (isFinishE)
        {
            if (!isRound5 && !isOutFive)
            {
                Switches[4].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 180f);

                Round5 = Round5 + Time.deltaTime;
                if (Round5 >= 0.5f)
                {
                    isRound5 = true;
                }
            }
            else if (!isRound5 && isOutFive)
            {
                Switches[4].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -180f);

                Round5 = Round5 + Time.deltaTime;
                if (Round5 >= 0.5f)
                {
                    isRound5 = true;
                }
            }
            else
            {
                isFinishE = false;
                isRound5 = false;
                Round5 = 0f;
                isOutFive = !isOutFive;

                if (!isOutFive)
                {
                    Switches[4].gameObject.transform.rotation = SwitchesRotation[4];
                }
            }
        }

        if (isFinishF)
        {
            if (!isRound6 && !isOutSix)
            {
                Switches[5].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * 180f);

                Round6 = Round6 + Time.deltaTime;
                if (Round6 >= 0.5f)
                {
                    isRound6 = true;
                }
            }
            else if (!isRound6 && isOutSix)
            {
                Switches[5].gameObject.transform.Rotate(0f, 0f, Time.deltaTime * -180f);

                Round6 = Round6 + Time.deltaTime;
                if (Round6 >= 0.5f)
                {
                    isRound6 = true;
                }
            }
            else
            {
                isFinishF = false;
                isRound6 = false;
                Round6 = 0f;
                isOutSix = !isOutSix;

                if (!isOutSix)
                {
                    Switches[5].gameObject.transform.rotation = SwitchesRotation[5];
                }
            }
        }

        //提手上扬
        Quaternion q1;
        Quaternion q2;

        // q1 is the raised target, 15 degrees about Z, and q2 the level one; both gain the Y turn
        // described at BoxName.
        if (BoxName == "A5")
        {
            q1 = Quaternion.Euler(new Vector3(0f, 0f, 15f));
            q2 = Quaternion.Euler(new Vector3(0f, 0f, 0f));
        }
        else
        {
            q1 = Quaternion.Euler(new Vector3(0f, 180f, 15f));
            q2 = Quaternion.Euler(new Vector3(0f, 180f, 0f));
        }
       

        // Each frame a handle moves a fraction Time.deltaTime * 5 of the remaining way to its
        // target, about 0.083 at 60 frames per second, so it slows as it nears; a frame longer
        // than 0.2 s makes the fraction exceed 1, which Slerp clamps, landing exactly on the
        // target. Group one's handles rise under the same condition that gives lamp 0 material 1.
        if (isSwitchOne && isCloseOne && isOutOne)
        {
            Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
        }
        else
        {
            Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
        }



        if (isSwitchTwo && isCloseTwo && isOutTwo)
        { 

            Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[5].gameObject.transform.rotation = Quaternion.Slerp(Hands[5].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
        }
        else
        {
            Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[5].gameObject.transform.rotation = Quaternion.Slerp(Hands[5].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
        }

        if (isSwitchThree && isCloseThree && isOutThree)
        {
            Hands[6].gameObject.transform.rotation = Quaternion.Slerp(Hands[6].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[7].gameObject.transform.rotation = Quaternion.Slerp(Hands[7].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[8].gameObject.transform.rotation = Quaternion.Slerp(Hands[8].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
        }
        else
        {
            Hands[6].gameObject.transform.rotation = Quaternion.Slerp(Hands[6].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[7].gameObject.transform.rotation = Quaternion.Slerp(Hands[7].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[8].gameObject.transform.rotation = Quaternion.Slerp(Hands[8].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
        }

        // Groups four to six raise their handles on switch and out alone, matching their single
        // lamp.
        if (isSwitchFour && isOutFour)
        {
            Hands[9].gameObject.transform.rotation = Quaternion.Slerp(Hands[9].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[10].gameObject.transform.rotation = Quaternion.Slerp(Hands[10].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[11].gameObject.transform.rotation = Quaternion.Slerp(Hands[11].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
        }
        else
        {
            Hands[9].gameObject.transform.rotation = Quaternion.Slerp(Hands[9].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[10].gameObject.transform.rotation = Quaternion.Slerp(Hands[10].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[11].gameObject.transform.rotation = Quaternion.Slerp(Hands[11].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
        }


        if (isSwitchFive && isOutFive)
        {
            Hands[12].gameObject.transform.rotation = Quaternion.Slerp(Hands[12].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[13].gameObject.transform.rotation = Quaternion.Slerp(Hands[13].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[14].gameObject.transform.rotation = Quaternion.Slerp(Hands[14].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
        }
        else
        {
            Hands[12].gameObject.transform.rotation = Quaternion.Slerp(Hands[12].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[13].gameObject.transform.rotation = Quaternion.Slerp(Hands[13].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[14].gameObject.transform.rotation = Quaternion.Slerp(Hands[14].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
        }

        if (isSwitchSix && isOutSix)
        {
            Hands[15].gameObject.transform.rotation = Quaternion.Slerp(Hands[15].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[16].gameObject.transform.rotation = Quaternion.Slerp(Hands[16].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
            Hands[17].gameObject.transform.rotation = Quaternion.Slerp(Hands[17].gameObject.transform.rotation, q1, Time.deltaTime * 5f);
        }
        else
        {
            Hands[15].gameObject.transform.rotation = Quaternion.Slerp(Hands[15].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[16].gameObject.transform.rotation = Quaternion.Slerp(Hands[16].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
            Hands[17].gameObject.transform.rotation = Quaternion.Slerp(Hands[17].gameObject.transform.rotation, q2, Time.deltaTime * 5f);
        }
    }


    /// <summary>
    /// Forces all six groups to one end state: true sets every switch and close flag and starts the
    /// animation of each group whose out flag is still false; false clears them and animates each
    /// group that is out. Out flags change only when those animations finish, so lamps and handles
    /// catch up about half a second later.
    /// </summary>
    public void Replay(bool isRest)
    {

        if (isRest)
        {
            isSwitchOne = true;

            // Only groups not yet out are triggered, because an animation flips the out flag:
            // triggering a group that is already out would turn it back.
            if (!isOutOne)
            {
                isFinish = true;
            }

            if (!isCloseOne)
            {
                isCloseOne = true;
            }

            isSwitchTwo = true;

            if (!isOutTwo)
            {
                isFinishB = true;
            }
            if (!isCloseTwo)
            {
                isCloseTwo = true;
            }

            isSwitchThree = true;

            if (!isOutThree)
            {
                isFinishC = true;
            }

            if (!isCloseThree)
            {
                isCloseThree = true;
            }

            // Groups four to six have no close flag to set.
            isSwitchFour = true;

            if (!isOutFour)
            {
                isFinishD = true;
            }

            isSwitchFive = true;

            if (!isOutFive)
            {
                isFinishE = true;
            }

            isSwitchSix = true;

            if (!isOutSix)
            {
                isFinishF = true;
            }
        }
        else
        {
            // Mirror of the branch above: animations start only for groups currently out, so every
            // out flag ends false.
            isSwitchOne = false;

            if (isOutOne)
            {
                isFinish = true;
            }

            if (isCloseOne)
            {
                isCloseOne = false;
            }

            isSwitchTwo = false;

            if (isOutTwo)
            {
                isFinishB = true;
            }
            if (isCloseTwo)
            {
                isCloseTwo = false;
            }

            isSwitchThree = false;

            if (isOutThree)
            {
                isFinishC = true;
            }

            if (isCloseThree)
            {
                isCloseThree = false;
            }

            isSwitchFour = false;

            if (isOutFour)
            {
                isFinishD = true;
            }

            isSwitchFive = false;

            if (isOutFive)
            {
                isFinishE = true;
            }

            isSwitchSix = false;

            if (isOutSix)
            {
                isFinishF = true;
            }
        }
    }
}
