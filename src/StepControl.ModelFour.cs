/*
 * Runs a long guided switching drill one call at a time. Step picks the live operation, index
 * tracks progress inside it, posName holds the name of the last clicked part, and SameIndex with
 * NowPos hold the guide targets for the step. In tool steps the click is checked against the
 * expected part names and the HighKey, HighHand, HighEarth, LowHand, LowEarth and related helpers
 * are then called on every call. In cabinet steps request flags are set on the components reached
 * through Go, and the step waits until those components report back before loading the next step's
 * targets from OperationOne. After the step logic, every call sets which cabinets are powered from
 * the Step range and picks OprateIndex, the guide path for that range. The method has no loop of
 * its own, so it must be called repeatedly, and most steps need several calls because a flag set
 * on one call is only read back on a later one.
 */
using UnityEngine;

/// <summary>
/// 一步步操作
/// </summary>
public partial class StepControl : MonoBehaviour
{
    /// <summary>
    /// 模式4操作
    /// </summary>
    private void ModelFour()
    {
        #region 闭合高压开关操作
        #region 放置钥匙开始合闸1042
        // Steps 0 to 13 share this else-if chain, so one call runs at most one of their blocks;
        // Step 14 starts a second chain further down. Step 0 expects the key tool and any of the
        // seven parts named "1" to "7".
        if (Step == 0)
        {
            // While isKey is false this step does nothing at all: Step, index and SameIndex keep
            // their values and no helper is called, so the trainee has to pick up the key tool
            // before anything here moves.
            if (isKey)//判断是否需要显示钥匙呢
            {
                // index 0 means the correct part has not been clicked yet in this step; from index
                // 1 on the name test is skipped and only the helper call below runs on each call.
                if (index == 0)
                {
                    // Any one of the seven key names counts as the opening click; only membership
                    // in the set "1" to "7" is tested here, not which of them comes first.
                    if ((posName == "1") || (posName == "2") || (posName == "3") || (posName == "4") || (posName == "5") || (posName == "6") || (posName == "7"))
                    {
                        // Seven matches the seven accepted names, so SameIndex still holds 7 only
                        // before the first accepted click; it drops to 0 then, and a later match
                        // finds it already at 0 and leaves it alone.
                        if (SameIndex == 7)//判断是否是最后一步！
                        {
                            SameIndex = 0;
                        }
                        // Setting index to 1 ends the name test for the rest of this step, so
                        // clicks on other parts after this point no longer reach the isCursorImg
                        // branch or clear isTool.
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // Runs on every call while isKey holds, before and after the correct click alike,
                // with the whole NowPos array, 1 (the step that follows this one) and 7 (the
                // highest key name above). The key steps up to Step 57 pass false as the last
                // argument; those from Step 60 to Step 89 pass true.
                HighKey(NowPos, 1, 7, false);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 放置标示牌数1043
        else if (Step == 1)
        {
            // Step 1 needs the hand tool and a single target, the part named "8"; without isHand
            // the whole block is skipped and nothing changes.
            if (isHand)
            {
                // The name is tested only while index is 0; once the step has started, every later
                // call goes straight to the helper call.
                if (index == 0)
                {
                    // Only the exact name "8" is accepted; any other value of posName while index
                    // is 0 falls through to the isCursorImg test below.
                    if (posName == "8")
                    {
                        // With one target expected, SameIndex 1 means the step has not yet been
                        // started; the first correct click lowers it to 0 and later matches leave
                        // it there.
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        // index 1 marks the sign step as started so the check above is not
                        // repeated on later calls.
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        // A mismatched name with isCursorImg false clears isTool. The test runs
                        // whenever index is 0 and posName differs, so it also fires on calls
                        // before anything new has been clicked, as long as posName still holds
                        // some other value.
                        isTool = false;
                    }
                }
                // Only the first guide target is handed over, together with 2 as the next step, 8
                // matching the accepted name, and 7 and 0 as the last two arguments. The same
                // helper is called again at Steps 5, 11, 15, 19 and 25 with other values in those
                // places.
                HighHand(NowPos[0], 2, 8, 7, 0);
            }
        }
        #endregion
        #endregion

        #region 下开断路操作
        #region 拔钥匙1015
        else if (Step == 2)
        {
            // Step 2 repeats the seven-key pattern of Step 0 with the next names in sequence, "9"
            // to "15"; the block only runs while isKey holds.
            if (isKey)
            {
                // Same gate as in Step 0: the accepted-name test only applies before the first
                // correct click of the step.
                if (index == 0)
                {
                    // Any of "9" through "15" is accepted; these follow straight on from Step 0's
                    // "1" to "7" and Step 1's "8".
                    if ((posName == "9") || (posName == "10") || (posName == "11") || (posName == "12") || (posName == "13") || (posName == "14") || (posName == "15"))
                    {
                        // On the first accepted click SameIndex falls from its count of 7 to 0 and
                        // stays there for the rest of Step 2.
                        if (SameIndex == 7)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // Same call shape as in Step 0 but with 3 as the step that follows and 15 as the
                // highest accepted name; it runs on every call while the key tool is held,
                // whatever was clicked.
                HighKey(NowPos, 3, 15, false);//一步步执行放置钥匙
            }

        }
        #endregion
        #region 放置临时接地线
        else if (Step == 3)
        {
            // Step 3 is gated by isEarth and has a single target named "16"; clicking "16" with a
            // different tool does nothing because the whole block is skipped.
            if (isEarth)
            {
                if (index == 0)
                {
                    // Only "16" starts the step, and only while index is still 0.
                    if (posName == "16")
                    {
                        // SameIndex 1 here means the single target has not been visited; it
                        // becomes 0 on the first correct click.
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // HighEarth receives the first guide target, 4 as the step after this one and 16,
                // the same number as the accepted name.
                HighEarth(NowPos[0], 4, 16);
            }
        }
        #endregion
        #region 关门1071
        else if (Step == 4)
        {
            // Cleared on every call while Step 4 is active, whether or not anything was clicked,
            // so isTool cannot stay set during this door step.
            isTool = false;//在操作时不允许移动
            // All six tool flags must be false before the door action goes ahead; while any of
            // them is still set the block waits without touching index or SameIndex.
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Unlike the tool steps, a wrong click here is simply ignored: there is no else
                // branch, so only "17" with index 0 moves the step on.
                if ((posName == "17") && (index == 0))
                {
                    // SameIndex is 1 while the single guide target is still unvisited; it drops to
                    // 0 on the accepted click.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                // This is a plain if, not an else-if, so on the very call that accepts "17" the
                // request below is already made instead of waiting for the next call.
                if (index == 1)
                {
                    // While the Hight_Jinxiangui on Go[1] still reports isClose false, isFinish is
                    // set as a request; it is written again on every call until isClose reads
                    // true.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isClose == false)
                    {
                        Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                    }
                    // Nothing in this method ever sets isClose, so the step can only continue once
                    // the component on Go[1] has changed it; there is no timeout and the step
                    // waits as long as that takes.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isClose == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 4 hands over to Step 5 on the call after isClose was seen true, because
                    // the index 2 branch is an else-if of the index 1 test.
                    Step = 5;
                    index = 0;
                    // SameIndex is set to the number of guide targets for Step 5 and NowPos is
                    // reallocated to that length, so the targets of earlier steps are no longer
                    // held here.
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    // OperationOne[17] becomes the only guide target for Step 5, which accepts the
                    // part named "18", one above its index.
                    NowPos[0] = OperationOne[17];
                }
            }
        }
        #endregion
        #endregion

        #region 上开断路
        #region 摘除标示牌
        else if (Step == 5)
        {
            // Step 5 needs the hand tool and the part "18"; the target loaded at the end of Step 4
            // is what HighHand receives below.
            if (isHand)
            {
                if (index == 0)
                {
                    // Only "18" starts the step; other names while index is 0 fall through to the
                    // isCursorImg test.
                    if (posName == "18")
                    {
                        // First accepted click only: SameIndex goes from 1 to 0.
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        // Clearing isTool is the only reaction to a wrong click; Step, index and
                        // SameIndex stay unchanged so the trainee can try again with the correct
                        // part.
                        isTool = false;
                    }
                }
                // HighHand gets 6 as the following step, 18 matching the accepted name, and 1 and
                // 1 as the last two arguments, where Step 1 passed 7 and 0.
                HighHand(NowPos[0], 6, 18, 1, 1);
            }
        }
        #endregion
        #region 关门
        else if (Step == 6)
        {
            // Step 6 works like Step 4 on the same Go[1] component but through another pair of
            // flags: ispower is the state awaited and isFinished is the request.
            isTool = false;
            // The door action waits until every tool flag is false; holding any tool keeps index
            // where it is.
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "19" with index 0 starts the step; any other click is ignored here, apart
                // from the isTool clearing above.
                if ((posName == "19") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    // isFinished is raised on each call while ispower is false; the step stays at
                    // index 1 until ispower reads true.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().ispower == false)
                    {
                        Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    // Both tests read ispower on the same call; only a true value lets index move
                    // to 2.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().ispower == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Leaving for Step 7 loads OperationOne[19] as the only target, and Step 7
                    // accepts the name "20".
                    Step = 7;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[19];
                }
            }
        }
        #endregion
        #region 上开断模拟电压
        else if (Step == 7)
        {
            // Step 7 again drives Go[1], this time through isInput and isFinishes, and sets
            // isVoltage once the input is in.
            isTool = false;
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Accepting "20" only while index is 0 keeps a second click from restarting the
                // request sequence.
                if ((posName == "20") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                // Plain if again, so the request goes out in the same call as the accepted click.
                if (index == 1)
                {
                    // isFinishes is the request flag and isInput the state that is awaited; the
                    // step sits at index 1 until isInput is true.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)
                    {
                        Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        // isVoltage is set in the same call that first sees isInput true, before
                        // index moves to 2; within this method it is cleared again only at Step
                        // 130.
                        Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 8 is a seven-key step, so SameIndex is set to 7 first and NowPos is
                    // sized from it.
                    Step = 8;
                    index = 0;
                    SameIndex = 7;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // i runs 0 to 6, so NowPos receives OperationOne[20] to OperationOne[26];
                        // Step 8 then accepts the names "21" to "27", each one above its index.
                        NowPos[i] = OperationOne[i + 20];
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 闭合下开断路
        #region 优先放置临时接地线5
        else if (Step == 8)
        {
            // Step 8 repeats the seven-key pattern for the next cabinet group; the check and the
            // helper call work as in Step 0.
            if (isKey)//判断是否需要显示钥匙呢
            {
                if (index == 0)
                {
                    // Any of "21" to "27" starts the step, matching the seven targets
                    // OperationOne[20] to OperationOne[26] loaded at the end of Step 7.
                    if ((posName == "21") || (posName == "22") || (posName == "23") || (posName == "24") || (posName == "25") || (posName == "26") || (posName == "27"))
                    {
                        // SameIndex equals 7 here only before the first accepted click, because
                        // Step 7 set it to 7 on the way in.
                        if (SameIndex == 7)//判断是否是最后一步！
                        {
                            SameIndex = 0;
                        }
                        // From here on only the helper call runs for this step.
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 9 is the step that follows and 27 is one past OperationOne[26], the last loaded
                // target, as well as the highest accepted name; the call repeats on every call
                // while isKey stays set.
                HighKey(NowPos, 9, 27, false);//一步步执行放置钥匙

            }

        }
        #endregion
        #region 放置临时接地线
        else if (Step == 9)
        {
            // Step 9 is an earthing-lead step on the single target "28", built like Step 3.
            if (isEarth)
            {
                if (index == 0)
                {
                    // Only "28" with index 0 starts the step.
                    if (posName == "28")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // HighEarth is given 10 as the following step and 28, the number of the accepted
                // name.
                HighEarth(NowPos[0], 10, 28);
            }
        }
        #endregion
        #region 关门
        else if (Step == 10)
        {
            // Door step for the cabinet on Go[2]; it mirrors Step 4, raising isFinish until
            // isClose reads true.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Starts only on "29" with index 0; a repeated click after that is ignored because
                // index is no longer 0.
                if ((posName == "29") && (index == 0))
                {
                    //开始
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    // isFinish is set on each call until isClose reads true; there is no timeout,
                    // so the step stays here until the component on Go[2] changes isClose.
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isClose == false)
                    {
                        Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                    }
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isClose == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 11 gets a single target, OperationOne[29], for the hand-tool click on
                    // "30".
                    Step = 11;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[29];
                }
            }
        }
        #endregion
        #region 摘除标示牌
        else if (Step == 11)
        {
            // Hand-tool step on "30"; it matches Step 5 in form, but HighHand is given 2 as its
            // last argument instead of 1.
            if (isHand)
            {
                if (index == 0)
                {
                    // Only "30" is accepted while index is 0.
                    if (posName == "30")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        isTool = false;
                    }
                }
                // 12 is the following step and 30 the accepted name; the call runs every time
                // isHand holds, including the calls before "30" is clicked.
                HighHand(NowPos[0], 12, 30, 1, 2);
            }
        }
        #endregion
        #region 关门
        else if (Step == 12)
        {
            // Second ispower wait, now on Go[2]; it behaves like Step 6 does on Go[1].
            isTool = false;
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "31" with index 0 starts the step.
                if ((posName == "31") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    // isFinished is only ever set to true here, on each call while ispower is
                    // false; the wait ends when ispower reads true.
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().ispower == false)
                    {
                        Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().ispower == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 13 gets OperationOne[31] as its target and accepts "32".
                    Step = 13;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[31];
                }
            }
        }
        #endregion
        #region 上开断模拟电压
        else if (Step == 13)
        {
            // Input step on Go[2]: isFinishes is raised until isInput is true, then isVoltage is
            // set, as Step 7 did for Go[1].
            isTool = false;
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "32" with index 0 starts the step.
                if ((posName == "32") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)
                    {
                        Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        // isVoltage on Go[2] stays true until Step 128 clears it.
                        Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 14 lives in the second chain below; because that chain begins with a
                    // plain if, its Step 14 block is evaluated in this same call right after Step
                    // is set here.
                    Step = 14;
                    index = 0;
                    SameIndex = 7;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // i + 181 loads OperationOne[181] to OperationOne[187] as the seven key
                        // targets of Step 14, whose accepted names run "69x" to "75x".
                        NowPos[i] = OperationOne[i + 181];
                    }
                }
            }
        }
        #endregion
        #endregion

        #region
        #region 优先放置临时接地线5
        // A fresh if-chain for Steps 14 to 131, separate from the chain above; one block from each
        // chain can run in the same call, which happens when Step 13 finishes and sets Step to 14.
        if (Step == 14)
        {
            // Key step on the seven targets loaded from OperationOne[181] to OperationOne[187];
            // without isKey the block is skipped.
            if (isKey)//判断是否需要显示钥匙呢
            {
                if (index == 0)
                {
                    // The accepted names here carry an x suffix; any one of "69x" to "75x" counts
                    // as the first correct click.
                    if ((posName == "69x") || (posName == "70x") || (posName == "71x") || (posName == "72x") || (posName == "73x") || (posName == "74x") || (posName == "75x"))
                    {
                        // SameIndex was set to 7 by Step 13, so only the first accepted click
                        // lowers it to 0.
                        if (SameIndex == 7)//判断是否是最后一步！
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 15 is the following step and 188 is one past OperationOne[187], the last key
                // target, just as 27 is one past OperationOne[26] in Step 8.
                HighKey(NowPos, 15, 188, false);//一步步执行放置钥匙

            }

        }
        #endregion
        #region 摘除标示牌
        else if (Step == 15)
        {
            //提示需要摘除接地线
            if (isHand)
            {
                // Hand-tool step on "76x". NowPos is not reassigned anywhere in this method
                // between Step 14 and Step 15, so its first slot is whatever it holds when Step 15
                // begins.
                if (index == 0)
                {
                    // Only "76x" is accepted, and only while index is 0.
                    if (posName == "76x")
                    {
                        // One target expected, so SameIndex falls from 1 to 0 on the first
                        // accepted click.
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        // A wrong click with isCursorImg false clears isTool and leaves the step
                        // where it is.
                        isTool = false;
                    }
                }
                // HighHand is given 16 as the next step, then 189, 7 and 5; the 7 in the fourth
                // place is the same value Step 1 passes there.
                HighHand(NowPos[0], 16, 189, 7, 5);//放置接地线操作
            }
        }
        #endregion
        #region 拔钥匙15
        else if (Step == 16)
        {
            //可以拔钥匙啦！
            if (isKey)
            {
                // Second seven-key step of this chain, on "57x" to "63x", gated by isKey.
                if (index == 0)
                {
                    // Any of the seven names is accepted as the opening click.
                    if ((posName == "57x") || (posName == "58x") || (posName == "59x") || (posName == "60x") || (posName == "61x") || (posName == "62x") || (posName == "63x"))
                    {
                        // SameIndex falls from 7 to 0 on the first accepted click only.
                        if (SameIndex == 7)//判断是否是最后一步！
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 17 is the next step and 196 the closing number passed for this group of keys.
                HighKey(NowPos, 17, 196, false);//一步步执行放置钥匙

            }

        }
        #endregion
        #region 放置临时接地线
        else if (Step == 17)
        {
            // Earthing-lead step on "64x"; it comes right before the door step on Go[6].
            if (isEarth)
            {
                if (index == 0)
                {
                    // Only "64x" starts the step.
                    if (posName == "64x")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 18 is the following step; 197 sits where the earlier earth steps passed the
                // number of their accepted name.
                HighEarth(NowPos[0], 18, 197);
            }
        }
        #endregion
        #region 关门1071
        else if (Step == 18)
        {
            // Door step for Go[6], the same isFinish-until-isClose exchange as Steps 4 and 10.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "65x" with index 0 starts the step; other clicks are ignored.
                if ((posName == "65x") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    // The name check above is a plain if followed by this plain if, so the request
                    // goes out in the same call as the accepted click.
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isClose == false)//判断是否关门1！
                    {
                        Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                    }
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isClose == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 19 receives OperationOne[198] as its only target; the same target is
                    // loaded again at the end of Step 126.
                    Step = 19;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[198];
                }
            }
        }
        #endregion
        #endregion

        #region 上开断路操作
        #region 摘除标示牌
        else if (Step == 19)
        {
            // Hand-tool step on "66x" for Go[6]; the same name is accepted again at Step 127,
            // where HighHands is called instead of HighHand.
            if (isHand)
            {
                if (index == 0)
                {
                    // Only "66x" with index 0 starts the step.
                    if (posName == "66x")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        isTool = false;
                    }
                }
                // 20 is the next step, 199 the closing number, and 1 and 6 the last two arguments.
                HighHand(NowPos[0], 20, 199, 1, 6);//摘除接地线操作
            }
        }
        #endregion
        #region 关门
        else if (Step == 20)
        {
            // ispower exchange on Go[6], following Steps 6 and 12: isFinished is raised until
            // ispower reads true.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "67x" with index 0 starts the step.
                if ((posName == "67x") && (index == 0))
                {
                    //开始
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    // isFinished is raised on each call while ispower is false.
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().ispower == false)//判断是否关门1！
                    {
                        Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().ispower == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 21 gets OperationOne[200] and accepts "68x".
                    Step = 21;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[200];
                }
            }
        }
        #endregion
        #region 上开断模拟电压
        else if (Step == 21)
        {
            // Input step on Go[6]: isFinishes is requested until isInput is true, then isVoltage
            // is set; Step 126 later undoes both.
            isTool = false;
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "68x" with index 0 starts the step.
                if ((posName == "68x") && (index == 0))
                {
                    //开始
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)//判断是否关门1！
                    {
                        Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        // isVoltage and the move to index 2 happen in the same call that first
                        // sees isInput true.
                        Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 22 is a seven-key step, so SameIndex goes to 7 before NowPos is sized
                    // from it.
                    Step = 22;
                    index = 0;
                    SameIndex = 7;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // i + 44 gives OperationOne[44] to OperationOne[50], matched in Step 22 by
                        // the names "45" to "51".
                        NowPos[i] = OperationOne[i + 44];
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 闭合下开断路
        #region 优先放置临时接地线5
        else if (Step == 22)
        {
            // Seven-key step for the cabinet driven through Go[4] in Steps 24 to 27.
            if (isKey)//判断是否需要显示钥匙呢
            {
                if (index == 0)
                {
                    // Any of "45" to "51" starts the step.
                    if ((posName == "45") || (posName == "46") || (posName == "47") || (posName == "48") || (posName == "49") || (posName == "50") || (posName == "51"))
                    {
                        // SameIndex falls from the 7 set by Step 21 to 0 on the first accepted
                        // click.
                        if (SameIndex == 7)//判断是否是最后一步！
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }

                }
                // 23 is the next step; 51 is one past OperationOne[50], the last loaded target,
                // and also the highest accepted name.
                HighKey(NowPos, 23, 51, false);//一步步执行放置钥匙

            }

        }
        #endregion
        #region 放置临时接地线
        else if (Step == 23)
        {
            // Earthing-lead step on "52", built like Steps 3 and 9.
            if (isEarth)
            {
                if (index == 0)
                {
                    // Only "52" with index 0 starts the step.
                    if (posName == "52")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // HighEarth gets 24 as the following step and 52, the number of the accepted name.
                HighEarth(NowPos[0], 24, 52);
            }
        }
        #endregion
        #region 关门
        else if (Step == 24)
        {
            // isClose exchange on Go[4]; the step after it is the hand-tool click on "54".
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "53" with index 0 starts the step.
                if ((posName == "53") && (index == 0))
                {
                    //开始
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    // isFinish is requested on Go[4] on each call until isClose reads true.
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isClose == false)
                    {
                        Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                    }
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isClose == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 25 receives OperationOne[53]; Step 124 later loads the same target on
                    // its way to Step 125.
                    Step = 25;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[53];
                }
            }
        }
        #endregion
        #region 摘除标示牌
        else if (Step == 25)
        {
            // Hand-tool step on "54" for Go[4]; Step 125 accepts the same name again later.
            if (isHand)
            {
                if (index == 0)
                {
                    // Only "54" with index 0 starts the step.
                    if (posName == "54")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        isTool = false;
                    }
                }
                // 26 is the next step and 54 the accepted name; the final 4 is the same number as
                // the Go slot driven in Steps 24 to 27.
                HighHand(NowPos[0], 26, 54, 1, 4);//摘除接地线操作
            }
        }
        #endregion
        #region 关门
        else if (Step == 26)
        {
            // ispower exchange on Go[4], the same form as Steps 6 and 12.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "55" with index 0 starts the step.
                if ((posName == "55") && (index == 0))
                {
                    //开始
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    // Raises isFinished on each call while ispower is false.
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().ispower == false)
                    {
                        Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().ispower == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 27 gets OperationOne[55] and accepts "56".
                    Step = 27;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[55];
                }
            }

        }
        #endregion
        #region 上开断模拟电压
        else if (Step == 27)
        {
            // Input step on Go[4]; besides isVoltage it also switches on the Bianyaqi components
            // on Go[20] and Go[21], which Step 126 switches off again.
            isTool = false;
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "56" with index 0 starts the step.
                if ((posName == "56") && (index == 0))
                {
                    //开始
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)
                    {
                        Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        // All three flags change in the one call that first sees isInput true,
                        // before index moves on, so they are always set together.
                        Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                        Go[20].gameObject.GetComponent<Bianyaqi>().isWork = true;
                        Go[21].gameObject.GetComponent<Bianyaqi>().isWork = true;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    Step = 28;
                    index = 0;
                    // Step 28 is the first isLowKey step and uses four targets, not seven, so
                    // SameIndex and NowPos are sized to 4.
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[56] to OperationOne[59] become the four key targets; Step
                        // 28 accepts "D1" to "D4" for them.
                        NowPos[i] = OperationOne[i + 56];
                    }
                }
            }
        }
        #endregion
        #endregion

        #region 强送电
        #region 拔钥匙
        else if (Step == 28)
        {
            // Key step gated by isLowKey rather than isKey, with four targets; HighKey still
            // handles it below.
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D1" to "D4" is accepted as the opening click.
                    if ((posName == "D1") || (posName == "D2") || (posName == "D3") || (posName == "D4"))
                    {
                        // Four is the target count set by Step 27, so SameIndex drops from 4 to 0
                        // on the first accepted click.
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 29 is the next step and 60 is one past OperationOne[59], the last of the four
                // targets; OperationOne[60] is loaded again at Step 122 for the click on "D5".
                HighKey(NowPos, 29, 60, false);//一步步执行放置钥匙

            }
        }
        #endregion
        #region 摘除临时接地线
        else if (Step == 29)
        {
            // isLowHand step on "D5"; the same part is accepted again at Step 123, where LowEarths
            // is used instead.
            if (isLowHand)
            {
                if (index == 0)
                {
                    // Only "D5" with index 0 starts the step.
                    if (posName == "D5")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // LowEarth gets 30 as the next step, 61, then 7 (the same number as the Go slot
                // Step 30 drives) and false; Step 61 passes 18 and true in those places.
                LowEarth(NowPos[0], 30, 61, 7, false);//摘除临时接地线操作
            }
        }
        #endregion
        #region 关门合闸05
        else if (Step == 30)
        {
            // Three-round exchange with the LowVoltage_jinxian on Go[7]: this step's index follows
            // that component's own index from 0 to 3, and each round needs a fresh click on "D6".
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 starts when "D6" is clicked while both indexes are 0. The component's
                // index is read in every test, so if it is already ahead of this step's index,
                // this branch cannot be entered.
                if ((posName == "D6") && (index == 0) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 0))
                {
                    // The first pass through a round hides OperationOne[61], "D6" itself, sets
                    // SameIndex to 0 and nulls posName.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        // Nulling posName stops one click from re-entering this branch on the next
                        // call; the isFinish test below still runs in this same call.
                        posName = null;
                        OperationOne[61].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    // isFinish is raised only if the component is still at index 0 and has no
                    // request pending, so a set isFinish is never overwritten here.
                    if (((Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 0)) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish == false))//判断是否关门1！
                    {
                        Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }

                }
                else if (((index == 0) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1)) && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish == false)
                {
                    // Runs once the component has moved to index 1 and cleared isFinish: this
                    // step's index catches up, SameIndex goes back to 1 and OperationOne[61] is
                    // shown again for the next click.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[61].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D6") && (index == 1) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1))
                {
                    // Round 2 repeats round 1 with both indexes at 1 and another click on "D6".
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[61].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    // Round 2 request, raised only while the component sits at index 1 with no
                    // pending request.
                    if (((Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1)) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish == false))//判断是否关门1！
                    {
                        Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }

                }
                else if (((index == 1) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2)) && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish == false)
                {
                    // Second catch-up, to index 2, once the component reports index 2 with
                    // isFinish cleared.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[61].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D6") && (index == 2) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2))
                {
                    // Round 3, both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[61].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2)) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish == false))//判断是否关门1！
                    {
                        Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 3)) && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish == false)
                {
                    // Third catch-up, to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[61].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 3)) && (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish == false))
                {
                    // Leaves for Step 31 when both indexes are 3 and isFinish is clear. Worked
                    // through: three clicks on "D6", each followed by the component raising its
                    // index by one and clearing isFinish, take index 0 to 1 to 2 to 3.
                    index = 0;
                    Step = 31;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    // OperationOne[62], "D7", becomes the
                    // only target of Step 31.
                    NowPos[0] = OperationOne[62];
                }
            }
        }
        #endregion
        #region 快速放置标示牌1取合闸后钥匙
        else if (Step == 31)//操作取钥匙呢1
        {
            // Step 31 takes the key shown after Step 30 and switches the input of Go[7] on; no
            // component state is awaited.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Accepts "D7" while index is 0; on that call isInput on Go[7] is set and index
                // goes to 1.
                if ((posName == "D7") && (index == 0))
                {
                    if (SameIndex == 1)//判断是否取【合闸后】钥匙！
                    {
                        SameIndex = 0;
                        // The material swap happens only on the first accepted click because of
                        // the SameIndex guard.
                        OperationOne[62].gameObject.transform.renderer.material = Materials[0];//改变材质-绿色！
                    }
                    // Set in the same call in which index becomes 1, so this runs once; Step 122
                    // later sets it back to false.
                    Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isInput = true;
                    index = 1;
                }
                else if (index == 1)
                {
                    // On the following call NowPos[0], still OperationOne[62], is given
                    // Materials[0] again before Step 32 is loaded with four key targets.
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 32;
                    index = 0;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // i + 63 gives OperationOne[63] to OperationOne[66], paired in Step 32
                        // with "D9" to "D12".
                        NowPos[i] = OperationOne[i + 63];
                    }
                }
            }
        }
        #endregion
        #region 拔钥匙
        else if (Step == 32)
        {
            // Four-key isLowKey step, built like Step 28.
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D9" to "D12" starts the step.
                    if ((posName == "D9") || (posName == "D10") || (posName == "D11") || (posName == "D12"))
                    {
                        // SameIndex falls from the 4 set by Step 31 to 0 on the first accepted
                        // click.
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 33 is the next step and 67 is one past OperationOne[66].
                HighKey(NowPos, 33, 67, false);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门合闸
        else if (Step == 33)
        {
            // Three-round exchange like Step 30, on the LowVoltage_jiliang at Go[8] with the
            // target OperationOne[67]; round 1 also sets isSeperate.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 starts on "D13" with both indexes at 0.
                if ((posName == "D13") && (index == 0) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 0))
                {
                    // First pass of the round: SameIndex to 0, posName nulled so the click is used
                    // only once, and OperationOne[67] hidden.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[67].gameObject.SetActive(false);//隐藏合闸后的钥匙
                    }
                    // isSeperate is set once in round 1 and is never cleared in this method.
                    if (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isSeperate == false)//判断是否关门1！
                    {
                        Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isSeperate = true;
                    }
                    // Round 1 request: isFinish is raised only while the component is at index 0
                    // with no request pending.
                    if ((Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 0) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish == false))
                    {
                        Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
                    }
                }
                else if (((index == 0) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1)) && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish == false)
                {
                    // Catch-up to index 1: SameIndex returns to 1 and OperationOne[67] is shown
                    // again for the round 2 click.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[67].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D13") && (index == 1) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1))
                {
                    // Round 2 on "D13" with both indexes at 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[67].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    // Round 2 request, again only while nothing is pending.
                    if (((Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1)) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish == false))//判断是否关门1！
                    {
                        Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
                    }
                }
                else if (((index == 1) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2)) && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish == false)
                {
                    // Catch-up to index 2 once the component reports index 2.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[67].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D13") && (index == 2) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2))
                {
                    // Round 3 on "D13" with both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[67].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2)) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish == false))//判断是否关门1！
                    {
                        Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 3)) && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish == false)
                {
                    // Catch-up to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[67].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 3)) && (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish == false))
                {
                    // After round 3, Step 34 gets four targets, OperationOne[68] to
                    // OperationOne[71].
                    index = 0;
                    Step = 34;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // i + 68: slots 0 to 3 hold OperationOne[68], [69], [70] and [71], clicked
                        // in Step 34 as "D14" to "D17".
                        NowPos[i] = OperationOne[i + 68];
                    }
                }
            }
        }
        #endregion
        #region 快速放置标示牌取合闸后钥匙
        else if (Step == 34)//操作取钥匙呢1
        {
            // Four-key isLowKey step on the targets loaded at the end of Step 33.
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D14" to "D17" starts the step.
                    if ((posName == "D14") || (posName == "D15") || (posName == "D16") || (posName == "D17"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 35 is the next step; 72 is one past OperationOne[71], and OperationOne[72] is
                // loaded again at Step 118 for the click on "D18".
                HighKey(NowPos, 35, 72, false);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 35)
        {
            // Separation step on the LowVoltage_chuxian at Go[9]: isFinished is requested until
            // isSeperate reads true.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D18" with index 0 starts the step.
                if ((posName == "D18") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // This is an else-if branch, so the request goes out on the call after the
                    // click, not in the same call as in the plain-if door steps.
                    if (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate == false)//判断是否关门1！
                    {
                        Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                        // The else means index moves on as soon as isSeperate is true, with no
                        // check on isFinished.
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 36 is given OperationOne[73] as its key object.
                    index = 0;
                    Step = 36;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[73];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)4
        else if (Step == 36)
        {
            // Three-round exchange on Go[9] with the key object OperationOne[73], built like Step
            // 30 without any isSeperate change.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 needs "D19" and both indexes at 0.
                if ((posName == "D19") && (index == 0) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                        // Nulling posName stops the same click from re-entering this branch on the
                        // next call.
                        posName = null;
                        OperationOne[73].gameObject.SetActive(false);//隐藏合闸后的钥匙
                    }
                    // Round 1 request, raised only while the component is at index 0 with no
                    // request pending.
                    if (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 0 && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false))
                    {
                        Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (((index == 0) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1)) && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false)
                {
                    // Catch-up to index 1 once the component reports index 1 and has cleared
                    // isFinish; the key object reappears.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[73].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D19") && (index == 1) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1))
                {
                    // Round 2 on "D19" with both indexes at 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[73].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1)) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false))//判断是否关门1！
                    {
                        Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (((index == 1) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2)) && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false)
                {
                    // Catch-up to index 2.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[73].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D19") && (index == 2) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2))
                {
                    // Round 3 on "D19" with both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[73].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2)) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false))//判断是否关门1！
                    {
                        Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 3)) && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false)
                {
                    // Catch-up to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[73].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 3)) && (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false))
                {
                    // After the third round Step 37 loads OperationOne[74] for the click on "D20".
                    index = 0;
                    Step = 37;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[74];
                }
            }
        }
        #endregion
        #region 快速放置标示牌1取合闸后钥匙
        else if (Step == 37)//操作取钥匙呢1
        {
            // Takes the key after Step 36 and switches Go[9]'s input on, as Step 31 does for
            // Go[7].
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Accepts "D20" while index is 0 and sets isInput on that same call.
                if ((posName == "D20") && (index == 0))
                {
                    if (SameIndex == 1)//判断是否取【合闸后】钥匙！
                    {
                        SameIndex = 0;

                        // Recolors OperationOne[74] once, guarded by SameIndex.
                        OperationOne[74].gameObject.transform.renderer.material = Materials[0];//改变材质-绿色！
                    }
                    // isInput on Go[9] stays true until Step 118 sets it back to false.
                    Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isInput = true;
                    index = 1;
                }
                else if (index == 1)
                {
                    // On the following call the target is recolored again and Step 38 receives
                    // four key targets.
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 38;
                    index = 0;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[75] to OperationOne[78], clicked in Step 38 as "D22" to
                        // "D25".
                        NowPos[i] = OperationOne[i + 75];
                    }
                }
            }
        }
        #endregion
        #region 拔钥匙
        else if (Step == 38)
        {
            // Four-key isLowKey step.
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D22" to "D25" starts the step.
                    if ((posName == "D22") || (posName == "D23") || (posName == "D24") || (posName == "D25"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 39 is the next step and 79 is one past OperationOne[78].
                HighKey(NowPos, 39, 79, false);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 39)
        {
            // First of six isLowHands steps on the LowVoltage_chuxiangui at Go[10]; each is
            // followed by an isOut step, and the first three also by an isClose step.
            if (isLowHands)
            {
                if (index == 0)
                {
                    // Only "D26" with index 0 starts the step.
                    if (posName == "D26")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // LowHand gets 40 as the next step, 80, then 10 (the same number as the Go slot of
                // the following steps), 1, which rises to 6 across Steps 39 to 52, and false.
                LowHand(NowPos[0], 40, 80, 10, 1, false);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 40)
        {
            // isOutOne exchange on Go[10]: isFinish is raised until isOutOne is true, and the step
            // moves on only once isFinish has been cleared as well.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D27" with index 0 starts the step.
                if ((posName == "D27") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // As an else-if branch this runs from the call after the click; isFinish is
                    // raised on each call while isOutOne is false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Both conditions must hold in the same call; a component that sets isOutOne
                    // but leaves isFinish true keeps the step at index 1.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == true && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 41 gets OperationOne[81] for the click on "D28".
                    index = 0;
                    Step = 41;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[81];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 41)
        {
            // Sets isCloseOne on Go[10] directly instead of asking the component for it.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D28") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        // Recolors OperationOne[81] once, on the accepted click.
                        OperationOne[81].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                // Plain if, so on the call that accepts "D28" isCloseOne is already set; the next
                // call sees it true and moves index to 2.
                if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne == false)//判断是否关门1！
                    {
                        // Worked through: call 1 accepts the click and sets isCloseOne, call 2
                        // finds it true and sets index 2, call 3 loads Step 42.
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 42 receives OperationOne[82].
                    index = 0;
                    Step = 42;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[82];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 42)
        {
            // Second isLowHands step, on "D30".
            if (isLowHands)
            {
                if (index == 0)
                {
                    // Only "D30" with index 0 starts the step.
                    if (posName == "D30")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 43, 83, 10, 2 and false: the fifth argument is now 2.
                LowHand(NowPos[0], 43, 83, 10, 2, false);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 43)
        {
            // isOutTwo exchange on Go[10], with isFinishB as the request flag.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D31" with index 0 starts the step.
                if ((posName == "D31") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    // Moves on only when isOutTwo is true and isFinishB has been cleared in the
                    // same call.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == true && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 44 receives OperationOne[84].
                    index = 0;
                    Step = 44;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[84];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 44)
        {
            // Sets isCloseTwo on Go[10] and recolors OperationOne[84] once.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D32") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[84].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                // Same three-call sequence as Step 41: set on the accepting call, seen true on the
                // next, hand-over on the one after.
                if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 45 receives OperationOne[85].
                    index = 0;
                    Step = 45;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[85];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 45)
        {
            // Third isLowHands step, on "D34".
            if (isLowHands)
            {
                if (index == 0)
                {
                    // Only "D34" with index 0 starts the step.
                    if (posName == "D34")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 46, 86, 10, 3 and false.
                LowHand(NowPos[0], 46, 86, 10, 3, false);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 46)
        {
            // isOutThree exchange on Go[10], with isFinishC as the request flag.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D35") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    // Needs isOutThree true and isFinishC false together.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == true && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 47 receives OperationOne[87].
                    index = 0;
                    Step = 47;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[87];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 47)
        {
            // Sets isCloseThree on Go[10], recoloring OperationOne[87] once.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D36") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[87].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 48 receives OperationOne[88].
                    index = 0;
                    Step = 48;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[88];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 48)
        {
            // Fourth isLowHands step, on "D38"; from here on no isClose step follows the isOut
            // step.
            if (isLowHands)
            {
                if (index == 0)
                {
                    // Only "D38" with index 0 starts the step.
                    if (posName == "D38")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 49, 89, 10, 4 and false.
                LowHand(NowPos[0], 49, 89, 10, 4, false);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 49)
        {
            // isOutFour exchange on Go[10], with isFinishD as the request flag.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D39") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    // Needs isOutFour true and isFinishD false in the same call.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == true && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 50 goes straight to the next isLowHands step, loading OperationOne[90].
                    index = 0;
                    Step = 50;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[90];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 50)
        {
            // Fifth isLowHands step, on "D40".
            if (isLowHands)
            {
                if (index == 0)
                {
                    if (posName == "D40")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 51, 91, 10, 5 and false.
                LowHand(NowPos[0], 51, 91, 10, 5, false);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 51)
        {
            // isOutFive exchange on Go[10], with isFinishE as the request flag.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D41") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    // Needs isOutFive true and isFinishE false together.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == true && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 52 receives OperationOne[92].
                    index = 0;
                    Step = 52;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[92];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 52)
        {
            // Sixth and last isLowHands step of this series, on "D42".
            if (isLowHands)
            {
                if (index == 0)
                {
                    if (posName == "D42")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 53, 93, 10, 6 and false.
                LowHand(NowPos[0], 53, 93, 10, 6, false);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 53)
        {
            // isOutSix exchange on Go[10], with isFinishF as the request flag.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D43") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == false)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    // Needs isOutSix true and isFinishF false together.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == true && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    index = 0;
                    Step = 54;
                    // A four-key step follows, so SameIndex becomes 4 and NowPos is rebuilt with
                    // four slots.
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[94] to OperationOne[97], clicked in Step 54 as "D44" to
                        // "D47".
                        NowPos[i] = OperationOne[i + 94];
                    }
                }
            }
        }
        #endregion
        #region 放置临时接地线//D44  D46 D45 D47  拔钥匙
        else if (Step == 54)
        {
            // Four-key isLowKey step for the LowVoltage_fuzai at Go[11].
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Membership only: any of the four names is accepted first, in whatever order
                    // they are clicked.
                    if ((posName == "D44") || (posName == "D45") || (posName == "D46") || (posName == "D47"))
                    {
                        // SameIndex falls from the 4 set by Step 53 to 0 on the first accepted
                        // click.
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 55 is the next step; 98 is one past OperationOne[97] and is also the key object
                // that Step 55 hides and shows.
                HighKey(NowPos, 55, 98, false);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门1取钥匙
        else if (Step == 55)
        {
            // Three-round exchange on Go[11] with the key object OperationOne[98] and the click
            // "D48", built like Step 30.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 needs "D48" and both indexes at 0.
                if ((posName == "D48") && (index == 0) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 0))
                {
                    if (SameIndex == 1)
                    {
                        // First pass of the round: SameIndex to 0, posName nulled so one click
                        // serves only once, key object hidden.
                        SameIndex = 0;
                        posName = null;
                        OperationOne[98].gameObject.SetActive(false);//隐藏合闸后的钥匙
                    }
                    // Round 1 request, raised only while the component is at index 0 with no
                    // request pending.
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 0 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (((index == 0) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1)) && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false)
                {
                    // Catch-up to index 1 once the component reports index 1 with isFinish
                    // cleared.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[98].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D48") && (index == 1) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1))
                {
                    // Round 2 on "D48" with both indexes at 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[98].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1)) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false))//判断是否关门1！
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (((index == 1) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2)) && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false)
                {
                    // Catch-up to index 2.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[98].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D48") && (index == 2) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2))
                {
                    // Round 3 on "D48" with both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[98].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2)) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false))//判断是否关门1！
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 3)) && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false)
                {
                    // Catch-up to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[98].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 3)) && (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false))
                {
                    // After round 3 Step 56 gets OperationOne[99], the target of the first of ten
                    // switches.
                    index = 0;
                    Step = 56;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[99];
                }
            }
        }
        #endregion
        #region 闭合分断路器
        else if (Step == 56)
        {
            // Ten switches on Go[11], one after the other: switch k needs a click on "D" followed
            // by 49 + k, then sets isSwitchTwo[k] to true, k from 0 to 9. index counts two per
            // switch, even while waiting for the click and odd while setting the flag, so it runs
            // 0 to 19 and reaches 20 to finish.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // The first switch needs "D49" while index is 0; here, as for every switch, a
                // wrong name is ignored rather than clearing isTool.
                if ((posName == "D49") && (index == 0))//操作D49分路开关第一个
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        // OperationOne[99] is recolored once, when its click is accepted.
                        OperationOne[99].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // First odd step: isSwitchTwo[0] is set if still false; on a later call, once
                    // it reads true, the next switch is prepared.
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = true;
                    }
                    else
                    {
                        // posName is nulled so the old click cannot count again, SameIndex goes
                        // back to 1 for the next target, and NowPos keeps its array with only its
                        // first slot overwritten.
                        posName = null;
                        index = 2;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[100];
                    }
                }
                else if ((posName == "D50") && (index == 2))
                {
                    // Switch 2, "D50": recolors OperationOne[100] and then works on
                    // isSwitchTwo[1], exactly like switch 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[100].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 3;
                }
                else if (index == 3)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 4;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[101];
                    }
                }
                else if ((posName == "D51") && (index == 4))
                {
                    // Switch k uses the target OperationOne[99 + k] and slot k; here k is 2,
                    // giving "D51", OperationOne[101] and isSwitchTwo[2].
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[101].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 5;
                }
                else if (index == 5)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 6;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[102];
                    }
                }
                else if ((posName == "D52") && (index == 6))
                {
                    // Switch 4, "D52", with OperationOne[102] and slot 3.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[102].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 7;
                }
                else if (index == 7)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 8;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[103];
                    }
                }
                else if ((posName == "D53") && (index == 8))
                {
                    // Switch 5, "D53", with OperationOne[103] and slot 4.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[103].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 9;
                }
                else if (index == 9)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 10;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[104];
                    }
                }
                else if ((posName == "D54") && (index == 10))
                {
                    // Switch 6, "D54", with OperationOne[104] and slot 5.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[104].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 11;
                }
                else if (index == 11)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 12;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[105];
                    }
                }
                else if ((posName == "D55") && (index == 12))
                {
                    // Switch 7, "D55", with OperationOne[105] and slot 6.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[105].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 13;
                }
                else if (index == 13)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 14;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[106];
                    }
                }
                else if ((posName == "D56") && (index == 14))
                {
                    // Switch 8, "D56", with OperationOne[106] and slot 7.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[106].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 15;
                }
                else if (index == 15)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 16;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[107];
                    }
                }
                else if ((posName == "D57") && (index == 16))
                {
                    // Switch 9, "D57", with OperationOne[107] and slot 8.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[107].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 17;
                }
                else if (index == 17)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 18;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[108];
                    }
                }
                else if ((posName == "D58") && (index == 18))
                {
                    // Switch 10, "D58", with OperationOne[108] and slot 9.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[108].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 19;
                }
                else if (index == 19)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] == false)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = true;
                    }
                    else
                    {
                        // The tenth switch loads no further target; index 20 leads to the step
                        // change on the next call.
                        posName = null;
                        index = 20;
                    }
                }
                else if (index == 20)
                {
                    // Worked through: each switch takes at least three calls from its click
                    // (accept, set the flag, see it set), so the ten switches take at least 30
                    // calls after their clicks, plus one more to reach Step 57.
                    Step = 57;
                    index = 0;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[109] to OperationOne[112] become the key targets of Step
                        // 57, clicked as "D59" to "D62".
                        NowPos[i] = OperationOne[i + 109];
                    }
                }
            }
        }
        #endregion
        #region 放置临时接地线//D44  D46 D45 D47  拔钥匙
        else if (Step == 57)
        {
            // Four-key isLowKey step for the LowVoltage_dianrong at Go[12].
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D59" to "D62" starts the step.
                    if ((posName == "D59") || (posName == "D60") || (posName == "D61") || (posName == "D62"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 58 is the next step; 113 is one past OperationOne[112], and OperationOne[113] is
                // loaded again at Step 120 for the click on "D63".
                HighKey(NowPos, 58, 113, false);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 58)
        {
            // isSeperate exchange on Go[12], the same form as Step 35: isFinished is requested
            // until isSeperate is true.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D63" with index 0 starts the step.
                if ((posName == "D63") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isSeperate == false)//判断是否关门1！
                    {
                        Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinished = true;
                    }
                    else
                    {
                        // Any true isSeperate moves index on, whatever isFinished holds.
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 59 gets OperationOne[114] for the click on "D64".
                    index = 0;
                    Step = 59;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[114];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3
        else if (Step == 59)
        {
            // isFinish is raised on Go[12] while isAuto is false, but the step waits on a
            // different flag, isAll.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D64" with index 0 starts the step; no material change is made here.
                if ((posName == "D64") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAuto == false)//判断是否关门1！
                    {
                        Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinish = true;
                    }
                    // Progress depends only on isAll; isAuto only decides whether the request is
                    // raised on this call.
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAll == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    index = 0;
                    // Step 60 is a four-key step with targets starting at OperationOne[169].
                    Step = 60;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[169] to OperationOne[172], clicked as "D124" to "D127".
                        NowPos[i] = OperationOne[i + 169];
                    }
                }
            }
        }
        #endregion
        #region 放置临时接地线//D124  D126 D125 D127  拔钥匙
        else if (Step == 60)
        {
            // Four-key isLowKey step, and the first to pass true as HighKey's last argument; every
            // key step from here to Step 89 does the same.
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D124" to "D127" starts the step.
                    if ((posName == "D124") || (posName == "D125") || (posName == "D126") || (posName == "D127"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 61 is the next step; 173 is one past OperationOne[172] and is loaded again at
                // Step 106 for Step 107.
                HighKey(NowPos, 61, 173, true);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 61)
        {
            // isLowHand step on "D128"; Step 107 accepts the same name again later.
            if (isLowHand)
            {
                if (index == 0)
                {
                    // Only "D128" with index 0 starts the step.
                    if (posName == "D128")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // LowEarth gets 62, 174, 18 and true; 18 is the same number as the Go slot that
                // Step 62 drives.
                LowEarth(NowPos[0], 62, 174, 18, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门2合闸5
        else if (Step == 62)
        {
            // Three-round exchange on the LowVoltage_Jinxiangui at Go[18], with the key object
            // OperationOne[174] and the click "D129".
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 needs "D129" and both indexes at 0.
                if ((posName == "D129") && (index == 0) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 0))
                {
                    // First pass of the round: SameIndex to 0, posName nulled, key object hidden.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[174].gameObject.SetActive(false);//隐藏合闸后的钥匙
                    }
                    // Round 1 request, raised only while the component is at index 0 with no
                    // request pending.
                    if ((Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 0) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish == false))
                    {
                        Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish = true;
                    }
                }
                else if ((index == 0) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 1) && Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish == false)
                {
                    // Catch-up to index 1 once the component reports index 1 with isFinish
                    // cleared; the key object reappears.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[174].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D129") && (index == 1) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 1))
                {
                    // Round 2 on "D129" with both indexes at 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[174].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 1)) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish == false))//判断是否关门1！
                    {
                        Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish = true;
                    }
                }
                else if (((index == 1) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 2)) && Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish == false)
                {
                    // Catch-up to index 2.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[174].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D129") && (index == 2) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 2))
                {
                    // Round 3 on "D129" with both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[174].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 2)) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish == false))//判断是否关门1！
                    {
                        Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 3)) && Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish == false)
                {
                    // Catch-up to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[174].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().index == 3)) && (Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isFinish == false))
                {
                    // After round 3 Step 63 gets OperationOne[175] for the click on "D130".
                    index = 0;
                    Step = 63;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[175];
                }
            }
        }
        #endregion
        #region 快速放置标示牌1取合闸后钥匙
        else if (Step == 63)//操作取钥匙呢1
        {
            // Switches Go[18]'s input on after the click on "D130"; the same flag is switched off
            // at Step 106.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D130" with index 0 starts the step.
                if ((posName == "D130") && (index == 0))
                {
                    if (SameIndex == 1)////判断是否取【合闸后】钥匙呢！
                    {
                        SameIndex = 0;
                        OperationOne[175].gameObject.transform.renderer.material = Materials[0];
                    }
                    // Set on the call that accepts the click, together with the move to index 1,
                    // so it runs once.
                    Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isInput = true;
                    index = 1;
                }
                else if (index == 1)
                {
                    // OperationOne[175], the target loaded at the end of Step 62, is given
                    // Materials[0] on the following call before Step 64 loads four targets.
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 64;
                    index = 0;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[176] to OperationOne[179], clicked as "D132" to "D135".
                        NowPos[i] = OperationOne[i + 176];
                    }
                }
            }
        }
        #endregion
        #region 拔钥匙
        else if (Step == 64)
        {
            // Four-key isLowKey step for the LowVoltage_jilianggui at Go[19].
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D132" to "D135" starts the step.
                    if ((posName == "D132") || (posName == "D133") || (posName == "D134") || (posName == "D135"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 65 is the next step; 180 is one past OperationOne[179] and is the key object
                // Step 65 hides and shows.
                HighKey(NowPos, 65, 180, true);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门合闸
        else if (Step == 65)
        {
            // Three-round exchange on Go[19] like Step 33: round 1 also sets isSeperate, and the
            // key object is OperationOne[180].
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 needs "D136" and both indexes at 0.
                if ((posName == "D136") && (index == 0) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[180].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    // isSeperate on Go[19] is set once here and is not cleared in this method.
                    if (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isSeperate == false)//判断是否关门1！
                    {
                        Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isSeperate = true;
                    }
                    // Round 1 request, raised only while the component is at index 0 with no
                    // request pending.
                    if ((Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 0) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish == false))
                    {
                        Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish = true;
                    }
                }
                else if (((index == 0) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 1)) && Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish == false)
                {
                    // Catch-up to index 1, showing OperationOne[180] again.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[180].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D136") && (index == 1) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 1))
                {
                    // Round 2 on "D136" with both indexes at 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[180].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 1)) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish == false))//判断是否关门1！
                    {
                        Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish = true;
                    }
                }
                else if (((index == 1) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 2)) && Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish == false)
                {
                    // Catch-up to index 2.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[180].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D136") && (index == 2) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 2))
                {
                    // Round 3 on "D136" with both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[180].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 2)) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish == false))//判断是否关门1！
                    {
                        Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 3)) && Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish == false)
                {
                    // Catch-up to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[180].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().index == 3)) && (Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinish == false))
                {
                    // After round 3 Step 66 gets four targets starting at OperationOne[122].
                    index = 0;
                    Step = 66;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[122] to OperationOne[125], clicked as "D73" to "D76".
                        NowPos[i] = OperationOne[i + 122];
                    }
                }
            }
        }
        #endregion
        #region 快速放置标示牌取合闸后钥匙
        else if (Step == 66)//操作取钥匙呢1
        {
            // Four-key isLowKey step for the LowVoltage_chuxian at Go[14].
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D73" to "D76" starts the step.
                    if ((posName == "D73") || (posName == "D74") || (posName == "D75") || (posName == "D76"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 67 is the next step; 126 is one past OperationOne[125], and OperationOne[126]
                // returns at Step 103 for the click on "D77".
                HighKey(NowPos, 67, 126, true);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 67)
        {
            // Separation on Go[14], the same isFinished and isSeperate exchange that Step 35 runs
            // on Go[9].
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D77" with index 0 starts the step.
                if ((posName == "D77") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }

                    index = 1;
                }
                else if (index == 1)
                {
                    // As an else-if branch this starts on the call after the click; isFinished is
                    // raised while isSeperate is false.
                    if (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate == false)//判断是否关门1！
                    {
                        Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 68 gets the key object OperationOne[127].
                    index = 0;
                    Step = 68;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[127];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 68)
        {
            // Three-round exchange on Go[14] with the key object OperationOne[127] and the click
            // "D78".
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 needs "D78" and both indexes at 0.
                if ((posName == "D78") && (index == 0) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[127].gameObject.SetActive(false);//隐藏合闸后的钥匙
                    }
                    // Round 1 request, raised only while the component is at index 0 with no
                    // request pending.
                    if (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 0 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false)
                    {
                        Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (((index == 0) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1)) && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false)
                {
                    // Catch-up to index 1.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[127].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D78") && (index == 1) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1))
                {
                    // Round 2 on "D78" with both indexes at 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[127].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1)) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false))//判断是否关门1！
                    {
                        Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (((index == 1) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2)) && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false)
                {
                    // Catch-up to index 2.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[127].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D78") && (index == 2) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2))
                {
                    // Round 3 on "D78" with both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[127].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2)) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false))//判断是否关门1！
                    {
                        Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 3)) && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false)
                {
                    // Catch-up to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[127].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 3)) && (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish == false))
                {
                    // Step 69 gets OperationOne[128] for the click on "D79".
                    index = 0;
                    Step = 69;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[128];
                }
            }
        }
        #endregion
        #region 快速放置标示牌1取合闸后钥匙
        else if (Step == 69)//操作取钥匙呢1
        {
            // Switches Go[14]'s input on; Step 102 later switches it off.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D79") && (index == 0))
                {
                    if (SameIndex == 1)////判断是否取【合闸后】钥匙呢！
                    {
                        SameIndex = 0;

                        // Recolors OperationOne[128] once, guarded by SameIndex.
                        OperationOne[128].gameObject.transform.renderer.material = Materials[0];
                    }
                    // Set together with the move to index 1, so it runs once.
                    Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isInput = true;
                    index = 1;
                }
                else if (index == 1)
                {
                    // On the following call the target is recolored again and Step 70 receives
                    // four key targets.
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 70;
                    index = 0;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[129] to OperationOne[132], clicked as "D81" to "D84".
                        NowPos[i] = OperationOne[i + 129];
                    }
                }
            }
        }
        #endregion
        #region 拔钥匙
        else if (Step == 70)
        {
            // Four-key isLowKey step for the LowVoltage_chuxiangui at Go[15].
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D81" to "D84" starts the step.
                    if ((posName == "D81") || (posName == "D82") || (posName == "D83") || (posName == "D84"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 71 is the next step and 133 is one past OperationOne[132].
                HighKey(NowPos, 71, 133, true);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 71)
        {
            // First of six isLowHands steps on Go[15], the same series as Steps 39 to 52 on Go[10]
            // but with true as LowHand's last argument.
            if (isLowHands)
            {
                if (index == 0)
                {
                    // Only "D85" with index 0 starts the step.
                    if (posName == "D85")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 72, 134, 15, 1 and true; OperationOne[134] is loaded again at Step 93 for the
                // click on "D86".
                LowHand(NowPos[0], 72, 134, 15, 1, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 72)
        {
            // isOutOne exchange on Go[15]; Step 94 later runs the same exchange the other way
            // round.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Only "D86" with index 0 starts the step.
                if ((posName == "D86") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Needs isOutOne true and isFinish cleared in the same call.
                    if ((Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == true) && (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish == false))
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 73 receives OperationOne[135].
                    index = 0;
                    Step = 73;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[135];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 73)
        {
            // Sets isCloseOne on Go[15]; Step 93 clears it again.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D87") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[135].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                // Plain if, so the flag is set on the call that accepts "D87" and seen true on the
                // next.
                if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 74 receives OperationOne[136].
                    index = 0;
                    Step = 74;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[136];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 74)
        {
            // Second isLowHands step on Go[15], on "D89".
            if (isLowHands)
            {
                if (index == 0)
                {
                    if (posName == "D89")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 75, 137, 15, 2 and true; OperationOne[137] is loaded again at Step 95 for the
                // click on "D90".
                LowHand(NowPos[0], 75, 137, 15, 2, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 75)
        {
            // isOutTwo exchange with isFinishB on Go[15]; reversed at Step 96.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D90") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    // Needs isOutTwo true and isFinishB false together.
                    if ((Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == true) && (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB == false))
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 76 receives OperationOne[138].
                    index = 0;
                    Step = 76;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[138];
                }
            }
        }
        #endregion
        #region 快速放置标示牌
        else if (Step == 76)
        {
            // Sets isCloseTwo on Go[15]; Step 95 clears it.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D91") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[138].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 77 receives OperationOne[139].
                    index = 0;
                    Step = 77;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[139];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 77)
        {
            // Third isLowHands step on Go[15], on "D93".
            if (isLowHands)
            {
                if (index == 0)
                {
                    if (posName == "D93")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 78, 140, 15, 3 and true; OperationOne[140] is loaded again at Step 97 for the
                // click on "D94".
                LowHand(NowPos[0], 78, 140, 15, 3, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 78)
        {
            // isOutThree exchange with isFinishC on Go[15]; reversed at Step 98.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D94") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == true && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 79 receives OperationOne[141].
                    index = 0;
                    Step = 79;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[141];
                }
            }
        }
        #endregion
        #region 快速放置标示牌
        else if (Step == 79)
        {
            // Sets isCloseThree on Go[15]; Step 97 clears it.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D95") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[141].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 80 receives OperationOne[142].
                    index = 0;
                    Step = 80;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[142];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 80)
        {
            // Fourth isLowHands step on Go[15], on "D97".
            if (isLowHands)
            {
                if (index == 0)
                {
                    if (posName == "D97")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 81, 143, 15, 4 and true; OperationOne[143] is loaded again at Step 98 for the
                // click on "D98".
                LowHand(NowPos[0], 81, 143, 15, 4, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 81)
        {
            // isOutFour exchange with isFinishD on Go[15]; reversed at Step 99.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D98") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == true && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 82 receives OperationOne[144].
                    index = 0;
                    Step = 82;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[144];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 82)
        {
            // Fifth isLowHands step on Go[15], on "D99".
            if (isLowHands)
            {
                // The name and index tests are combined here with no else branch, so a click on
                // another part leaves isTool unchanged in this step.
                if ((index == 0) && (posName == "D99"))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                // 83, 145, 15, 5 and true; OperationOne[145] is loaded again at Step 99 for the
                // click on "D100".
                LowHand(NowPos[0], 83, 145, 15, 5, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 83)
        {
            // isOutFive exchange with isFinishE on Go[15]; reversed at Step 100.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D100") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    if ((Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == true) && (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE == false))
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 84 receives OperationOne[146].
                    index = 0;
                    Step = 84;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[146];
                }
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 84)
        {
            // Sixth isLowHands step on Go[15], on "D101".
            if (isLowHands)
            {
                if (index == 0)
                {
                    if (posName == "D101")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 85, 147, 15, 6 and true; OperationOne[147] is loaded again at Step 100 for the
                // click on "D102".
                LowHand(NowPos[0], 85, 147, 15, 6, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 放置临时接地线
        else if (Step == 85)
        {
            // isOutSix exchange with isFinishF on Go[15]; reversed at Step 101.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D102") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == false)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == true && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    index = 0;
                    Step = 86;
                    // A four-key step follows, so SameIndex becomes 4.
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[148] to OperationOne[151], clicked as "D103" to "D106".
                        NowPos[i] = OperationOne[i + 148];
                    }
                }
            }
        }
        #endregion
        #region 放置临时接地线//D44  D46 D45 D47  拔钥匙
        else if (Step == 86)
        {
            // Four-key isLowKey step for the LowVoltage_fuzai at Go[16].
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D103" to "D106" starts the step.
                    if ((posName == "D103") || (posName == "D104") || (posName == "D105") || (posName == "D106"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 87 is the next step; 152 is one past OperationOne[151] and is the key object
                // shown and hidden in Step 87.
                HighKey(NowPos, 87, 152, true);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门1取钥匙
        else if (Step == 87)
        {
            // Three-round exchange on Go[16] with the key object OperationOne[152] and the click
            // "D107", built like Step 55 on Go[11].
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Round 1 needs "D107" and both indexes at 0.
                if ((posName == "D107") && (index == 0) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[152].gameObject.SetActive(false);//隐藏合闸后的钥匙
                    }
                    // Round 1 request, raised only while the component is at index 0 with no
                    // request pending.
                    if ((Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 0) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false))
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (((index == 0) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1)) && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false)
                {
                    // Catch-up to index 1.
                    index = 1;
                    SameIndex = 1;
                    OperationOne[152].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D107") && (index == 1) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1))
                {
                    // Round 2 on "D107" with both indexes at 1.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[152].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1)) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false))//判断是否关门1！
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (((index == 1) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2)) && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false)
                {
                    // Catch-up to index 2.
                    index = 2;
                    SameIndex = 1;
                    OperationOne[152].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if ((posName == "D107") && (index == 2) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2))
                {
                    // Round 3 on "D107" with both indexes at 2.
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        posName = null;
                        OperationOne[152].gameObject.SetActive(false);//隐藏合闸后的钥匙

                    }
                    if (((Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2)) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false))//判断是否关门1！
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (((index == 2) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 3)) && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false)
                {
                    // Catch-up to index 3.
                    index = 3;
                    SameIndex = 1;
                    OperationOne[152].gameObject.SetActive(true);//显示合闸后的钥匙
                }
                else if (((index == 3) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 3)) && (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish == false))
                {
                    // Step 88 gets OperationOne[153], the first of ten switch targets.
                    index = 0;
                    Step = 88;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[153];
                }
            }
        }
        #endregion
        #region 闭合分断路器
        else if (Step == 88)
        {
            // Ten-switch sequence on Go[16], the same as Step 56 on Go[11]: switch k is clicked as
            // "D" followed by 108 + k, recolors OperationOne[153 + k] and sets isSwitchTwo[k] to
            // true, k from 0 to 9.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // First switch, "D108", while index is 0; wrong names are ignored.
                if ((posName == "D108") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[153].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // isSwitchTwo[0] is set if still false; a later call that finds it true
                    // prepares the next switch.
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = true;
                    }
                    else
                    {
                        // NowPos keeps its array; only slot 0 moves on to OperationOne[154].
                        posName = null;
                        index = 2;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[154];
                    }
                }
                else if ((posName == "D109") && (index == 2))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[154].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 3;
                }
                else if (index == 3)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 4;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[155];
                    }
                }
                else if ((posName == "D110") && (index == 4))
                {
                    // Example with k = 2: click "D110", recolor OperationOne[155], then set
                    // isSwitchTwo[2].
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[155].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 5;
                }
                else if (index == 5)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 6;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[156];
                    }
                }
                else if ((posName == "D111") && (index == 6))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[156].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 7;
                }
                else if (index == 7)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 8;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[157];
                    }
                }
                else if ((posName == "D112") && (index == 8))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[157].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 9;
                }
                else if (index == 9)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 10;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[158];
                    }
                }
                else if ((posName == "D113") && (index == 10))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[158].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 11;
                }
                else if (index == 11)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 12;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[159];
                    }
                }
                else if ((posName == "D114") && (index == 12))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[159].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 13;
                }
                else if (index == 13)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 14;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[160];
                    }
                }
                else if ((posName == "D115") && (index == 14))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[160].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 15;
                }
                else if (index == 15)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 16;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[161];
                    }
                }
                else if ((posName == "D116") && (index == 16))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[161].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 17;
                }
                else if (index == 17)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = true;
                    }
                    else
                    {
                        posName = null;
                        index = 18;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[162];
                    }
                }
                else if ((posName == "D117") && (index == 18))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[162].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 19;
                }
                else if (index == 19)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] == false)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = true;
                    }
                    else
                    {
                        // Last switch done; no new target is loaded and index 20 hands over on the
                        // next call.
                        posName = null;
                        index = 20;
                    }
                }
                else if (index == 20)
                {
                    // Step 89 is a four-key step, so SameIndex becomes 4.
                    Step = 89;
                    index = 0;
                    SameIndex = 4;
                    NowPos = new Transform[SameIndex];
                    for (int i = 0; i < SameIndex; i++)
                    {
                        // OperationOne[163] to OperationOne[166], clicked as "D118" to "D121".
                        NowPos[i] = OperationOne[i + 163];
                    }
                }
            }
        }
        #endregion
        #region 放置临时接地线//D44  D46 D45 D47  拔钥匙
        else if (Step == 89)
        {
            // Four-key isLowKey step for the LowVoltage_dianronggui at Go[17].
            if (isLowKey)
            {
                if (index == 0)
                {
                    // Any of "D118" to "D121" starts the step.
                    if ((posName == "D118") || (posName == "D119") || (posName == "D120") || (posName == "D121"))
                    {
                        if (SameIndex == 4)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // 90 is the next step; 167 is one past OperationOne[166] and is loaded again at
                // Step 104 for the click on "D122".
                HighKey(NowPos, 90, 167, true);//一步步执行放置钥匙
            }
        }
        #endregion
        #region 关门断开
        else if (Step == 90)
        {
            // isSeperate exchange on Go[17], the same form as Step 58 on Go[12].
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D122") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // As an else-if branch this starts on the call after the click.
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isSeperate == false)//判断是否关门1！
                    {
                        Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinished = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 91 gets OperationOne[168] for the click on "D123".
                    index = 0;
                    Step = 91;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[168];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3
        else if (Step == 91)
        {
            // Same isAuto and isAll exchange as Step 59, on Go[17].
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D123") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAuto == false)//判断是否关门1！
                    {
                        Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinish = true;
                    }
                    // Only isAll decides when the step moves on.
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAll == true)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    index = 0;
                    Step = 92;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    // Step 92 loads OperationOne[153] again, the first switch target of Step 88,
                    // because the same ten switches are now turned back off.
                    NowPos[0] = OperationOne[153];
                }
            }
        }
        #endregion
        #region 分断路器
        else if (Step == 92)
        {
            // Reverse of Step 88: each isSwitchTwo slot on Go[16] is set to false after its click,
            // and the next switch is prepared once the slot reads false.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // First switch again, "D108", while index is 0.
                if ((posName == "D108") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[153].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // If a slot is already false when reached, the write is skipped and the next
                    // target is loaded in that same call.
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = false;
                    }
                    else
                    {
                        // Only NowPos[0] changes; it walks OperationOne[154] to OperationOne[162]
                        // as the switches are done.
                        posName = null;
                        index = 2;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[154];
                    }
                }
                else if ((posName == "D109") && (index == 2))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[154].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 3;
                }
                else if (index == 3)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 4;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[155];
                    }
                }
                else if ((posName == "D110") && (index == 4))
                {
                    // Example with k = 2: click "D110", recolor OperationOne[155], clear
                    // isSwitchTwo[2].
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[155].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 5;
                }
                else if (index == 5)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 6;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[156];
                    }
                }
                else if ((posName == "D111") && (index == 6))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[156].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 7;
                }
                else if (index == 7)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 8;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[157];
                    }
                }
                else if ((posName == "D112") && (index == 8))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[157].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 9;
                }
                else if (index == 9)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 10;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[158];
                    }
                }
                else if ((posName == "D113") && (index == 10))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[158].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 11;
                }
                else if (index == 11)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 12;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[159];
                    }
                }
                else if ((posName == "D114") && (index == 12))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[159].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 13;
                }
                else if (index == 13)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 14;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[160];
                    }
                }
                else if ((posName == "D115") && (index == 14))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[160].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 15;
                }
                else if (index == 15)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 16;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[161];
                    }
                }
                else if ((posName == "D116") && (index == 16))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[161].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 17;
                }
                else if (index == 17)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 18;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[162];
                    }
                }
                else if ((posName == "D117") && (index == 18))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[162].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 19;
                }
                else if (index == 19)
                {
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] == true)
                    {
                        Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = false;
                    }
                    else
                    {
                        // Tenth switch done; index 20 hands over to Step 93 on the next call.
                        posName = null;
                        index = 20;
                    }
                }
                else if (index == 20)
                {
                    Step = 93;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    // Step 93 gets OperationOne[201] for the click on "D88".
                    NowPos[0] = OperationOne[201];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)
        else if (Step == 93)
        {
            // Starts undoing Go[15]: clears isCloseOne, which Step 73 set, after the click on
            // "D88".
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D88") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[201].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                // Plain if, so isCloseOne is cleared on the accepting call and index moves to 2 on
                // the next.
                if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = false;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 94 loads OperationOne[134] again, the LowHand target of Step 71, for
                    // the click on "D86".
                    index = 0;
                    Step = 94;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[134];
                }
            }
        }
        #endregion
        #region 快速放置标示牌2（1）
        else if (Step == 94)
        {
            // Reverse of Step 72: isFinish is raised while isOutOne is still true, and the step
            // waits until isOutOne is false and isFinish is cleared.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D86") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Both conditions are read in the same call; either one alone keeps the step
                    // at index 1.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == false && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 95 gets OperationOne[202] for the click on "D92".
                    index = 0;
                    Step = 95;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[202];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)
        else if (Step == 95)
        {
            // Clears isCloseTwo on Go[15], set at Step 76.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D92") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[202].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = false;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 96 loads OperationOne[137] again for the click on "D90".
                    index = 0;
                    Step = 96;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[137];
                }
            }
        }
        #endregion
        #region 快速放置标示牌2（1）
        else if (Step == 96)
        {
            // Reverse of Step 75 on isOutTwo and isFinishB.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D90") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == false && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 97 gets OperationOne[203] for the click on "D96".
                    index = 0;
                    Step = 97;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[203];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)
        else if (Step == 97)
        {
            // Clears isCloseThree on Go[15], set at Step 79.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D96") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[203].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = false;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 98 loads OperationOne[140] again for the click on "D94".
                    index = 0;
                    Step = 98;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[140];
                }
            }
        }
        #endregion
        #region 快速放置标示牌2（1）
        else if (Step == 98)
        {
            // Reverse of Step 78 on isOutThree and isFinishC.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D94") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == false && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 99 loads OperationOne[143] again for the click on "D98".
                    index = 0;
                    Step = 99;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[143];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)
        else if (Step == 99)
        {
            // Reverse of Step 81 on isOutFour and isFinishD; this outlet has no isClose flag to
            // clear first.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D98") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == false && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 100 loads OperationOne[145] again for the click on "D100".
                    index = 0;
                    Step = 100;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[145];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)
        else if (Step == 100)
        {
            // Reverse of Step 83 on isOutFive and isFinishE.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D100") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    if ((Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == false) && (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE == false))
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 101 loads OperationOne[147] again for the click on "D102".
                    index = 0;
                    Step = 101;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[147];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)
        else if (Step == 101)
        {
            // Reverse of Step 85 on isOutSix and isFinishF.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D102") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == true)//判断是否关门1！
                    {
                        Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == false && Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 102 gets OperationOne[204] for the click on "D80".
                    index = 0;
                    Step = 102;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[204];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)211
        else if (Step == 102)
        {
            // Switches Go[14]'s input off, undoing Step 69; no component state is awaited.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D80") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[204].gameObject.transform.renderer.material = Materials[0];
                    }
                    // Set on the accepting call together with the move to index 1, so it runs
                    // once.
                    Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isInput = false;
                    index = 1;
                }
                else if (index == 1)
                {
                    // The next call recolors OperationOne[204] again and loads OperationOne[126]
                    // for the click on "D77".
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 103;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[126];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)
        else if (Step == 103)
        {
            // Reverse of Step 67: isFinished is raised while isSeperate on Go[14] is still true,
            // and index moves on once it reads false.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D77") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // As an else-if branch this starts on the call after the click.
                    if (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate == true)//判断是否关门1！
                    {
                        Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 104 loads OperationOne[168] again for the click on "D123".
                    index = 0;
                    Step = 104;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[168];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 104)
        {
            // Reverse of Step 91 on Go[17]: isFinish is raised while isAuto is true, and the step
            // needs both isAuto and isAll false.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D123") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAuto == true)//判断是否关门1！
                    {
                        Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinish = true;
                    }
                    // Both flags must read false in the same call before index moves to 2.
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAuto == false && Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAll == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 105 loads OperationOne[167] again for the click on "D122".
                    index = 0;
                    Step = 105;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[167];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)211
        else if (Step == 105)
        {
            // Reverse of Step 90 on Go[17]'s isSeperate.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D122") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isSeperate == true)//判断是否关门1！
                    {
                        Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinished = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 106 gets OperationOne[211] for the click on "D131".
                    index = 0;
                    Step = 106;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[211];
                }
            }
        }
        #endregion
        #region 快速放置标示牌取合闸后钥匙195
        else if (Step == 106)//操作取钥匙呢1
        {
            // Switches Go[18]'s input off, undoing Step 63.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D131") && (index == 0))
                {
                    if (SameIndex == 1)////判断是否取【合闸后】钥匙呢！
                    {
                        SameIndex = 0;
                        OperationOne[211].gameObject.transform.renderer.material = Materials[0];
                    }
                    // Set together with the move to index 1, so it runs once.
                    Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().isInput = false;
                    index = 1;
                }
                else if (index == 1)
                {
                    // The next call loads OperationOne[173] for the isLowHand click on "D128".
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 107;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[173];
                }
            }
        }
        #endregion
        #region 放置临时接地线//D44  D46 D45 D47G1 G3 G5  G2 G4 G6汇流排主选择开关3一次2二次
        else if (Step == 107)
        {
            // isLowHand step on "D128", as at Step 61, now through LowEarths.
            if (isLowHand)
            {
                if (index == 0)
                {
                    // Only "D128" with index 0 starts the step.
                    if (posName == "D128")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // LowEarths gets 108, 99, 18 and true; 99 is the first switch target on Go[11],
                // which Step 108 works through next.
                LowEarths(NowPos[0], 108, 99, 18, true);//放置临时接地线操作
            }
        }
        #endregion
        #region 关门1下的分路开关9
        else if (Step == 108)
        {
            // Reverse of Step 56 on Go[11]: each isSwitchTwo slot is cleared after its click,
            // "D49" to "D58" in order.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // First switch, "D49", while index is 0; wrong names are ignored.
                if ((posName == "D49") && (index == 0))//操作D49分路开关第一个
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[99].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    // isSwitchTwo[0] is cleared if still true; a later call that finds it false
                    // prepares the next switch.
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = false;
                    }
                    else
                    {
                        // NowPos keeps its array; only slot 0 moves on to OperationOne[100].
                        posName = null;
                        index = 2;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[100];
                    }
                }
                else if ((posName == "D50") && (index == 2))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[100].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 3;
                }
                else if (index == 3)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 4;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[101];
                    }
                }
                else if ((posName == "D51") && (index == 4))
                {
                    // Example with k = 2: click "D51", recolor OperationOne[101], clear
                    // isSwitchTwo[2].
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[101].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 5;
                }
                else if (index == 5)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 6;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[102];
                    }
                }
                else if ((posName == "D52") && (index == 6))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[102].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 7;
                }
                else if (index == 7)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 8;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[103];
                    }
                }
                else if ((posName == "D53") && (index == 8))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[103].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 9;
                }
                else if (index == 9)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 10;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[104];
                    }
                }
                else if ((posName == "D54") && (index == 10))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[104].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 11;
                }
                else if (index == 11)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 12;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[105];
                    }
                }
                else if ((posName == "D55") && (index == 12))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[105].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 13;
                }
                else if (index == 13)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 14;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[106];
                    }
                }
                else if ((posName == "D56") && (index == 14))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[106].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 15;
                }
                else if (index == 15)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 16;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[107];
                    }
                }
                else if ((posName == "D57") && (index == 16))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[107].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 17;
                }
                else if (index == 17)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = false;
                    }
                    else
                    {
                        posName = null;
                        index = 18;
                        SameIndex = 1;
                        NowPos[0] = OperationOne[108];
                    }
                }
                else if ((posName == "D58") && (index == 18))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[108].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 19;
                }
                else if (index == 19)
                {
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] == true)
                    {
                        Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = false;
                    }
                    else
                    {
                        // Tenth switch done; index 20 hands over to Step 109 on the next call.
                        posName = null;
                        index = 20;
                    }
                }
                else if (index == 20)
                {
                    // Step 109 gets OperationOne[205] for the click on "D29".
                    Step = 109;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[205];
                }
            }
        }
        #endregion
        #region 操作-96
        else if (Step == 109)
        {
            // Clears isCloseOne on Go[10], set at Step 41.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D29") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[205].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                // Plain if, so the flag is cleared on the accepting call and index moves to 2 on
                // the next.
                if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = false;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 110 loads OperationOne[80] again for the click on "D27".
                    index = 0;
                    Step = 110;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[80];
                }
            }
        }
        #endregion
        #region 操作--
        else if (Step == 110)
        {
            // Reverse of Step 40 on Go[10]'s isOutOne and isFinish.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D27") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Needs isOutOne false and isFinish cleared together.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne == false && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 111 gets OperationOne[206] for the click on "D33".
                    index = 0;
                    Step = 111;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[206];
                }
            }
        }
        #endregion
        #region 操作--
        else if (Step == 111)
        {
            // Clears isCloseTwo on Go[10], set at Step 44.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D33") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[206].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = false;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 112 loads OperationOne[83] again for the click on "D31".
                    index = 0;
                    Step = 112;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[83];
                }
            }
        }
        #endregion
        #region 操作--
        else if (Step == 112)
        {
            // Reverse of Step 43 on isOutTwo and isFinishB.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D31") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo == false && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 113 gets OperationOne[207] for the click on "D37".
                    index = 0;
                    Step = 113;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[207];
                }
            }
        }
        #endregion
        #region 操作--
        else if (Step == 113)
        {
            // Clears isCloseThree on Go[10], set at Step 47.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D37") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[207].gameObject.transform.renderer.material = Materials[0];
                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = false;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 114 loads OperationOne[86] again for the click on "D35".
                    index = 0;
                    Step = 114;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[86];
                }
            }
        }
        #endregion
        #region 操作33
        else if (Step == 114)
        {
            // Reverse of Step 46 on isOutThree and isFinishC.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D35") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree == false && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 115 loads OperationOne[89] again for the click on "D39".
                    index = 0;
                    Step = 115;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[89];
                }
            }
        }
        #endregion
        #region 操作
        else if (Step == 115)
        {
            // Reverse of Step 49 on isOutFour and isFinishD.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D39") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour == false && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 116 loads OperationOne[91] again for the click on "D41".
                    index = 0;
                    Step = 116;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[91];
                }
            }
        }
        #endregion
        #region 操作
        else if (Step == 116)
        {
            // Reverse of Step 51 on isOutFive and isFinishE.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D41") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive == false && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 117 loads OperationOne[93] again for the click on "D43".
                    index = 0;
                    Step = 117;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[93];
                }
            }
        }
        #endregion
        #region 操作
        else if (Step == 117)
        {
            // Reverse of Step 53 on isOutSix and isFinishF.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D43") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == true)//判断是否关门1！
                    {
                        Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix == false && Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 118 gets OperationOne[208] for the click on "D21".
                    index = 0;
                    Step = 118;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[208];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 118)
        {
            // Switches Go[9]'s input off, undoing Step 37.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D21") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[208].gameObject.transform.renderer.material = Materials[0];
                    }
                    // Set together with the move to index 1, so it runs once.
                    Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isInput = false;
                    index = 1;
                }
                else if (index == 1)
                {
                    // The next call loads OperationOne[72] for the click on "D18".
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 119;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[72];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)
        else if (Step == 119)
        {
            // Reverse of Step 35 on Go[9]'s isSeperate: isFinished is raised while it is still
            // true.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D18") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate == true)//判断是否关门1！
                    {
                        Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 120 loads OperationOne[114] again for the click on "D64".
                    index = 0;
                    Step = 120;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[114];
                }
            }
        }
        #endregion
        #region 快速放置标示牌4(5)64
        else if (Step == 120)
        {
            // Reverse of Step 59 on Go[12]: isFinish is raised while isAuto is true, and the step
            // waits only for isAll to read false.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D64") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAuto == true)//判断是否关门1！
                    {
                        Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinish = true;
                    }
                    // isAuto is not tested here, so isAll alone decides when index moves on.
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAll == false)
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 121 loads OperationOne[113] again for the click on "D63".
                    index = 0;
                    Step = 121;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[113];
                }
            }
        }
        #endregion
        #region 快速放置标示牌3(4 5)63
        else if (Step == 121)
        {
            // Reverse of Step 58 on Go[12]'s isSeperate.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D63") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                else if (index == 1)
                {
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isSeperate == true)//判断是否关门1！
                    {
                        Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinished = true;
                    }
                    else
                    {
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 122 gets OperationOne[210] for the click on "D8".
                    index = 0;
                    Step = 122;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[210];
                }
            }
        }
        #endregion
        #region 快速放置标示牌65
        else if (Step == 122)
        {
            // Switches Go[7]'s input off, undoing Step 31.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "D8") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;
                        OperationOne[210].gameObject.transform.renderer.material = Materials[0];
                    }
                    // Set together with the move to index 1, so it runs once.
                    Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isInput = false;
                    index = 1;
                }
                else if (index == 1)
                {
                    // The next call loads OperationOne[60] for the isLowHand click on "D5".
                    NowPos[0].gameObject.transform.renderer.material = Materials[0];
                    Step = 123;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[60];
                }
            }
        }
        #endregion
        #region 放置临时接地线//D44  D46 D45 D47G1 G3 G5  G2 G4 G6汇流排主选择开关3一次2二次
        else if (Step == 123)
        {
            // isLowHand step on "D5", as at Step 29, now through LowEarths.
            if (isLowHand)
            {
                if (index == 0)
                {
                    // Only "D5" with index 0 starts the step.
                    if (posName == "D5")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        //操作错误
                        isTool = false;
                    }
                }
                // LowEarths gets 124, 55, 7 and false; OperationOne[55] is the target Step 26
                // loaded for the click on "56", the same click Step 124 expects.
                LowEarths(NowPos[0], 124, 55, 7, false);//放置临时接地线操作
            }
        }
        #endregion
        #region 提示关门
        else if (Step == 124)
        {
            // Reverse of Step 27 on Go[4]: isFinishes is raised while isInput is true, and once it
            // reads false isVoltage is cleared.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                // Reuses the name "56" from Step 27.
                if ((posName == "56") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // The Bianyaqi components started in Step 27 are not touched here; Step 126
                    // switches them off.
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)
                    {
                        Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 125 loads OperationOne[53] again for the hand click on "54".
                    Step = 125;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[53];
                }
            }
        }
        #endregion
        #region 关门53
        else if (Step == 125)
        {
            // Hand-tool step on "54", as at Step 25, now using HighHands.
            if (isHand)
            {
                if (index == 0)
                {
                    // Only "54" with index 0 starts the step.
                    if (posName == "54")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        isTool = false;
                    }
                }
                // HighHands gets 126, 200, 1 and 4; OperationOne[200] is the target Step 20 loaded
                // for "68x", the name Step 126 expects.
                HighHands(NowPos[0], 126, 200, 1, 4);//放置接地线操作
            }
        }
        #endregion
        #region 下开断路器33
        else if (Step == 126)
        {
            // Reverse of Step 21 on Go[6]: once isInput reads false it clears isVoltage and stops
            // the Bianyaqi on Go[20] and Go[21] that Step 27 started.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "68x") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    if (Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)
                    {
                        Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                        // All three are cleared in the one call that first sees isInput false.
                        Go[20].gameObject.GetComponent<Bianyaqi>().isWork = false;
                        Go[21].gameObject.GetComponent<Bianyaqi>().isWork = false;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 127 loads OperationOne[198] again for the click on "66x".
                    Step = 127;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[198];
                }
            }
        }
        #endregion
        #region 关门1198
        else if (Step == 127)
        {
            // Hand-tool step on "66x", as at Step 19.
            if (isHand)
            {
                if (index == 0)
                {
                    if (posName == "66x")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        isTool = false;
                    }
                }
                // HighHands gets 128, 31, 1 and 6; OperationOne[31] is the target Step 12 loaded
                // for "32", the name Step 128 expects.
                HighHands(NowPos[0], 128, 31, 1, 6);//放置接地线操作
            }
        }
        #endregion
        #region 下开断路器1
        else if (Step == 128)
        {
            // Reverse of Step 13 on Go[2]: isFinishes is raised while isInput is true, then
            // isVoltage is cleared.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "32") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)
                    {
                        Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 129 loads OperationOne[29] again for the click on "30".
                    Step = 129;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[29];
                }
            }
        }
        #endregion
        #region 关门1
        else if (Step == 129)
        {
            // Hand-tool step on "30", as at Step 11.
            if (isHand)
            {
                if (index == 0)
                {
                    if (posName == "30")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        isTool = false;
                    }
                }
                // HighHands gets 130, 19, 1 and 2; OperationOne[19] is the target Step 6 loaded
                // for "20", the name Step 130 expects.
                HighHands(NowPos[0], 130, 19, 1, 2);//放置接地线操作
            }
        }
        #endregion
        #region 下开断路器
        else if (Step == 130)
        {
            // Reverse of Step 7 on Go[1]: isFinishes is raised while isInput is true, then
            // isVoltage is cleared.
            isTool = false;//在操作时不允许移动
            if ((!isKey) && (!isEarth) && (!isHand) && (!isLowKey) && (!isLowHand) && (!isLowHands))
            {
                if ((posName == "20") && (index == 0))
                {
                    if (SameIndex == 1)
                    {
                        SameIndex = 0;

                    }
                    index = 1;
                }
                if (index == 1)
                {
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput == true)
                    {
                        Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput == false)
                    {
                        Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                        index = 2;
                    }
                }
                else if (index == 2)
                {
                    // Step 131 loads OperationOne[17] again for the click on "18".
                    Step = 131;
                    index = 0;
                    SameIndex = 1;
                    NowPos = new Transform[SameIndex];
                    NowPos[0] = OperationOne[17];
                }
            }
        }
        #endregion
        #region 关门16
        else if (Step == 131)
        {
            // Last step with a block of its own: the hand click on "18", as at Step 5.
            if (isHand)
            {
                if (index == 0)
                {
                    if (posName == "18")
                    {
                        if (SameIndex == 1)
                        {
                            SameIndex = 0;
                        }
                        index = 1;
                    }
                    else if (!isCursorImg)
                    {
                        isTool = false;
                    }
                }
                // 132 is the step after this one; no block in this method handles Step 132, which
                // below only selects OprateIndex 40 and takes the unpowered branch.
                HighHands(NowPos[0], 132, 212, 1, 1);//放置接地线操作
            }
        }
        #endregion
        #endregion
        #region 设置Go里面对象的值
        // Runs on every call after the step logic, so a Step change made in this call already
        // affects which cabinets are powered. Steps 0 to 37 and 121 onward take this branch, where
        // every cabinet is set to need no power.
        if (Step <= 37 || Step > 120)//默认0
        {
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;//设置不需要电量
            Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;//设置不需要电量
            Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;//设置不需要电量
            Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;//设置不需要电量
            // Number 0 is written to the cabinets on Go[7], Go[8], Go[18] and Go[19] here; the
            // fully powered branch writes 2 to all four instead.
            Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number = 0;//设置为0代表不需要电！
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes = false;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number = 0;//设置为0代表不需要电！
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo = 0;
            Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Number = 0;//设置为0代表不需要电！
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinishes = false;
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().Number = 0;//设置为0代表不需要电！
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().NumberTwo = 0;
            // Go[13] is written only in this branch; the other two branches leave its Number as it
            // was last set.
            Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Number = 0;
        }
        else if ((Step > 37 && Step <= 69) || (Step > 104 && Step <= 120))//需要决定把高压停下！
        {
            // Steps 38 to 69 and 105 to 120: the cabinets on Go[6] and Go[4] and the low-voltage
            // pair on Go[7] and Go[8] are powered, while Go[1], Go[2], Go[18] and Go[19] are not.
            // Example: Step 110 lies in 105 to 120 and takes this branch.
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;//设置不需要电量
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 0;
            Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;//设置不需要电量
            Go[2].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 0;
            Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
            Go[6].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
            Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
            Go[4].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
            // Number 2 marks Go[7] as needing power, as the 0 in the first branch marks it as not
            // needing any.
            Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number = 2;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes = true;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo = 1;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number = 2;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo = 1;
            Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Number = 0;//设置为0代表不需要电！
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinishes = false;
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().Number = 0;//设置为0代表不需要电！
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().NumberTwo = 0;
        }
        else if (Step > 69 && Step <= 104)//需要保持电源
        {
            // Steps 70 to 104: all four cabinets using Hight_Jinxiangui and both low-voltage
            // groups are powered. Example: Step 104 still takes this branch, while Step 105 falls
            // back to the partial branch above.
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
            Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
            Go[2].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
            Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
            Go[6].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
            Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
            Go[4].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;

            Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number = 2;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes = true;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number = 2;
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo = 1;

            // Go[18] and Go[19] are powered only in this branch, which covers the steps that drive
            // them.
            Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Number = 2;//设置为2代表需要电！
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinishes = true;
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().Number = 2;//设置为2代表需要电！
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().NumberTwo = 1;
        }

        #endregion
        #region 设置路径线
        // Maps each Step range to OprateIndex, the guide path shown. The numbers do not rise with
        // Step: for example Steps 14 and 15 give 6 while Steps 16 to 21 give 5.
        if (Step >= 0 && Step < 2)
        {
            OprateIndex = 0;
        }
        else if (Step >= 2 && Step < 8)
        {
            OprateIndex = 1;
        }

        else if (Step >= 8 && Step < 14)
        {
            OprateIndex = 2;
        }
        else if (Step >= 14 && Step < 16)
        {
            OprateIndex = 6;
        }
        else if (Step >= 16 && Step < 22)
        {
            OprateIndex = 5;
        }
        else if (Step >= 22 && Step < 28)
        {
            OprateIndex = 4;
        }
        else if (Step >= 28 && Step < 32)
        {
            // Steps 28 to 31, the first key and the three rounds on Go[7], share path 7.
            OprateIndex = 7;
        }
        else if (Step >= 32 && Step < 34)
        {
            OprateIndex = 8;
        }
        else if (Step >= 34 && Step < 38)
        {
            OprateIndex = 10;
        }
        else if (Step >= 38 && Step < 54)
        {
            // Steps 38 to 53, the whole isLowHands series on Go[10], share path 11.
            OprateIndex = 11;
        }
        else if (Step >= 54 && Step < 57)
        {
            OprateIndex = 12;
        }
        else if (Step >= 57 && Step < 60)
        {
            OprateIndex = 9;
        }
        else if (Step >= 60 && Step < 64)
        {
            OprateIndex = 14;
        }
        else if (Step >= 64 && Step < 66)
        {
            OprateIndex = 15;
        }
        else if (Step >= 66 && Step < 70)
        {
            OprateIndex = 17;
        }
        else if (Step >= 70 && Step < 86)
        {
            // Steps 70 to 85, the isLowHands series on Go[15], share path 18.
            OprateIndex = 18;
        }
        else if (Step >= 86 && Step < 89)
        {
            OprateIndex = 19;
        }
        else if (Step >= 89 && Step < 92)
        {
            OprateIndex = 16;
        }
        else if (Step >= 92 && Step < 93)
        {
            // Step 92 alone gives 32; from here the path numbers mostly fall as the drill is
            // undone.
            OprateIndex = 32;
        }
        else if (Step >= 93 && Step < 102)
        {
            OprateIndex = 31;
        }
        else if (Step >= 102 && Step < 104)
        {
            OprateIndex = 30;
        }
        else if (Step >= 104 && Step < 106)
        {
            OprateIndex = 29;
        }
        else if (Step >= 106 && Step < 108)
        {
            OprateIndex = 27;
        }
        else if (Step >= 108 && Step < 109)
        {
            OprateIndex = 25;
        }
        else if (Step >= 109 && Step < 118)
        {
            // Steps 109 to 117, undoing Go[10], share path 24.
            OprateIndex = 24;
        }
        else if (Step >= 118 && Step < 120)
        {
            OprateIndex = 23;
        }
        else if (Step >= 120 && Step < 122)
        {
            OprateIndex = 22;
        }
        else if (Step >= 122 && Step < 124)
        {
            OprateIndex = 20;
        }
        else if (Step >= 124 && Step < 126)
        {
            OprateIndex = 37;
        }
        else if (Step >= 126 && Step < 128)
        {
            OprateIndex = 38;
        }
        else if (Step >= 128 && Step < 130)
        {
            OprateIndex = 35;
        }
        else if (Step >= 130 && Step < 132)
        {
            OprateIndex = 34;
        }
        else if (Step == 132)
        {
            // Step 132, reached after Step 131, gives 40. A Step above 132 matches no branch and
            // leaves OprateIndex at its previous value.
            OprateIndex = 40;
        }
        #endregion
    }
}
