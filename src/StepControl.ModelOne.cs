/*
 * Runs a long fixed checklist of operations, one branch per value of Step from 0 to 127, and is
 * meant to be called repeatedly: each call compares the last clicked object name in posName, and
 * the six tool-mode flags, against what the current step expects. Within a step, index is a
 * sub-state counter and SameIndex counts the highlighted targets held in NowPos. A correct click
 * zeroes SameIndex and ticks index, and a wrong click clears isTool unless isCursorImg is set.
 * When a step is done, the code sets the next Step, zeroes index and refills NowPos from
 * OperationOne, or hands that over to HighKey, HighHand, HighEarth, LowEarth, LowEarths, LowHand
 * or HighHands. Steps that need no tool mode set request flags on components fetched from the Go
 * array and wait for those components to report back. After the step logic, each call also sets
 * supply fields on several Go components by Step range and maps Step to OprateIndex.
 */
using UnityEngine;

public partial class StepControl : MonoBehaviour 
{
	/// <summary>
	/// Each call runs at most one step branch, because the branches form a single else-if chain on
	/// Step. A branch that moves Step forward does not have the new step checked until the
	/// following call, while the two sections after the chain, the supply settings and the
	/// OprateIndex mapping, already see the new Step in the same call. For example, when Step 35
	/// finishes at index 1 it sets Step to 36, and the supply section below then picks its second
	/// set of values straight away.
	/// </summary>
	private void ModelOne()
	{
    	#region step1的检查
    	// Step 0 accepts a click on any one of the seven keys named "1" to "7"; SameIndex starting
    	// at 7 matches those seven highlighted keys.
    	if (Step == 0)
    	{
        	// With isKey false nothing in this step runs, HighKey included, so a click made in
        	// another mode neither advances the step nor clears isTool here.
        	if (isKey)              //拨到模拟高压侧界面
        	{
            	//点击键盘1
            	if (index == 0)
               	{
               		// A single matching click is enough; the other six keys do not have to be
               		// clicked. The name test sits inside the index == 0 check, so once the step is
               		// ticked, later clicks are ignored rather than counted as wrong.
               		if (posName == "1" || posName == "2" || posName == "3" || posName == "4" || posName == "5" || posName == "6" || posName=="7")
                   	{
                   		// The reset happens once: after it SameIndex is 0, so if the branch ran
                   		// again it would find 0 and leave the value alone.
                   		if (SameIndex == 7)
                   		{
                    	//由于绿框的值为7，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                   	}
                   	else
                   	{
                   		// With isCursorImg set, a click on a wrong object is not counted and
                   		// isTool keeps whatever value it had.
                   		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                   	}
                }

                // HighKey runs on each key-mode call, whether index is 0 or 1. The numbers line up
                // with the inline transitions further down: 1 is the next Step, and 7 is the
                // OperationOne slot whose name is "8", the breaker that Step 1 expects; in this
                // method a high-side object named n sits in slot n-1, as in name "18" and slot 17.
                HighKey(NowPos, 1, 7, false);
			}
    	}
    	#endregion

    	#region step2的检查
    	else if (Step == 1)
    	{
    	    //原件：断路器
        	if (isHand)         //合闸
        	{
            	//点击断路器
            	if (posName == "8" && index == 0)
                {
                    // Single-target steps start with SameIndex at 1, one highlighted object, and
                    // the first correct click drops it to 0.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }
                else if (posName != "8" && index == 0)
                {
                    // Wrong clicks only count before the breaker is ticked; once index is 1
                    // neither branch matches and only HighHand below still runs.
                    if (!isCursorImg)
                    {
                        //只要错了一步就报警
                        isTool = false;
                    }
                }

                // The arguments line up with the transitions written out inline elsewhere: 2 is
                // the next Step, 8 is the first of the seven OperationOne slots (8 to 14) that
                // hold keys "9" to "15", and 7 is that count, the same value Step 2 expects in
                // SameIndex.
                HighHand(NowPos[0], 2, 8, 7, 0);
  			}
    	}
    	#endregion

    	#region step3的检查
    	else if (Step == 2)     //拨到模拟中压侧界面
    	{
        	// Step 2 follows the Step 0 layout with keys "9" to "15"; without isKey nothing here
        	// runs.
        	if (isKey)          //让电压表通电
        	{
            	//点击键盘2、3
            	if (posName == "9" || posName == "10" || posName == "11" || posName == "12" || posName == "13" || posName == "14" || posName == "15")
                {
                	// A matching click after the tick is ignored, because index is already 1.
                	if (index == 0)
                	{
                		// SameIndex is 7 when this step begins, one per key.
                		if (SameIndex == 7)
                   		{
                    		//由于绿框的值为7，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                }

                if (posName != "9" || posName != "10" || posName != "11" || posName != "12" || posName != "13" || posName != "14" || posName != "15")
                {
                	// With index still 0 after the block above, the click did not match any of the
                	// seven keys, so in effect this is where a missed click clears isTool.
                	if (index == 0)
                   	{
                   		// isCursorImg exempts the click, as in Step 0.
                   		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 3 is the next Step and 15 is the slot of earthing switch "16", the one target
                // checked there.
                HighKey(NowPos, 3, 15, false);
  			}
    	}
    	#endregion

    	#region step4的检查
    	else if (Step == 3)
    	{
        	//原件：超接地开关
        	if (isEarth)         //拨到接地
        	{
            	//点击超接地开关
            	if (posName == "16" && index == 0)
                {
                    // The earthing step has one target, so SameIndex is 1 when it begins.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }
                else if (posName != "16" && index == 0)
                {
                    // Any other name clicked before the tick clears isTool unless isCursorImg is
                    // set.
                    if (!isCursorImg)
                    {
                        //只要错了一步就报警
                        isTool = false;
                    }
                }

                // 4 is the next Step and 16 is the slot of "17", the object Step 4 waits for.
                HighEarth(NowPos[0],4,16);
  			}
    	}
    	#endregion

    	#region step5的检查
    	else if (Step == 4)
    	{
        	// Steps that need no tool mode clear isTool at the top of each call they run, then act
        	// only while all six mode flags are false; switching into any tool mode pauses them.
        	isTool = false;
        	//原件：演员电流、电压变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击演员电流、电压变压器
            	if (index == 0)
            	{
            		// Step 4 wants "17", the object in slot 16.
            		if (posName == "17")
                	{
                    	// Only one target, so the expected value is 1.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// Runs only before the tick, with isCursorImg exempting the click as
                		// elsewhere.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                	}
                }
                // A separate if rather than else-if, so the click that sets index to 1 also starts
                // the wait below within the same call.
                if (index == 1)
                {
                	// The Hight_Jinxiangui of Go[1] is looked up again for each access. While its
                	// isClose reads false, isFinish is set true on each call, and the step cannot
                	// move on until isClose reads true.
                	if (!Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                {
                    Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                }
                	// Once isClose reads true, index becomes 2; the transition sits in the else-if
                	// below, so it runs on the next call.
                	if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                	{
                    //打勾，判断完成
                    	index = 2;
                	}
				}
				else if (index == 2)
				{
					// Step 5 handles breaker "18".
					Step = 5;
					// index goes back to 0 so the new step starts from its click test.
					index = 0;
					// SameIndex must be assigned before the array below, whose length it gives; 1
					// here makes a one-element NowPos.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 17 holds "18", the only target of Step 5.
					NowPos[0] = OperationOne[17];
				}
			}
		}
		#endregion

    	#region step6的检查
    	else if (Step == 5)             //轻合演员电压变压器主手车
    	{
        	//原件：断路器
        	if (isHand)                 //合闸
        	{
            	//点击断路器
            	if (posName == "18" && index == 0)
                {
                    // Step 5 has one target, so the expected value is 1.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }
                else if (posName != "18" && index == 0)
                {
                    // A click on anything but "18" before the tick clears isTool unless
                    // isCursorImg is set.
                    if (!isCursorImg)
                    {
                        //只要错了一步就报警
                        isTool = false;
                    }
                }

                // 6 is the next Step and 18 the slot of "19"; the first 1 is the target count, and
                // the last 1 matches Go[1], whose component Steps 4, 6 and 7 poll.
                HighHand(NowPos[0], 6, 18, 1, 1);
  			}
    	}
    	#endregion

    	#region step7的检查
    	else if (Step == 6)			//点击辅助接点闸刀
		{
        	// Step 6 has no wrong-click branch, so a wrong click here changes nothing beyond the
        	// isTool clear at the top.
        	isTool = false;
        	//原件：演员电流、电压变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击演员电流、电压变压器
            	if (posName == "19" && index == 0)
                {
                    // Step 6 wants "19", set as NowPos[0] by the Step 5 helper call.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Runs within the click's own call, as in Step 4.
                if (index == 1)
                {
                    // Another request pair on the same component: isFinished is set each call
                    // while ispower reads false.
                    if (!Go[1].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	// Setting it again on later calls has no further effect on this method,
                    	// which only reads ispower.
                    	Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    // When ispower reads true, index moves to 2 and the transition follows on the
                    // next call.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 7 handles "20".
					Step = 7;
					index = 0;
					// One target again, and SameIndex must be set before the array is sized.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 19 holds "20".
					NowPos[0] = OperationOne[19];
				}
			}
		}
		#endregion

    	#region step8的检查
    	else if (Step == 7)
    	{
        	// Step 7 uses the same Go[1] component with a third flag pair.
        	isTool = false;
        	//原件：演员电流、电压变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击演员电流、电压变压器
            	if (posName == "20" && index == 0)
                {
                    // The single target's count drops from 1 to 0 on the correct click.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Plain if, so the wait begins in the click's own call.
                if (index == 1)
                {
                    // isFinishes is requested each call while isInput reads false.
                    if (!Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// The request flag is only ever set to true in this method, never cleared.
                    	Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // The step waits here until isInput reads true.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Besides ticking, this branch sets isVoltage on the same component; Step
                    	// 126 is where it is set back to false for Go[1].
                    	Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 8 is the next key step, with seven targets.
					Step = 8;
					index = 0;
					// Seven keys, so SameIndex is 7 and NowPos gets seven entries.
					SameIndex = 7;
					NowPos = new Transform[SameIndex];
					for(int i = 0;i<SameIndex;i++)
					{
						// Slots 20 to 26: i = 0 gives slot 20 for key "21", and i = 6 gives slot
						// 26 for key "27".
						NowPos[i] = OperationOne[i+20];
					}
				}
			}
    	}
    	#endregion

    	#region step9的检查
    	else if (Step == 8)
    	{
        	// Step 8 follows the Step 2 layout for keys "21" to "27".
        	if (isKey)
        	{
            	//点击键盘1
            	if (posName == "21" || posName == "22" || posName == "23" || posName == "24" || posName == "25" || posName == "26" || posName == "27")
                {
                	// A matching click after the tick changes nothing, since index is already 1.
                	if (index == 0)
                	{
                		// 7 is the starting count set by the Step 7 transition.
                		if (SameIndex == 7)
                   		{
                    		//由于绿框的值为7，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                }
                if (posName != "21" || posName != "22" || posName != "23" || posName != "24" || posName != "25" || posName != "26" || posName != "27")
                {
                	// Reached with index still 0 only when the click above matched none of the
                	// seven keys.
                	if (index == 0)
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                   	}
                }
                // 9 is the next Step and 27 the slot of earthing switch "28".
                HighKey(NowPos, 9, 27, false);
  			}
    	}
    	#endregion

    	#region step10的检查
    	else if (Step == 9)
    	{
        	//原件：超接地开关
        	if (isEarth)         //拨到接地
        	{
            	//点击超接地开关
            	if (posName == "28" && index == 0)
                {
                    // One target in this earthing step.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }
                else if (posName != "28" && index == 0)
                {
                    // A click on anything but "28" before the tick clears isTool unless
                    // isCursorImg is set.
                    if (!isCursorImg)
                    {
                        //只要错了一步就报警
                        isTool = false;
                    }
                }

                // 10 is the next Step and 28 the slot of "29", which Step 10 waits for.
                HighEarth(NowPos[0],10,28);
  			}
    	}
    	#endregion

    	#region step11的检查
    	else if (Step == 10)
    	{
        	// Step 10 moves the component checks from Go[1] to Go[2].
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击变压器
            	if (posName == "29" && index == 0)
                {
                    // One target, so 1 is expected.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Runs within the click's call.
                if (index == 1)
                {
                    // Same isClose/isFinish pair that Step 4 uses, now on the Hight_Jinxiangui of
                    // Go[2].
                    if (!Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                    {
                    	// Requested on each call until isClose reads true.
                    	Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                    }
                    // index 2 is reached only after isClose reads true.
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 11 handles breaker "30".
					Step = 11;
					index = 0;
					// Size first, then the array.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 29 holds "30".
					NowPos[0] = OperationOne[29];
				}
			}
    	}
    	#endregion

    	#region step12的检查
    	else if (Step == 11)
    	{
        	//原件：断路器
        	if (isHand)         //合闸
        	{
            	//点击断路器
            	if (posName == "30" && index == 0)
                {
                    // One target, expected value 1.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }
                else if (posName != "30" && index == 0)
                {
                    // A click on anything but "30" before the tick clears isTool unless
                    // isCursorImg is set.
                    if (!isCursorImg)
                    {
                        //只要错了一步就报警
                        isTool = false;
                    }
                }

                // 12 is the next Step and 30 the slot of "31"; 1 is the count, and 2 matches
                // Go[2], polled in Steps 10, 12 and 13.
                HighHand(NowPos[0], 12, 30, 1, 2);
  			}
    	}
    	#endregion

    	#region step13的检查
    	else if (Step == 12)
    	{
        	// Step 12 waits on ispower of Go[2], as Step 6 did on Go[1].
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击变压器
            	if (posName == "31" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Plain if, so polling starts in the click's call.
                if (index == 1)
                {
                    // isFinished is requested while ispower reads false.
                    if (!Go[2].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	// Only ever set to true in this method.
                    	Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    // Ticks once ispower reads true.
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 13 handles "32".
					Step = 13;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 31 holds "32".
					NowPos[0] = OperationOne[31];
				}
			}
		}
		#endregion

    	#region step14的检查
    	else if (Step == 13)
    	{
        	//变压器
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击变压器
            	if (posName == "32" && index == 0)
                {
                    // One target; the correct click zeroes it.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // The isInput/isFinishes pair, now on Go[2].
                    if (!Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Set each call while isInput is false.
                    	Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // Waits for isInput to read true.
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// isVoltage on Go[2] is set here and cleared again by Step 122.
                    	Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 14 is the third key step.
					Step = 14;
					index = 0;
					// Seven keys to highlight.
					SameIndex = 7;
					NowPos = new Transform[SameIndex];
					for(int i = 0;i<SameIndex;i++)
					{
						// Slots 32 to 38 for keys "33" to "39": i = 0 gives 32, i = 6 gives 38.
						NowPos[i] = OperationOne[i+32];
					}
				}
			}
    	}
    	#endregion

    	#region step15的检查
    	else if (Step == 14)
    	{
        	// Without isKey, nothing in this step runs.
        	if (isKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// The name test sits inside index == 0, so once the step is ticked later
            		// clicks neither match nor clear isTool.
            		if (posName == "33" || posName == "34" || posName == "35" || posName == "36" || posName == "37" || posName == "38" || posName == "39")
                	{
                		// 7 is the starting count from the Step 13 transition.
                		if (SameIndex == 7)
                   		{
                    		//由于绿框的值为7，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }
                // 15 is the next Step and 39 the slot of "40".
                HighKey(NowPos, 15, 39, false);
  			}
    	}
    	#endregion

    	#region step16的检查
    	else if (Step == 15)
    	{
        	//原件：超接地开关
        	if (isEarth)         //拨到接地
        	{
            	// Both the correct-click and wrong-click tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "40" is accepted.
            		if (posName == "40")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }
                // 16 is the next Step and 40 the slot of "41".
                HighEarth(NowPos[0],16,40);
  			}
    	}
    	#endregion

    	#region step17的检查
    	else if (Step == 16)
    	{
        	// Step 16 moves the component checks to Go[3].
        	isTool = false;
        	//原件：低压小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击低压小车
            	if (posName == "41" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isClose/isFinish pair on the Hight_Jinxiangui of Go[3].
                    if (!Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                    {
                    	// Requested on each call until isClose reads true.
                    	Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                    }
                    // Ticks when isClose reads true; the transition waits for the next call.
                    if (Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 17 handles breaker "42".
					Step = 17;
					index = 0;
					// One target, set before the array is sized.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 41 holds "42".
					NowPos[0] = OperationOne[41];
				}
			}
    	}
    	#endregion

    	#region step18的检查
    	else if (Step == 17)
    	{
        	//原件：断路器
        	if (isHand)         //合闸
        	{
            	// The tests below apply only before the tick.
            	if (index == 0)
            	{
            		// Only "42" is accepted.
            		if (posName == "42")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 18 is the next Step and 42 the slot of "43"; 1 is the count, and 3 matches
                // Go[3], polled in Steps 16, 18 and 19.
                HighHand(NowPos[0],18,42,1,3);
  			}
    	}
    	#endregion

    	#region step19的检查
    	else if (Step == 18)
    	{
        	// Cleared before the mode check, so it happens even while a tool mode is active.
        	isTool = false;
        	// All six flags must be false, as in the other click-only steps.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击低压小车
            	if (posName == "43" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinished is requested while ispower on Go[3] reads false.
                    if (!Go[3].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	// Only ever set to true here.
                    	Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    // Ticks when ispower reads true.
                    if (Go[3].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 19 handles "44".
					Step = 19;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 43 holds "44".
					NowPos[0] = OperationOne[43];
				}
			}
		}
		#endregion

    	#region step20的检查
    	else if (Step == 19)
    	{
        	//低压小车
        	isTool = false;
        	//原件：低压小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击低压小车
            	if (posName == "44" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinishes is requested while isInput on Go[3] reads false.
                    if (!Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Only ever set to true here.
                    	Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // Waits for isInput.
                    if (Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// isVoltage on Go[3] is set here and cleared again by Step 124.
                    	Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 20 is the fourth key step.
					Step = 20;
					index = 0;
					// Seven keys to highlight.
					SameIndex = 7;
					NowPos = new Transform[SameIndex];
					for(int i = 0;i<SameIndex;i++)
					{
						// Slots 44 to 50 for keys "45" to "51": i = 0 gives 44, i = 6 gives 50.
						NowPos[i] = OperationOne[i+44];
					}
				}
			}
    	}
    	#endregion

    	#region step21的检查
    	else if (Step == 20)
    	{
        	// Without isKey nothing here runs.
        	if (isKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// The name test sits inside index == 0, so later clicks are ignored once
            		// ticked.
            		if (posName == "45" || posName == "46" || posName == "47" || posName == "48" || posName == "49" || posName == "50" || posName == "51")
                	{
                		// 7 from the Step 19 transition.
                		if (SameIndex == 7)
                   		{
                    		//由于绿框的值为7，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }
                // 21 is the next Step and 51 the slot of "52".
                HighKey(NowPos, 21, 51, false);
  			}
    	}
    	#endregion

    	#region step22的检查
    	else if (Step == 21)
    	{
        	//原件：超接地开关
        	if (isEarth)         //拨到接地
        	{
            	//点击超接地开关
            	if (index == 0)
                {
                	// Only "52" is accepted, and only before the tick.
                	if (posName == "52")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                	    {
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                	}
                }

                // 22 is the next Step and 52 the slot of "53".
                HighEarth(NowPos[0],22,52);
  			}
    	}
    	#endregion

    	#region step23的检查
    	else if (Step == 22)
    	{
        	// Step 22 moves the component checks to Go[4].
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击变压器
            	if (posName == "53" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isClose/isFinish pair on the Hight_Jinxiangui of Go[4].
                    if (!Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                    {
                    	// Requested each call until isClose reads true.
                    	Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinish = true;
                    }
                    // Ticks when isClose reads true.
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isClose)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 23 handles breaker "54".
					Step = 23;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 53 holds "54".
					NowPos[0] = OperationOne[53];
				}
			}
    	}
    	#endregion

    	#region step24的检查
    	else if (Step == 23)
    	{
        	//原件：断路器
        	if (isHand)         //合闸
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "54" is accepted.
            		if (posName == "54")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 24 is the next Step and 54 the slot of "55"; 1 is the count, and 4 matches
                // Go[4], polled in Steps 22, 24 and 25.
                HighHand(NowPos[0],24,54,1,4);
  			}
    	}
    	#endregion

    	#region step25的检查
    	else if (Step == 24)
    	{
        	// Step 24 waits on ispower of Go[4].
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击变压器
            	if (posName == "55" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinished is requested while ispower reads false.
                    if (!Go[4].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	// Only ever set to true here.
                    	Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinished = true;
                    }
                    // Ticks when ispower reads true.
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().ispower)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 25 handles "56".
					Step = 25;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 55 holds "56".
					NowPos[0] = OperationOne[55];
				}
			}
		}
		#endregion

    	#region step26的检查
    	else if (Step == 25)
    	{
        	//变压器
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击变压器
            	if (posName == "56" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    //打勾，判断完成
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinishes is requested while isInput on Go[4] reads false.
                    if (!Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Only ever set to true here.
                    	Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // Waits for isInput.
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// isVoltage on Go[4] is set here; Step 120 clears it.
                    	Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = true;
                    	// Besides Go[4], this step sets isWork on the Bianyaqi of Go[20]; Step 122
                    	// is the one place in this method that sets it back to false.
                    	Go[20].gameObject.GetComponent<Bianyaqi>().isWork = true;
                    	//打勾，判断完成
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 26 starts the low-side part, with four keys instead of seven.
					Step = 26;
					index = 0;
					// Four keys, so SameIndex is 4 from here in the low-side key steps.
					SameIndex = 4;
					NowPos = new Transform[SameIndex];
					for(int i = 0;i<SameIndex;i++)
					{
						// Slots 56 to 59 for keys "D1" to "D4": i = 0 gives 56, i = 3 gives 59.
						NowPos[i] = OperationOne[i+56];
					}
				}
			}
    	}
    	#endregion

    	#region step27的检查
    	else if (Step == 26)
    	{
        	// Low-side key steps test isLowKey instead of isKey.
        	if (isLowKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// Any one of the four names is enough.
            		if (posName == "D1" || posName == "D2" || posName == "D3" || posName == "D4")
                	{
                		// The reset value here is 4, matching the four keys; a value other than 4
                		// is left alone.
                		if (SameIndex == 4)
                   		{
                    		//由于绿框的值为4，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // HighKey is reused for the low side: 27 is the next Step and 60 the slot of "D5".
                HighKey(NowPos, 27, 60, false);
  			}
    	}
    	#endregion

    	#region step28的检查
    	else if (Step == 27)
    	{
        	//原件：超接地开关
        	if (isLowHand)         //拨到接地
        	{
            	// Step 27 tests isLowHand, and its tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D5" is accepted.
            		if (posName == "D5")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 28 is the next Step, 61 the slot of "D6", and 7 matches Go[7], whose
                // LowVoltage_jinxian Step 28 reads.
                LowEarth(NowPos[0],28,61,7,false);
  			}
    	}
    	#endregion

    	#region step29的检查
    	else if (Step == 28)
    	{
        	// Step 28 walks a four-stage loop driven by the index field of the LowVoltage_jinxian
        	// on Go[7]: the local index follows that field from 0 to 3, and one "D6" click is
        	// taken per stage.
        	isTool = false;
        	//原件：led带绿框
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击led带绿框
            	if (posName == "D6" && index == 0 && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 0)
                {
                	// The reset also gates the two lines below, so they run once per stage.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Clearing posName stops the same "D6" click from matching again on later
                    	// calls; each stage needs a fresh click.
                    	posName = null;
                    	// The slot 61 highlight is hidden after the click and shown again when the
                    	// next stage opens.
                    	OperationOne[61].gameObject.SetActive(false);
                    }
                    // Sets isFinish only if it is not already set. This method only ever sets it
                    // to true, so the next branch needs the component's own index to read 1 with
                    // isFinish back at false.
                    if (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 0 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                    {
                    	// The same field is set true by each of the three stage clicks.
                    	Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }
                }
                else if (index == 0 && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                {
					// Stage 1 opens: the local index catches up with the component's index.
					index = 1;
					// SameIndex goes back to 1 so the next "D6" click again finds one highlight to
					// reset.
					SameIndex = 1;
					// Re-shows the slot 61 highlight hidden by the stage 0 click.
					OperationOne[61].gameObject.SetActive(true);
				}
                else if (posName == "D6" && index == 1 && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1)
                {
                	// Stage 1 click: same as stage 0 with index 1 on both sides.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared so this click cannot also satisfy the stage 2 click branch
                    	// later.
                    	posName = null;
                    	// Hidden until stage 2 opens.
                    	OperationOne[61].gameObject.SetActive(false);
                    }
                    // Repeats the outer component-index test; it guards against setting isFinish
                    // twice.
                    if (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                    {
                    	// Second "D6" request.
                    	Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }
                }
                else if (index == 1 && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                {
					// Stage 2 opens when the component's index reads 2 and isFinish reads false.
					index = 2;
					SameIndex = 1;
					// Shown again for the third click.
					OperationOne[61].gameObject.SetActive(true);
				}
                else if (posName == "D6" && index == 2 && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2)
				{
					// Stage 2 click: index 2 on both sides.
					if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared for the same reason as the earlier stages.
                    	posName = null;
                    	// Hidden after the third click.
                    	OperationOne[61].gameObject.SetActive(false);
                    }
					// Third and last request for this step.
					if (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                    {
                    	// After this the step waits for the component's index to reach 3.
                    	Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }
                }
                else if (index == 2 && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                {
					// No "D6" branch handles index 3, so three clicks, at stages 0, 1 and 2,
					// complete the loop; the next call moves on through the branch below.
					index = 3;
					SameIndex = 1;
					// Shown again before the step hands over.
					OperationOne[61].gameObject.SetActive(true);
				}
				else if (index == 3 && Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
				{
					// Leaves once the component reports index 3 with isFinish false; Step 29
					// handles picture "D7".
					index = 0;
					Step = 29;
					// One target, sized before the array.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 62 holds "D7".
					NowPos[0] = OperationOne[62];
				}
			}
		}
		#endregion

    	#region step30的检查
    	else if (Step == 29)
    	{
        	// Step 29 has one picture click.
        	isTool = false;
        	//原件：图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击图片
            	if (posName == "D7" && index == 0)
                {
                	// The reset also gates the material swap below.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// The click swaps slot 62's material to Materials[0].
                    	OperationOne[62].renderer.material = Materials[0];
                    }
                    // Sets isInput on the LowVoltage_jinxian of Go[7]; Step 118 sets it back to
                    // false.
                    Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isInput = true;
                    // The transition is an else-if, so it runs on the next call.
                    index = 1;
                }
                else if(index == 1)
                {
                	// NowPos[0] is still slot 62 here. Its material is set again in case the click
                	// branch skipped the swap because SameIndex was not 1, and it must happen
                	// before NowPos is replaced below, after which that reference is gone.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 30 is the next low-side key step.
                	Step = 30;
                	index = 0;
                	// Four keys.
                	SameIndex = 4;
                	// Sized from the SameIndex just set.
                	NowPos = new Transform[SameIndex];
                	for(int i = 0;i < SameIndex;i++)
                	{
                		// Slots 63 to 66 for "D9" to "D12": i = 0 gives 63, i = 3 gives 66.
                		NowPos[i] = OperationOne[i + 63];
                	}
                }
            }
    	}
    	#endregion

    	#region step31的检查
    	else if (Step == 30)
    	{
        	// Tests isLowKey, as in Step 26.
        	if (isLowKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// Any one of the four names is enough.
            		if (posName == "D9" || posName == "D10" || posName == "D11" || posName == "D12")
                	{
                		// 4 from the Step 29 transition.
                		if (SameIndex == 4)
                   		{
                    		//由于绿框的值为4，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 31 is the next Step and 67 the slot of "D13".
                HighKey(NowPos,31,67,false);
  			}
    	}
    	#endregion

    	#region step32的检查
    	else if (Step == 31)
    	{
        	// Step 31 repeats the four-stage loop of Step 28 on the LowVoltage_jiliang of Go[8],
        	// with "D13" and the slot 67 highlight.
        	isTool = false;
        	//原件：led带绿框
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击led带绿框
            	if (posName == "D13" && index == 0 && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 0)
                {
                	// Gates the clearing and hiding below.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared so the click is used once.
                    	posName = null;
                    	// Hidden until stage 1 opens.
                    	OperationOne[67].gameObject.SetActive(false);
                    }
                    // Only the stage 0 click sets isSeperate on Go[8]; the later stage branches
                    // leave it alone.
                    if (!Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isSeperate)
                    {
                    	// Set once; the test above skips it when already true.
                    	Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isSeperate = true;
                    }
                    // First isFinish request for this loop.
                    if (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 0 && !Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish)
                    {
                    	// This method only sets it to true; stage 1 needs it to read false again.
                    	Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
                    }
                }
                else if (index == 0 && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1 && !Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish)
                {
					// Stage 1 opens when the component's index reads 1 with isFinish false.
					index = 1;
					// Reset to 1 for the next click.
					SameIndex = 1;
					// Highlight shown again.
					OperationOne[67].gameObject.SetActive(true);
				}
                else if (posName == "D13" && index == 1 && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1)
                {
                	// Stage 1 click.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared for the next stage.
                    	posName = null;
                    	// Hidden after the click.
                    	OperationOne[67].gameObject.SetActive(false);
                    }
                    // Guard against setting it twice.
                    if (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1 && !Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish)
                    {
                    	// Second request.
                    	Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
                    }
                }
                else if (index == 1 && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2 && !Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish)
                {
					// Stage 2 opens.
					index = 2;
					// Reset to 1 for the third click.
					SameIndex = 1;
					// Shown again.
					OperationOne[67].gameObject.SetActive(true);
				}
				else if (posName == "D13" && index == 2 && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2)
				{
					// Stage 2 click.
					if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[67].gameObject.SetActive(false);
                    }
					// Guard.
					if (Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2 && !Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish)
                    {
                    	// Third request; the step then waits for index 3.
                    	Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
                    }
                }
                else if (index == 2 && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 3 && !Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish)
                {
					// Stage 3 opens; no click branch handles it, so the transition follows on the
					// next call.
					index = 3;
					// One target.
					SameIndex = 1;
					// Shown again.
					OperationOne[67].gameObject.SetActive(true);
				}
				else if (index == 3 && Go[8].gameObject.GetComponent<LowVoltage_jiliang>().index == 3 && !Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish)
				{
					// Leaves once the component reads index 3 with isFinish false.
					index = 0;
					// Step 32 is a four-key step.
					Step = 32;
					// Four keys.
					SameIndex = 4;
					// Sized from SameIndex.
					NowPos = new Transform[SameIndex];
					for(int i = 0;i < SameIndex;i++)
					{
						// Slots 68 to 71 for "D14" to "D17": i = 0 gives 68, i = 3 gives 71.
						NowPos[i] = OperationOne[i + 68];
					}
				}
			}
		}
		#endregion

    	#region step33的检查
    	else if (Step == 32)
    	{
    		// Step 32 has the same layout as Step 30.
    		if (isLowKey)
    		{
    			// Both tests apply only before the tick.
    			if (index == 0)
    			{
    				// Any one of the four names.
    				if (posName == "D14" || posName == "D15" || posName == "D16" || posName == "D17")
    				{
    					// 4 from the Step 31 transition.
    					if (SameIndex == 4)
    					{
    						// Zeroed once.
    						SameIndex = 0;
    					}
    					// Ticked after one matching click.
    					index = 1;
    				}
    				else
    				{
    					// isCursorImg exempts the click.
    					if (!isCursorImg)
    					{
    						// A wrong click otherwise clears isTool.
    						isTool = false;
    					}
    				}
    			}
    			// 33 is the next Step and 72 the slot of "D18".
    			HighKey(NowPos,33,72,false);
    		}
    	}
    	#endregion

    	#region step34的检查
    	else if (Step == 33)
    	{
        	// Step 33 clicks "D18" and then waits on the LowVoltage_chuxian of Go[9].
        	isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D18" at index 0 ticks.
            	if (posName == "D18" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Ticked; the wait below is an else-if, so it starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // While isSeperate reads false, isFinished is requested on each call; once it
                    // reads true, index moves to 2.
                    if (!Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                    	// The transition follows on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 34 handles the Go[9] loop with "D19".
					index = 0;
					Step = 34;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 73 holds "D19".
					NowPos[0] = OperationOne[73];
				}
			}
		}
		#endregion

    	#region step35的检查
    	else if (Step == 34)
    	{
        	// Step 34 repeats the four-stage loop on the LowVoltage_chuxian of Go[9], with "D19"
        	// and the slot 73 highlight.
        	isTool = false;
        	//原件：led带绿框
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// Stage 0 click.
        		if (posName == "D19" && index == 0 && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 0)
                {
                	// Gates the lines below.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared so the click counts once.
                    	posName = null;
                    	// Hidden until stage 1.
                    	OperationOne[73].gameObject.SetActive(false);
                    }
                    // Guard against setting isFinish twice.
                    if (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 0 && !Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                    {
                    	// First request.
                    	Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (index == 0 && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1 && !Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                {
					// Stage 1 opens.
					index = 1;
					// Reset for the next click.
					SameIndex = 1;
					// Shown again.
					OperationOne[73].gameObject.SetActive(true);
				}
                else if (posName == "D19" && index == 1 && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1)
                {
                	// Stage 1 click.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[73].gameObject.SetActive(false);
                    }
                    // Guard.
                    if (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1 && !Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                    {
                    	// Second request.
                    	Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (index == 1 && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2 && !Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                {
					// Stage 2 opens.
					index = 2;
					// Reset.
					SameIndex = 1;
					// Shown again.
					OperationOne[73].gameObject.SetActive(true);
				}
                else if (posName == "D19" && index == 2 && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2)
				{
					// Stage 2 click.
					if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[73].gameObject.SetActive(false);
                    }
					// Guard.
					if (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2 && !Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                    {
                    	// Third request.
                    	Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (index == 2 && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                {
					// Stage 3 opens; the transition follows on the next call.
					index = 3;
					// One target.
					SameIndex = 1;
					// Shown again.
					OperationOne[73].gameObject.SetActive(true);
				}
				else if (index == 3 && Go[9].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
				{
					// Leaves when the component reads index 3 with isFinish false.
					index = 0;
					// Step 35 handles picture "D20".
					Step = 35;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 74 holds "D20".
					NowPos[0] = OperationOne[74];
				}
			}
		}
		#endregion

    	#region step36的检查
    	else if (Step == 35)
    	{
        	// Step 35 follows the Step 29 layout on Go[9].
        	isTool = false;
        	//原件：led带图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// Only "D20" at index 0.
        		if (posName == "D20" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 74's material becomes Materials[0].
                    	OperationOne[74].renderer.material = Materials[0];
                    }
                    // isInput on the LowVoltage_chuxian of Go[9] is set here and cleared by Step
                    // 110.
                    Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isInput = true;
                    // The transition runs on the next call.
                    index = 1;
                }
                else if(index == 1)
                {
                	// Set again before NowPos is replaced, in case the click branch skipped it.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 36 is a four-key step.
                	Step = 36;
                	index = 0;
                	// Four keys.
                	SameIndex = 4;
                	// Sized from SameIndex.
                	NowPos = new Transform[SameIndex];
                	for(int i = 0;i < SameIndex;i++)
                	{
                		// Slots 75 to 78 for "D22" to "D25": i = 0 gives 75, i = 3 gives 78.
                		NowPos[i] = OperationOne[i + 75];
                	}
                }
			}
		}
		#endregion

    	#region step37的检查
    	else if (Step == 36)
    	{
        	// Tests isLowKey.
        	if (isLowKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// Any one of the four names.
            		if (posName == "D22" || posName == "D23" || posName == "D24" || posName == "D25")
                	{
                		// 4 from the Step 35 transition.
                		if (SameIndex == 4)
                   		{
                    		//由于绿框的值为4，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 37 is the next Step and 79 the slot of "D26".
                HighKey(NowPos,37,79,false);
  			}
    	}
    	#endregion

    	#region step38的检查
    	else if (Step == 37)
    	{
        	// Step 37 tests isLowHands, a separate flag from isLowHand.
        	if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D26" is accepted.
            		if (posName == "D26")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 38 is the next Step and 80 the slot of "D27". 10 matches Go[10], polled in Steps
                // 38 and 39, and 1 matches the isOutOne/isCloseOne pair those steps use; the calls
                // for Steps 40 to 50 raise it to 6, matching isOutTwo to isOutSix.
                LowHand(NowPos[0],38,80,10,1,false);
  			}
    	}
    	#endregion

    	#region step39的检查
    	else if (Step == 38)
    	{
        	// Step 38 clicks "D27" and waits on the LowVoltage_chuxiangui of Go[10].
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D27" at index 0.
            	if (posName == "D27" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Ticked; the wait is an else-if and starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinish is requested each call while isOutOne reads false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne)
                    {
                    	// This method only ever sets it to true.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Moves on only when isOutOne is true and isFinish reads false again; both
                    // must hold in the same call.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish)
                    {
                    	// The transition follows on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 39 handles small switch "D28".
					index = 0;
					Step = 39;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 81 holds "D28".
					NowPos[0] = OperationOne[81];
				}
			}
		}
		#endregion

    	#region step40的检查
    	else if (Step == 39)
    	{
        	// Step 39 clicks "D28" and then sets isCloseOne itself.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D28" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 81's material becomes Materials[0].
                        OperationOne[81].renderer.material = Materials[0];
                    }
                    // Plain if follows, so the click's call also runs the wait.
                    index = 1;
                }
                // Not an else-if, so it runs in the click's call.
                if (index == 1)
                {
                    // Here the request and the awaited value are the same field: the first pass
                    // finds isCloseOne false and sets it, and a later pass that finds it true
                    // moves index to 2. Traced: the click call sets index 1 and isCloseOne, the
                    // next call finds true and sets index 2, and the call after that transitions.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne)
                    {
                    	// Set directly, with no separate request flag.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 40 handles "D30".
                	index = 0;
					Step = 40;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 82 holds "D30".
					NowPos[0] = OperationOne[82];
                }
                
            }
        }
        #endregion

    	#region step41的检查
    	else if (Step == 40)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D30" is accepted.
            		if (posName == "D30")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 41 is the next Step, 83 the slot of "D31", 10 matches Go[10] and 2 the
                // isOutTwo/isCloseTwo pair.
                LowHand(NowPos[0],41,83,10,2,false);
  			}
    	}
    	#endregion

    	#region step42的检查
    	else if (Step == 41)
    	{
        	// Step 41 follows Step 38 with the second flag pair.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D31" at index 0.
            	if (posName == "D31" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Ticked; the wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishB is requested while isOutTwo reads false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    // Needs isOutTwo true and isFinishB false in the same call.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 42 handles "D32".
					index = 0;
					Step = 42;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 84 holds "D32".
					NowPos[0] = OperationOne[84];
				}
			}
		}
		#endregion

    	#region step43的检查
    	else if (Step == 42)
    	{
        	// Step 42 follows Step 39 with isCloseTwo.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D32" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 84's material becomes Materials[0].
                        OperationOne[84].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // First pass sets isCloseTwo; a later pass finding it true ticks.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo)
                    {
                    	// Set directly.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 43 handles "D34".
                	index = 0;
					Step = 43;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 85 holds "D34".
					NowPos[0] = OperationOne[85];
                }
                
			}
		}
		#endregion

    	#region step44的检查
    	else if (Step == 43)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D34".
            		if (posName == "D34")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 44 is the next Step, 86 the slot of "D35", Go[10] and pair 3.
                LowHand(NowPos[0],44,86,10,3,false);
  			}
    	}
    	#endregion

    	#region step45的检查
    	else if (Step == 44)
    	{
        	// Step 44 uses the third flag pair.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D35" at index 0.
            	if (posName == "D35" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishC is requested while isOutThree reads false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    // Needs isOutThree true and isFinishC false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 45 handles "D36".
					index = 0;
					Step = 45;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 87 holds "D36".
					NowPos[0] = OperationOne[87];
				}
			}
		}
		#endregion

    	#region step46的检查
    	else if (Step == 45)
    	{
        	// Step 45 sets isCloseThree itself.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D36" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 87's material becomes Materials[0].
                        OperationOne[87].renderer.material = Materials[0];
                    }
                    // The plain if below also runs in this call.
                    index = 1;
                }

                // Runs in the click's call.
                if (index == 1)
                {
                    // First pass sets isCloseThree; a later pass finding it true ticks.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree)
                    {
                    	// Set directly.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 46 handles "D38".
                	index = 0;
					Step = 46;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 88 holds "D38".
					NowPos[0] = OperationOne[88];
                }
                
            }
        }
        #endregion

    	#region step47的检查
    	else if (Step == 46)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D38".
            		if (posName == "D38")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 47 is the next Step, 89 the slot of "D39", Go[10] and pair 4.
                LowHand(NowPos[0],47,89,10,4,false);
  			}
    	}
    	#endregion

    	#region step48的检查
    	else if (Step == 47)
    	{
        	// Step 47 uses isOutFour and isFinishD.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D39" at index 0.
            	if (posName == "D39" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishD is requested while isOutFour reads false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    // Needs isOutFour true and isFinishD false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Units four to six have no small-switch step; Step 48 goes straight to the
					// tool step for "D40".
					index = 0;
					Step = 48;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 90 holds "D40".
					NowPos[0] = OperationOne[90];
				}
			}
		}
		#endregion

    	#region step49的检查
    	else if (Step == 48)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D40".
            		if (posName == "D40")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 49 is the next Step, 91 the slot of "D41", Go[10] and pair 5.
                LowHand(NowPos[0],49,91,10,5,false);
  			}
    	}
    	#endregion

    	#region step50的检查
    	else if (Step == 49)
    	{
        	// Step 49 uses isOutFive and isFinishE.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D41" at index 0.
            	if (posName == "D41" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishE is requested while isOutFive reads false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    // Needs isOutFive true and isFinishE false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 50 handles "D42".
					index = 0;
					Step = 50;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 92 holds "D42".
					NowPos[0] = OperationOne[92];
				}
			}
		}
		#endregion

    	#region step51的检查
    	else if (Step == 50)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D42".
            		if (posName == "D42")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 51 is the next Step, 93 the slot of "D43", Go[10] and pair 6.
                LowHand(NowPos[0],51,93,10,6,false);
  			}
    	}
    	#endregion

    	#region step52的检查
    	else if (Step == 51)
    	{
        	// Step 51 uses isOutSix and isFinishF, the last of the six.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D43" at index 0.
            	if (posName == "D43" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishF is requested while isOutSix reads false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    // Needs isOutSix true and isFinishF false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 52 is a four-key step.
					index = 0;
					Step = 52;
					// Four keys.
					SameIndex = 4;
					// Sized from SameIndex.
					NowPos = new Transform[SameIndex];
					for(int i = 0;i < SameIndex;i++)
					{
						// Slots 94 to 97 for "D44" to "D47": i = 0 gives 94, i = 3 gives 97.
						NowPos[i] = OperationOne[i + 94];
					}
				}
			}
		}
		#endregion

    	#region step53的检查
    	else if (Step == 52)
    	{
        	// Tests isLowKey.
        	if (isLowKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// Any one of the four names.
            		if (posName == "D44" || posName == "D45" || posName == "D46" || posName == "D47")
                	{
                		// 4 from the Step 51 transition.
                		if (SameIndex == 4)
                   		{
                    		//由于绿框的值为4，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 53 is the next Step and 98 the slot of "D48".
                HighKey(NowPos,53,98,false);
  			}
    	}
    	#endregion

    	#region step54的检查
    	else if (Step == 53)
    	{
        	// Step 53 repeats the four-stage loop on the LowVoltage_fuzai of Go[11], with "D48"
        	// and the slot 98 highlight.
        	isTool = false;
        	//原件：led带绿框
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击led带绿框
            	if (posName == "D48" && index == 0 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 0)
                {
                	// Gates the lines below.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared so the click counts once.
                    	posName = null;
                    	// Hidden until stage 1.
                    	OperationOne[98].gameObject.SetActive(false);
                    }
                    // Guard against setting isFinish twice.
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 0 && !Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                    {
                    	// First request.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (index == 0 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1 && !Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                {
					// Stage 1 opens when the component reads index 1 with isFinish false.
					index = 1;
					// Reset for the next click.
					SameIndex = 1;
					// Shown again.
					OperationOne[98].gameObject.SetActive(true);
				}
                else if (posName == "D48" && index == 1 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1)
                {
                	// Stage 1 click.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[98].gameObject.SetActive(false);
                    }
                    // Guard.
                    if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1 && !Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                    {
                    	// Second request.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (index == 1 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2 && !Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                {
					// Stage 2 opens.
					index = 2;
					// Reset.
					SameIndex = 1;
					// Shown again.
					OperationOne[98].gameObject.SetActive(true);
				}
				else if (posName == "D48" && index == 2 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2)
				{
					// Stage 2 click.
					if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[98].gameObject.SetActive(false);
                    }
					// Guard.
					if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2 && !Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                    {
                    	// Third request.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (index == 2 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                {
					// Stage 3 opens; the transition follows on the next call.
					index = 3;
					// One target.
					SameIndex = 1;
					// Shown again.
					OperationOne[98].gameObject.SetActive(true);
				}
				else if (index == 3 && Go[11].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
				{
					// Leaves once the component reads index 3 with isFinish false.
					index = 0;
					// Step 54 walks the ten pictures.
					Step = 54;
					// One highlight at a time.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 99 holds "D49", the first picture.
					NowPos[0] = OperationOne[99];
				}
			}
		}
		#endregion

    	#region step55的检查
    	else if (Step == 54)
    	{
        	// Step 54 walks ten pictures, "D49" to "D58", one at a time, re-pointing a single
        	// NowPos entry after each. For picture k (0 to 9) the click is D(49+k), taken at index
        	// 2k; it sets isSwitchTwo[k] on the LowVoltage_fuzai of Go[11], and its highlight is
        	// slot 99+k. For example "D52" is k = 3, clicked at index 6, sets isSwitchTwo[3] and
        	// uses slot 102.
        	isTool = false;
        	//原件：10张图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// First picture, at index 0.
        		if (posName == "D49" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 99's material becomes Materials[0].
                    	OperationOne[99].renderer.material = Materials[0];
                    }
                    // If isSwitchTwo[0] already reads true when "D49" is clicked, nothing is set
                    // and index stays 0, so this branch keeps matching without moving on.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0])
                    {
                    	// Set directly by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = true;
                    	// The odd index is the hand-over step, run on the next call.
                    	index = 1;
                    }
                }
                else if (index == 1)
                {
                	// Odd index: posName is cleared so the old click cannot match the next
                	// picture's branch.
                	posName = null;
                	// Even index again, waiting for the next picture's click.
                	index = 2;
                	// Reset so the next click finds its one highlight.
                	SameIndex = 1;
                	// NowPos[0] is re-pointed in place to slot 100, "D50"; the array keeps length
                	// 1.
                	NowPos[0] = OperationOne[100];
                }
                else if (posName == "D50" && index == 2)
                {
                	// Second picture, k = 1.
                	if (SameIndex == 1)
                    {
                    	// Zeroed once.
                    	SameIndex = 0;
                    	// Slot 100's material becomes Materials[0].
                    	OperationOne[100].renderer.material = Materials[0];
                    }
                    // Same rule as the first picture: an already-true flag stalls the step at
                    // index 2.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = true;
                    	// Hand-over on the next call.
                    	index = 3;
                    }
                }
                else if (index == 3)
                {
                	// Cleared for the next picture.
                	posName = null;
                	// Waits for "D51".
                	index = 4;
                	// Reset to 1.
                	SameIndex = 1;
                	// Slot 101 holds "D51".
                	NowPos[0] = OperationOne[101];
                }
                else if (posName == "D51" && index == 4)
                {
                	// Third picture, k = 2.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 101's material becomes Materials[0].
                    	OperationOne[101].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = true;
                    	// Hand-over next call.
                    	index = 5;
                    }
                }
                else if (index == 5)
                {
                	// Cleared.
                	posName = null;
                	// Waits for "D52".
                	index = 6;
                	SameIndex = 1;
                	// Slot 102 holds "D52".
                	NowPos[0] = OperationOne[102];
                }
                else if (posName == "D52" && index == 6)
                {
                	// Fourth picture, k = 3.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 102's material becomes Materials[0].
                    	OperationOne[102].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = true;
                    	// Hand-over next call.
                    	index = 7;
                    }
                }
                else if (index == 7)
                {
                	// Cleared.
                	posName = null;
                	// Waits for "D53".
                	index = 8;
                	SameIndex = 1;
                	// Slot 103 holds "D53".
                	NowPos[0] = OperationOne[103];
                }
                else if (posName == "D53" && index == 8)
                {
                	// Fifth picture, k = 4.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 103's material becomes Materials[0].
                    	OperationOne[103].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = true;
                    	// Hand-over next call.
                    	index = 9;
                    }
                }
                else if (index == 9)
                {
                	// Cleared.
                	posName = null;
                	// Waits for "D54".
                	index = 10;
                	SameIndex = 1;
                	// Slot 104 holds "D54".
                	NowPos[0] = OperationOne[104];
                }
                else if (posName == "D54" && index == 10)
                {
                	// Sixth picture, k = 5.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 104's material becomes Materials[0].
                    	OperationOne[104].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = true;
                    	// Hand-over next call.
                    	index = 11;
                    }
                }
                else if (index == 11)
                {
                	// Cleared.
                	posName = null;
                	// Waits for "D55".
                	index = 12;
                	SameIndex = 1;
                	// Slot 105 holds "D55".
                	NowPos[0] = OperationOne[105];
                }
                else if (posName == "D55" && index == 12)
                {
                	// Seventh picture, k = 6.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 105's material becomes Materials[0].
                    	OperationOne[105].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = true;
                    	// Hand-over next call.
                    	index = 13;
                    }
                }
                else if (index == 13)
                {
                	// Cleared.
                	posName = null;
                	// Waits for "D56".
                	index = 14;
                	SameIndex = 1;
                	// Slot 106 holds "D56".
                	NowPos[0] = OperationOne[106];
                }
                else if (posName == "D56" && index == 14)
                {
                	// Eighth picture, k = 7.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 106's material becomes Materials[0].
                    	OperationOne[106].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = true;
                    	// Hand-over next call.
                    	index = 15;
                    }
                }
                else if (index == 15)
                {
                	// Cleared.
                	posName = null;
                	// Waits for "D57".
                	index = 16;
                	SameIndex = 1;
                	// Slot 107 holds "D57".
                	NowPos[0] = OperationOne[107];
                }
                else if (posName == "D57" && index == 16)
                {
                	// Ninth picture, k = 8.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 107's material becomes Materials[0].
                    	OperationOne[107].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = true;
                    	// Hand-over next call.
                    	index = 17;
                    }
                }
                else if (index == 17)
                {
                	// Cleared.
                	posName = null;
                	// Waits for "D58".
                	index = 18;
                	SameIndex = 1;
                	// Slot 108 holds "D58".
                	NowPos[0] = OperationOne[108];
                }
                else if (posName == "D58" && index == 18)
                {
                	// Tenth and last picture, k = 9.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 108's material becomes Materials[0].
                    	OperationOne[108].renderer.material = Materials[0];
                    }
                    // An already-true flag stalls here.
                    if (!Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9])
                    {
                    	// Set by the click.
                    	Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = true;
                    	// Hand-over next call.
                    	index = 19;
                    }
                }
                else if (index == 19)
                {
                	// After the tenth picture there is no next highlight; posName is cleared and
                	// index 20 only leads to the transition.
                	posName = null;
                	// The transition runs one call later.
                	index = 20;
                }
                else if (index == 20)
                {
                	// Step 55 is a four-key step.
                	Step = 55;
                	index = 0;
                	// Four keys.
                	SameIndex = 4;
                	// Sized from SameIndex.
                	NowPos = new Transform[SameIndex];
                	for(int i = 0;i < SameIndex;i++)
                	{
                		// Slots 109 to 112 for "D59" to "D62": i = 0 gives 109, i = 3 gives 112.
                		NowPos[i] = OperationOne[i + 109];
                	}
                }
			}
		}
		#endregion

    	#region step56的检查
    	else if (Step == 55)
    	{
        	// Tests isLowKey.
        	if (isLowKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// Any one of the four names.
            		if (posName == "D59" || posName == "D60" || posName == "D61" || posName == "D62")
                	{
                		// 4 from the Step 54 transition.
                		if (SameIndex == 4)
                   		{
                    		//由于绿框的值为4，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                        // Ticked after one matching click.
                        index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }
                // 56 is the next Step and 113 the slot of "D63".
                HighKey(NowPos,56,113,false);
  			}
    	}
    	#endregion

    	#region step57的检查
    	else if (Step == 56)
    	{
        	// Step 56 clicks "D63" and waits on the LowVoltage_dianrong of Go[12].
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D63" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Ticked; the wait is an else-if and starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinished is requested while isSeperate reads false; once it reads true,
                    // index moves to 2.
                    if (!Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinished = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 57 handles "D64".
                	index = 0;
					Step = 57;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 114 holds "D64".
					NowPos[0] = OperationOne[114];
                }
                
            }
        }
        #endregion

    	#region step58的检查
    	else if (Step == 57)
    	{
    		// Step 57 waits on two different Go[12] flags.
    		isTool = false;
        	//出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D64" at index 0.
            	if (posName == "D64" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinish is requested while isAuto reads false.
                    if (!Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAuto)
                    {
                    	// Only ever set to true here.
                    	Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinish = true;
                    }
                    // index 2 waits on isAll, a different field from the isAuto tested above, so
                    // the request may stop while the step still waits.
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAll)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 58 is a four-key step.
					index = 0;
					Step = 58;
					// Four keys.
					SameIndex = 4;
					// Sized from SameIndex.
					NowPos = new Transform[SameIndex];
					for(int i = 0;i < SameIndex;i++)
					{
						// Slots 115 to 118 for "D65" to "D68": i = 0 gives 115, i = 3 gives 118.
						NowPos[i] = OperationOne[i + 115];
					}
				}
			}
		}
		#endregion

    	#region step59的检查
    	else if (Step == 58)
    	{
        	// Tests isLowKey.
        	if (isLowKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// Any one of the four names.
            		if (posName == "D65" || posName == "D66" || posName == "D67" || posName == "D68")
                	{
                		// 4 from the Step 57 transition.
                		if (SameIndex == 4)
                   		{
                    		//由于绿框的值为4，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                        index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 59 is the next Step and 119 the slot of "D69".
                HighKey(NowPos,59,119,false);
  			}
    	}
    	#endregion

    	#region step60的检查
    	else if (Step == 59)
    	{
        	// Step 59 tests isLowHand, as Step 27 did.
        	if (isLowHand)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D69".
            		if (posName == "D69")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 60 is the next Step, 120 the slot of "D70", and 13 matches Go[13], read in Step
                // 60.
                LowEarth(NowPos[0],60,120,13,false);
  			}
    	}
    	#endregion

    	#region step61的检查
    	else if (Step == 60)
    	{
        	// Step 60 repeats the Step 28 loop on the LowVoltage_jinxian of Go[13], with "D70" and
        	// the slot 120 highlight.
        	isTool = false;
        	//原件：led带绿框
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击led带绿框
            	if (posName == "D70" && index == 0 && Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 0)
                {
                	// Gates the lines below.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared so the click counts once.
                    	posName = null;
                    	// Hidden until stage 1.
                    	OperationOne[120].gameObject.SetActive(false);
                    }
                    // Guard against setting isFinish twice.
                    if (Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 0 && !Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                    {
                    	// First request.
                    	Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }
                }
                else if (index == 0 && Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 1 && !Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                {
					// Stage 1 opens when the component reads index 1 with isFinish false.
					index = 1;
					// Reset for the next click.
					SameIndex = 1;
					// Shown again.
					OperationOne[120].gameObject.SetActive(true);
				}
                else if (posName == "D70" && index == 1 && Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 1)
                {
                	// Stage 1 click.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[120].gameObject.SetActive(false);
                    }
                    // Guard.
                    if (Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 1 && !Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                    {
                    	// Second request.
                    	Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }
                }
                else if (index == 1 && Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 2 && !Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                {
					// Stage 2 opens.
					index = 2;
					// Reset.
					SameIndex = 1;
					// Shown again.
					OperationOne[120].gameObject.SetActive(true);
				}
                else if (posName == "D70" && index == 2 && Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 2)
				{
					// Stage 2 click.
					if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[120].gameObject.SetActive(false);
                    }
					// Guard.
					if (Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 2 && !Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                    {
                    	// Third request.
                    	Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
                    }
                }
                else if (index == 2 && Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
                {
					// Stage 3 opens; the transition follows on the next call.
					index = 3;
					// One target.
					SameIndex = 1;
					// Shown again.
					OperationOne[120].gameObject.SetActive(true);
				}
				else if (index == 3 && Go[13].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
				{
					// Leaves once the component reads index 3 with isFinish false.
					index = 0;
					// Step 61 handles picture "D71".
					Step = 61;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 121 holds "D71".
					NowPos[0] = OperationOne[121];
				}
			}
		}
		#endregion

    	#region step62的检查
    	else if (Step == 61)
    	{
        	// Step 61 follows the Step 29 layout on Go[13].
        	isTool = false;
        	//原件：图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击图片
            	if (posName == "D71" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 121's material becomes Materials[0].
                    	OperationOne[121].renderer.material = Materials[0];
                    }
                    // isInput on the LowVoltage_jinxian of Go[13] is set here and cleared by Step
                    // 116.
                    Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isInput = true;
                    // Transition on the next call.
                    index = 1;
                }
                else if(index == 1)
                {
                	// Set again before NowPos is replaced, in case the click branch skipped it.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 62 is a four-key step.
                	Step = 62;
                	index = 0;
                	// Four keys.
                	SameIndex = 4;
                	// Sized from SameIndex.
                	NowPos = new Transform[SameIndex];
                	for(int i = 0;i < SameIndex;i++)
                	{
                		// Slots 122 to 125 for "D73" to "D76": i = 0 gives 122, i = 3 gives 125.
                		NowPos[i] = OperationOne[i + 122];
                	}
                }
            }
    	}
    	#endregion

    	#region step63的检查
    	else if (Step == 62)
    	{
    		// Tests isLowKey.
    		if (isLowKey)
    		{
    			// Tests apply only before the tick.
    			if (index == 0)
    			{
    				// Any one of the four names.
    				if (posName == "D73" || posName == "D74" || posName == "D75" || posName == "D76")
    				{
    					// 4 from the Step 61 transition.
    					if (SameIndex == 4)
    					{
    						// Zeroed once.
    						SameIndex = 0;
    					}
    					// Ticked after one matching click.
    					index = 1;
    				}
    				else
    				{
    					// isCursorImg exempts the click.
    					if (!isCursorImg)
    					{
    						// Otherwise a wrong click clears isTool.
    						isTool = false;
    					}
    				}
    			}
    			// 63 is the next Step and 126 the slot of "D77"; from this call on the key steps
    			// pass true as the last argument where earlier ones passed false.
    			HighKey(NowPos,63,126,true);
    		}
    	}
    	#endregion

    	#region step64的检查
    	else if (Step == 63)
    	{
        	// Step 63 follows Step 33 on the LowVoltage_chuxian of Go[14].
        	isTool = false;
        	//原件：变压器低压车左
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D77" at index 0.
            	if (posName == "D77" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinished is requested while isSeperate reads false; once true, index moves
                    // to 2.
                    if (!Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 64 handles the Go[14] loop with "D78".
					index = 0;
					Step = 64;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 127 holds "D78".
					NowPos[0] = OperationOne[127];
				}
			}
		}
		#endregion

    	#region step65的检查
    	else if (Step == 64)
    	{
        	// Step 64 repeats the four-stage loop on the LowVoltage_chuxian of Go[14], with "D78"
        	// and the slot 127 highlight.
        	isTool = false;
        	//原件：led带绿框
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// Stage 0 click.
        		if (posName == "D78" && index == 0 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 0)
                {
                	// Gates the lines below.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared so the click counts once.
                    	posName = null;
                    	// Hidden until stage 1.
                    	OperationOne[127].gameObject.SetActive(false);
                    }
                    // Guard against setting isFinish twice.
                    if (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 0 && !Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                    {
                    	// First request.
                    	Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (index == 0 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1 && !Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                {
					// Stage 1 opens.
					index = 1;
					// Reset for the next click.
					SameIndex = 1;
					// Shown again.
					OperationOne[127].gameObject.SetActive(true);
				}
                else if (posName == "D78" && index == 1 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1)
                {
                	// Stage 1 click.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[127].gameObject.SetActive(false);
                    }
                    // Guard.
                    if (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1 && !Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                    {
                    	// Second request.
                    	Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (index == 1 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2 && !Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                {
					// Stage 2 opens.
					index = 2;
					// Reset.
					SameIndex = 1;
					// Shown again.
					OperationOne[127].gameObject.SetActive(true);
				}
                else if (posName == "D78" && index == 2 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2)
				{
					// Stage 2 click.
					if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[127].gameObject.SetActive(false);
                    }
					// Guard.
					if (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2 && !Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                    {
                    	// Third request.
                    	Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
                    }
                }
                else if (index == 2 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
                {
					// Stage 3 opens; the transition follows on the next call.
					index = 3;
					// One target.
					SameIndex = 1;
					// Shown again.
					OperationOne[127].gameObject.SetActive(true);
				}
				else if (index == 3 && Go[14].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish)
				{
					// Leaves once the component reads index 3 with isFinish false.
					index = 0;
					// Step 65 handles picture "D79".
					Step = 65;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 128 holds "D79".
					NowPos[0] = OperationOne[128];
				}
			}
		}
		#endregion

    	#region step66的检查
    	else if (Step == 65)
    	{
        	// Step 65 follows the Step 35 layout on Go[14].
        	isTool = false;
        	//原件：led带图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// Only "D79" at index 0.
        		if (posName == "D79" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 128's material becomes Materials[0].
                    	OperationOne[128].renderer.material = Materials[0];
                    }
                    // isInput on the LowVoltage_chuxian of Go[14] is set here and cleared by Step
                    // 98.
                    Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isInput = true;
                    // Transition on the next call.
                    index = 1;
                }
                else if(index == 1)
                {
                	// Set again before NowPos is replaced.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 66 is a four-key step.
                	Step = 66;
                	index = 0;
                	// Four keys.
                	SameIndex = 4;
                	// Sized from SameIndex.
                	NowPos = new Transform[SameIndex];
                	for(int i = 0;i < SameIndex;i++)
                	{
                		// Slots 129 to 132 for "D81" to "D84": i = 0 gives 129, i = 3 gives 132.
                		NowPos[i] = OperationOne[i + 129];
                	}
                }
			}
		}
		#endregion

    	#region step67的检查
    	else if (Step == 66)
    	{
    		// Tests isLowKey.
    		if (isLowKey)
    		{
    			// Tests apply only before the tick.
    			if (index == 0)
    			{
    				// Any one of the four names.
    				if (posName == "D81" || posName == "D82" || posName == "D83" || posName == "D84")
    				{
    					// 4 from the Step 65 transition.
    					if (SameIndex == 4)
    					{
    						// Zeroed once.
    						SameIndex = 0;
    					}
    					// Ticked after one matching click.
    					index = 1;
    				}
    				else
    				{
    					// isCursorImg exempts the click.
    					if (!isCursorImg)
    					{
    						// Otherwise a wrong click clears isTool.
    						isTool = false;
    					}
    				}
    			}
    			// 67 is the next Step and 133 the slot of "D85".
    			HighKey(NowPos,67,133,true);
    		}
    	}
    	#endregion

    	#region step68的检查
    	else if (Step == 67)
    	{
        	// Tests isLowHands.
        	if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D85".
            		if (posName == "D85")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 68 is the next Step, 134 the slot of "D86", 15 matches Go[15] and 1 the first
                // flag pair; these calls pass true where the Go[10] ones passed false.
                LowHand(NowPos[0],68,134,15,1,true);
  			}
    	}
    	#endregion

    	#region step69的检查
    	else if (Step == 68)
    	{
        	// Step 68 mirrors Step 38 on the LowVoltage_chuxiangui of Go[15].
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D86" at index 0.
            	if (posName == "D86" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinish is requested while isOutOne reads false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Needs isOutOne true and isFinish false in the same call.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 69 handles "D87".
					index = 0;
					Step = 69;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 135 holds "D87".
					NowPos[0] = OperationOne[135];
				}
			}
		}
		#endregion

    	#region step70的检查
    	else if (Step == 69)
    	{
        	// Step 69 mirrors Step 39 on Go[15].
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D87" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 135's material becomes Materials[0].
                        OperationOne[135].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // First pass sets isCloseOne; a later pass finding it true ticks. Step 89 sets
                    // it back to false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne)
                    {
                    	// Set directly.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 70 handles "D89".
                	index = 0;
					Step = 70;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 136 holds "D89".
					NowPos[0] = OperationOne[136];
                }
            }
        }
        #endregion

    	#region step71的检查
    	else if (Step == 70)
    	{
        	// Tests isLowHands.
        	if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D89".
            		if (posName == "D89")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 71 is the next Step, 137 the slot of "D90", Go[15] and pair 2.
                LowHand(NowPos[0],71,137,15,2,true);
  			}
    	}
    	#endregion

    	#region step72的检查
    	else if (Step == 71)
    	{
        	// Step 71 mirrors Step 41 on Go[15].
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D90" at index 0.
            	if (posName == "D90" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishB is requested while isOutTwo reads false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    // Needs isOutTwo true and isFinishB false.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 72 handles "D91".
					index = 0;
					Step = 72;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 138 holds "D91".
					NowPos[0] = OperationOne[138];
				}
			}
		}
		#endregion

    	#region step73的检查
    	else if (Step == 72)
    	{
        	// Step 72 mirrors Step 42 on Go[15].
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D91" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 138's material becomes Materials[0].
                        OperationOne[138].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // First pass sets isCloseTwo; a later pass finding it true ticks. Step 91
                    // clears it.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo)
                    {
                    	// Set directly.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 73 handles "D93".
                	index = 0;
					Step = 73;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 139 holds "D93".
					NowPos[0] = OperationOne[139];
                }
                
			}
		}
		#endregion

    	#region step74的检查
    	else if (Step == 73)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D93".
            		if (posName == "D93")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 74 is the next Step, 140 the slot of "D94", Go[15] and pair 3.
                LowHand(NowPos[0],74,140,15,3,true);
  			}
    	}
    	#endregion

    	#region step75的检查
    	else if (Step == 74)
    	{
        	// Step 74 mirrors Step 44 on Go[15].
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D94" at index 0.
            	if (posName == "D94" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishC is requested while isOutThree reads false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    // Needs isOutThree true and isFinishC false.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 75 handles "D95".
					index = 0;
					Step = 75;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 141 holds "D95".
					NowPos[0] = OperationOne[141];
				}
			}
		}
		#endregion

    	#region step76的检查
    	else if (Step == 75)
    	{
        	// Step 75 mirrors Step 45 on Go[15].
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D95" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 141's material becomes Materials[0].
                        OperationOne[141].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // First pass sets isCloseThree; a later pass finding it true ticks. Step 93
                    // clears it.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree)
                    {
                    	// Set directly.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 76 handles "D97".
                	index = 0;
					Step = 76;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 142 holds "D97".
					NowPos[0] = OperationOne[142];
                }
                
            }
        }
        #endregion

    	#region step77的检查
    	else if (Step == 76)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D97".
            		if (posName == "D97")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 77 is the next Step, 143 the slot of "D98", Go[15] and pair 4.
                LowHand(NowPos[0],77,143,15,4,true);
  			}
    	}
    	#endregion

    	#region step78的检查
    	else if (Step == 77)
    	{
        	// Step 77 mirrors Step 47 on Go[15].
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D98" at index 0.
            	if (posName == "D98" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishD is requested while isOutFour reads false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    // Needs isOutFour true and isFinishD false.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 78 goes straight to the tool step for "D99".
					index = 0;
					Step = 78;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 144 holds "D99".
					NowPos[0] = OperationOne[144];
				}
			}
		}
		#endregion

    	#region step79的检查
    	else if (Step == 78)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D99".
            		if (posName == "D99")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 79 is the next Step, 145 the slot of "D100", Go[15] and pair 5.
                LowHand(NowPos[0],79,145,15,5,true);
  			}
    	}
    	#endregion

    	#region step80的检查
    	else if (Step == 79)
    	{
        	// Step 79 mirrors Step 49 on Go[15].
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D100" at index 0.
            	if (posName == "D100" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishE is requested while isOutFive reads false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    // Needs isOutFive true and isFinishE false.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 80 handles "D101".
					index = 0;
					Step = 80;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 146 holds "D101".
					NowPos[0] = OperationOne[146];
				}
			}
		}
		#endregion

    	#region step81的检查
    	else if (Step == 80)
    	{
    		// Tests isLowHands.
    		if (isLowHands)         //拨到接地
        	{
            	// Tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D101".
            		if (posName == "D101")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 81 is the next Step, 147 the slot of "D102", Go[15] and pair 6.
                LowHand(NowPos[0],81,147,15,6,true);
  			}
    	}
    	#endregion

    	#region step82的检查
    	else if (Step == 81)
    	{
        	// Step 81 mirrors Step 51 on Go[15].
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D102" at index 0.
            	if (posName == "D102" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishF is requested while isOutSix reads false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    // Needs isOutSix true and isFinishF false.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 82 is a four-key step.
					index = 0;
					Step = 82;
					// Four keys.
					SameIndex = 4;
					// Sized from SameIndex.
					NowPos = new Transform[SameIndex];
					for(int i = 0;i < SameIndex;i++)
					{
						// Slots 148 to 151 for "D103" to "D106": i = 0 gives 148, i = 3 gives 151.
						NowPos[i] = OperationOne[i + 148];
					}
				}
			}
		}
		#endregion

    	#region step83的检查
    	else if (Step == 82)
    	{
        	// Tests isLowKey.
        	if (isLowKey)
        	{
            	//点击键盘1
            	if (index == 0)
            	{
            		// Any one of the four names.
            		if (posName == "D103" || posName == "D104" || posName == "D105" || posName == "D106")
                	{
                		// 4 from the Step 81 transition.
                		if (SameIndex == 4)
                   		{
                    		//由于绿框的值为4，所以应使其恢复回0
                        	SameIndex = 0;
                        }
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        //只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 83 is the next Step and 152 the slot of "D107".
                HighKey(NowPos,83,152,true);
  			}
    	}
    	#endregion

    	#region step84的检查
    	else if (Step == 83)
    	{
        	// Step 83 repeats the four-stage loop on the LowVoltage_fuzai of Go[16], with "D107"
        	// and the slot 152 highlight.
        	isTool = false;
        	//原件：led带绿框
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击led带绿框
            	if (posName == "D107" && index == 0 && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 0)
                {
                	// Gates the lines below.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared so the click counts once.
                    	posName = null;
                    	// Hidden until stage 1.
                    	OperationOne[152].gameObject.SetActive(false);
                    }
                    // Guard against setting isFinish twice.
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 0 && !Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                    {
                    	// First request.
                    	Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (index == 0 && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1 && !Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                {
					// Stage 1 opens when the component reads index 1 with isFinish false.
					index = 1;
					// Reset for the next click.
					SameIndex = 1;
					// Shown again.
					OperationOne[152].gameObject.SetActive(true);
				}
                else if (posName == "D107" && index == 1 && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1)
                {
                	// Stage 1 click.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[152].gameObject.SetActive(false);
                    }
                    // Guard.
                    if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1 && !Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                    {
                    	// Second request.
                    	Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (index == 1 && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2 && !Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                {
					// Stage 2 opens.
					index = 2;
					// Reset.
					SameIndex = 1;
					// Shown again.
					OperationOne[152].gameObject.SetActive(true);
				}
                else if (posName == "D107" && index == 2 && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2)
				{
					// Stage 2 click.
					if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Cleared.
                    	posName = null;
                    	// Hidden.
                    	OperationOne[152].gameObject.SetActive(false);
                    }
					// Guard.
					if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2 && !Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                    {
                    	// Third request.
                    	Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
                    }
                }
                else if (index == 2 && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
                {
					// Stage 3 opens; the transition follows on the next call.
					index = 3;
					// One target.
					SameIndex = 1;
					// Shown again.
					OperationOne[152].gameObject.SetActive(true);
				}
				else if (index == 3 && Go[16].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish)
				{
					// Leaves once the component reads index 3 with isFinish false.
					index = 0;
					// Step 84 walks ten pictures on Go[16].
					Step = 84;
					// One highlight at a time.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 153 holds "D108".
					NowPos[0] = OperationOne[153];
				}
			}
		}
		#endregion

    	#region step85的检查
    	else if (Step == 84)
    	{
        	// Step 84 walks pictures "D108" to "D117" on Go[16], in a different order from Step
        	// 54: the click only ticks, then an odd-index pass sets isSwitchTwo[k], and a later
        	// pass that finds it true re-points the highlight. Picture k is clicked at index 2k,
        	// flagged at 2k+1, and highlighted in slot 153+k; "D111" is k = 3, clicked at index 6,
        	// slot 156.
        	isTool = false;
        	//原件：10张图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// First picture, at index 0.
        		if (posName == "D108" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 153's material becomes Materials[0].
                    	OperationOne[153].renderer.material = Materials[0];
                    }
                    // Ticks without touching the flag; the flag is set on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                	// Two passes at index 1: the first sets isSwitchTwo[0], the next, finding it
                	// true, moves on.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0])
                	{
                		// Set here rather than by the click.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = true;
                	}
                	else
                	{
                		// Cleared so the old click cannot match the next picture.
                		posName = null;
                		// Waits for "D109".
                		index = 2;
                		// Reset to 1.
                		SameIndex = 1;
                		// NowPos[0] is re-pointed in place to slot 154, "D109".
                		NowPos[0] = OperationOne[154];
                	}
                }
                else if (posName == "D109" && index == 2)
                {
                	// Second picture, k = 1.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 154's material becomes Materials[0].
                    	OperationOne[154].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 3;
				}
				else if (index == 3)
                {
                	// Sets isSwitchTwo[1], then moves on once it reads true.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D110".
                		index = 4;
                		SameIndex = 1;
                		// Slot 155 holds "D110".
                		NowPos[0] = OperationOne[155];
                	}
                }
                else if (posName == "D110" && index == 4)
                {
                	// Third picture, k = 2.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 155's material becomes Materials[0].
                    	OperationOne[155].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 5;
				}
				else if (index == 5)
                {
                	// Sets isSwitchTwo[2], then moves on once it reads true.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D111".
                		index = 6;
                		SameIndex = 1;
                		// Slot 156 holds "D111".
                		NowPos[0] = OperationOne[156];
                	}
                }
                else if (posName == "D111" && index == 6)
                {
                	// Fourth picture, k = 3.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 156's material becomes Materials[0].
                    	OperationOne[156].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 7;
				}
				else if (index == 7)
                {
                	// Sets isSwitchTwo[3], then moves on.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D112".
                		index = 8;
                		SameIndex = 1;
                		// Slot 157 holds "D112".
                		NowPos[0] = OperationOne[157];
                	}
                }
                else if (posName == "D112" && index == 8)
                {
                	// Fifth picture, k = 4.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 157's material becomes Materials[0].
                    	OperationOne[157].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 9;
				}
				else if (index == 9)
                {
                	// Sets isSwitchTwo[4], then moves on.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D113".
                		index = 10;
                		SameIndex = 1;
                		// Slot 158 holds "D113".
                		NowPos[0] = OperationOne[158];
                	}
                }
                else if (posName == "D113" && index == 10)
                {
                	// Sixth picture, k = 5.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 158's material becomes Materials[0].
                    	OperationOne[158].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 11;
				}
				else if (index == 11)
                {
                	// Sets isSwitchTwo[5], then moves on.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D114".
                		index = 12;
                		SameIndex = 1;
                		// Slot 159 holds "D114".
                		NowPos[0] = OperationOne[159];
                	}
                }
                else if (posName == "D114" && index == 12)
                {
                	// Seventh picture, k = 6.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 159's material becomes Materials[0].
                    	OperationOne[159].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 13;
				}
				else if (index == 13)
                {
                	// Sets isSwitchTwo[6], then moves on.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D115".
                		index = 14;
                		SameIndex = 1;
                		// Slot 160 holds "D115".
                		NowPos[0] = OperationOne[160];
                	}
                }
                else if (posName == "D115" && index == 14)
                {
                	// Eighth picture, k = 7.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 160's material becomes Materials[0].
                    	OperationOne[160].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 15;
				}
				else if (index == 15)
                {
                	// Sets isSwitchTwo[7], then moves on.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D116".
                		index = 16;
                		SameIndex = 1;
                		// Slot 161 holds "D116".
                		NowPos[0] = OperationOne[161];
                	}
                }
                else if (posName == "D116" && index == 16)
                {
                	// Ninth picture, k = 8.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 161's material becomes Materials[0].
                    	OperationOne[161].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 17;
				}
				else if (index == 17)
                {
                	// Sets isSwitchTwo[8], then moves on.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = true;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D117".
                		index = 18;
                		SameIndex = 1;
                		// Slot 162 holds "D117".
                		NowPos[0] = OperationOne[162];
                	}
                }
                else if (posName == "D117" && index == 18)
                {
                	// Tenth picture, k = 9.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 162's material becomes Materials[0].
                    	OperationOne[162].renderer.material = Materials[0];
                    }
                    // Flag set on the next call.
                    index = 19;
				}
				else if (index == 19)
                {
                	// Sets isSwitchTwo[9]; there is no eleventh highlight to point to.
                	if (!Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9])
                	{
                		// Set here.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = true;
                	}
                	else
                	{
                		// Cleared before the hand-over.
                		posName = null;
                		// index 20 only leads to the transition, one call later.
                		index = 20;
                	}
                }
                else if(index == 20)
                {
                	// Step 85 is a four-key step.
                	Step = 85;
                	index = 0;
                	// Four keys.
                	SameIndex = 4;
                	// Sized from SameIndex.
                	NowPos = new Transform[SameIndex];
                	for(int i = 0;i < SameIndex;i++)
                	{
                		// Slots 163 to 166 for "D118" to "D121": i = 0 gives 163, i = 3 gives 166.
                		NowPos[i] = OperationOne[i + 163];
                	}
                }
			}
		}
		#endregion

    	#region step86的检查
    	else if (Step == 85)
    	{
    		// Tests isLowKey.
    		if (isLowKey)
    		{
    			// Tests apply only before the tick.
    			if (index == 0)
    			{
    				// Any one of the four names.
    				if (posName == "D118" || posName == "D119" || posName == "D120" || posName == "D121")
    				{
    					// 4 from the Step 84 transition.
    					if (SameIndex == 4)
    					{
    						// Zeroed once.
    						SameIndex = 0;
    					}
    					// Ticked after one matching click.
    					index = 1;
    				}
    				else
    				{
    					// isCursorImg exempts the click.
    					if (!isCursorImg)
    					{
    						// Otherwise a wrong click clears isTool.
    						isTool = false;
    					}
    				}
    			}
    			// 86 is the next Step and 167 the slot of "D122".
    			HighKey(NowPos,86,167,true);
    		}
    	}
    	#endregion

    	#region step87的检查
    	else if (Step == 86)
    	{
        	// Step 86 follows Step 56 on the LowVoltage_dianronggui of Go[17].
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	//点击分合小开关
            	if (posName == "D122" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinished is requested while isSeperate reads false; once true, index moves
                    // to 2.
                    if (!Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinished = true;
                    }
                    else
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 87 handles "D123".
                	index = 0;
					Step = 87;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 168 holds "D123".
					NowPos[0] = OperationOne[168];
                }
            }
        }
        #endregion

    	#region step88的检查
    	else if (Step == 87)
    	{
    		// Step 87 follows Step 57 on Go[17].
    		isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D123" at index 0.
            	if (posName == "D123" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinish is requested while isAuto reads false.
                    if (!Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAuto)
                    {
                    	// Only ever set to true here.
                    	Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinish = true;
                    }
                    // index 2 waits on isAll, a different field from the isAuto tested above.
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAll)
                    {
                    	//打勾，判断完成
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 88 goes back to picture "D108".
                	index = 0;
					Step = 88;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 153 is reused from Step 84 for "D108".
					NowPos[0] = OperationOne[153];
                }
            }
        }
        #endregion

    	#region step89的检查
    	else if (Step == 88)
    	{
        	// Step 88 retraces Step 84's ten pictures on Go[16] with the flags reversed: each
        	// odd-index pass sets isSwitchTwo[k] back to false, and a later pass that finds it
        	// false re-points the highlight to slot 153+k+1. If a flag already reads false, the
        	// first pass moves on at once.
        	isTool = false;
        	//原件：10张图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// First picture again, at index 0.
        		if (posName == "D108" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 153's material becomes Materials[0].
                    	OperationOne[153].renderer.material = Materials[0];
                    }
                    // The flag is cleared on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                	// Clears isSwitchTwo[0] if set; a pass that finds it false moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0])
                	{
                		// Reverses what Step 84 set.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = false;
                	}
                	else
                	{
                		// Cleared so the old click does not match the next picture.
                		posName = null;
                		// Waits for "D109".
                		index = 2;
                		// Reset to 1.
                		SameIndex = 1;
                		// Re-pointed in place to slot 154.
                		NowPos[0] = OperationOne[154];
                	}
                }
                else if (posName == "D109" && index == 2)
                {
                	// Second picture, k = 1.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 154's material becomes Materials[0].
                    	OperationOne[154].renderer.material = Materials[0];
                    }
                    // Flag cleared on the next call.
                    index = 3;
				}
				else if (index == 3)
                {
                	// Clears isSwitchTwo[1], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D110".
                		index = 4;
                		SameIndex = 1;
                		// Slot 155.
                		NowPos[0] = OperationOne[155];
                	}
                }
                else if (posName == "D110" && index == 4)
                {
                	// Third picture, k = 2.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 155's material becomes Materials[0].
                    	OperationOne[155].renderer.material = Materials[0];
                    }
                    // Flag cleared on the next call.
                    index = 5;
				}
				else if (index == 5)
                {
                	// Clears isSwitchTwo[2], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D111".
                		index = 6;
                		SameIndex = 1;
                		// Slot 156.
                		NowPos[0] = OperationOne[156];
                	}
                }
                else if (posName == "D111" && index == 6)
                {
                	// Fourth picture, k = 3.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 156's material becomes Materials[0].
                    	OperationOne[156].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 7;
				}
				else if (index == 7)
                {
                	// Clears isSwitchTwo[3], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D112".
                		index = 8;
                		SameIndex = 1;
                		// Slot 157.
                		NowPos[0] = OperationOne[157];
                	}
                }
                else if (posName == "D112" && index == 8)
                {
                	// Fifth picture, k = 4.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 157's material becomes Materials[0].
                    	OperationOne[157].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 9;
				}
				else if (index == 9)
                {
                	// Clears isSwitchTwo[4], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D113".
                		index = 10;
                		SameIndex = 1;
                		// Slot 158.
                		NowPos[0] = OperationOne[158];
                	}
                }
                else if (posName == "D113" && index == 10)
                {
                	// Sixth picture, k = 5.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 158's material becomes Materials[0].
                    	OperationOne[158].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 11;
				}
				else if (index == 11)
                {
                	// Clears isSwitchTwo[5], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D114".
                		index = 12;
                		SameIndex = 1;
                		// Slot 159.
                		NowPos[0] = OperationOne[159];
                	}
                }
                else if (posName == "D114" && index == 12)
                {
                	// Seventh picture, k = 6.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 159's material becomes Materials[0].
                    	OperationOne[159].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 13;
				}
				else if (index == 13)
                {
                	// Clears isSwitchTwo[6], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D115".
                		index = 14;
                		SameIndex = 1;
                		// Slot 160.
                		NowPos[0] = OperationOne[160];
                	}
                }
                else if (posName == "D115" && index == 14)
                {
                	// Eighth picture, k = 7.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 160's material becomes Materials[0].
                    	OperationOne[160].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 15;
				}
				else if (index == 15)
                {
                	// Clears isSwitchTwo[7], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D116".
                		index = 16;
                		SameIndex = 1;
                		// Slot 161.
                		NowPos[0] = OperationOne[161];
                	}
                }
                else if (posName == "D116" && index == 16)
                {
                	// Ninth picture, k = 8.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 161's material becomes Materials[0].
                    	OperationOne[161].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 17;
				}
				else if (index == 17)
                {
                	// Clears isSwitchTwo[8], then moves on.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D117".
                		index = 18;
                		SameIndex = 1;
                		// Slot 162.
                		NowPos[0] = OperationOne[162];
                	}
                }
                else if (posName == "D117" && index == 18)
                {
                	// Tenth picture, k = 9.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 162's material becomes Materials[0].
                    	OperationOne[162].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 19;
				}
				else if (index == 19)
                {
                	// Clears isSwitchTwo[9]; no further highlight follows.
                	if (Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9])
                	{
                		// Reverses Step 84.
                		Go[16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = false;
                	}
                	else
                	{
                		// Cleared before the hand-over.
                		posName = null;
                		// index 20 only leads to the transition.
                		index = 20;
                	}
                }
                else if(index == 20)
                {
                	// Step 89 starts the reverse run on Go[15].
                	Step = 89;
                	index = 0;
                	// One target.
                	SameIndex = 1;
                	NowPos = new Transform[SameIndex];
                	// Slot 201 holds "D88".
                	NowPos[0] = OperationOne[201];
                }
			}
		}
		#endregion

    	#region step90的检查
    	else if (Step == 89)
    	{
        	// Steps 89 to 97 undo Steps 68 to 81 on the LowVoltage_chuxiangui of Go[15]: small
        	// switches one to three are opened, each followed by its cart, and then carts four to
        	// six.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// "D88" is new here and acts on isCloseOne, which Step 69 set through "D87".
            	if (posName == "D88" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 201's material becomes Materials[0].
                        OperationOne[201].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // The reverse of Step 69: the first pass clears isCloseOne itself, and a later
                    // pass that finds it false moves index to 2.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne)
                    {
                    	// Cleared directly.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = false;
                    }
                    else
                    {
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 90 handles cart "D86".
                	index = 0;
					Step = 90;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 134 is reused from Step 68.
					NowPos[0] = OperationOne[134];
                }
            }
        }
        #endregion

    	#region step91的检查
    	else if (Step == 90)
    	{
        	// Step 90 reverses Step 68.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D86" at index 0.
            	if (posName == "D86" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // Reversed request: isFinish is set while isOutOne reads true.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Moves on once isOutOne reads false and isFinish reads false in the same
                    // call.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 91 handles "D92".
					index = 0;
					Step = 91;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 202 holds "D92".
					NowPos[0] = OperationOne[202];
				}
			}
		}
		#endregion

    	#region step92的检查
    	else if (Step == 91)
    	{
        	// Step 91 reverses Step 72.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// "D92" acts on isCloseTwo, set in Step 72 through "D91".
            	if (posName == "D92" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 202's material becomes Materials[0].
                        OperationOne[202].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // Clears isCloseTwo, then ticks once a pass finds it false.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo)
                    {
                    	// Cleared directly.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = false;
                    }
                    else
                    {
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 92 handles cart "D90".
                	index = 0;
					Step = 92;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 137 is reused from Step 71.
					NowPos[0] = OperationOne[137];
                }
            }
        }
        #endregion

    	#region step93的检查
    	else if (Step == 92)
    	{
        	// Step 92 reverses Step 71.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D90" at index 0.
            	if (posName == "D90" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishB is requested while isOutTwo reads true.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    // Needs isOutTwo false and isFinishB false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 93 handles "D96".
					index = 0;
					Step = 93;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 203 holds "D96".
					NowPos[0] = OperationOne[203];
				}
			}
		}
		#endregion

    	#region step94的检查
    	else if (Step == 93)
    	{
        	// Step 93 reverses Step 75.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// "D96" acts on isCloseThree, set in Step 75 through "D95".
            	if (posName == "D96" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 203's material becomes Materials[0].
                        OperationOne[203].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // Clears isCloseThree, then ticks once a pass finds it false.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree)
                    {
                    	// Cleared directly.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = false;
                    }
                    else
                    {
                    	index = 2;
                    }
                }
                else if (index == 2)
                {
                	// Step 94 handles cart "D94".
                	index = 0;
					Step = 94;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 140 is reused from Step 74.
					NowPos[0] = OperationOne[140];
                }
            }
        }
        #endregion

    	#region step95的检查
    	else if (Step == 94)
    	{
        	// Step 94 reverses Step 74.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D94" at index 0.
            	if (posName == "D94" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishC is requested while isOutThree reads true.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    // Needs isOutThree false and isFinishC false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Carts four to six follow with no switch steps between them.
					index = 0;
					Step = 95;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 143 is reused from Step 77 for "D98".
					NowPos[0] = OperationOne[143];
				}
			}
		}
		#endregion

    	#region step96的检查
    	else if (Step == 95)
    	{
        	// Step 95 reverses Step 77.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D98" at index 0.
            	if (posName == "D98" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishD is requested while isOutFour reads true.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    // Needs isOutFour false and isFinishD false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 96 handles "D100".
					index = 0;
					Step = 96;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 145 is reused from Step 79.
					NowPos[0] = OperationOne[145];
				}
			}
		}
		#endregion

    	#region step97的检查
    	else if (Step == 96)
    	{
        	// Step 96 reverses Step 79.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D100" at index 0.
            	if (posName == "D100" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishE is requested while isOutFive reads true.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    // Needs isOutFive false and isFinishE false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 97 handles "D102".
					index = 0;
					Step = 97;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 147 is reused from Step 81.
					NowPos[0] = OperationOne[147];
				}
			}
		}
		#endregion

    	#region step98的检查
    	else if (Step == 97)
    	{
        	// Step 97 reverses Step 81.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D102" at index 0.
            	if (posName == "D102" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishF is requested while isOutSix reads true.
                    if (Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix)
                    {
                    	// Only ever set to true here.
                    	Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    // Needs isOutSix false and isFinishF false.
                    if (!Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 98 handles picture "D80".
					index = 0;
					Step = 98;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 204 holds "D80".
					NowPos[0] = OperationOne[204];
				}
			}
		}
		#endregion

    	#region step99的检查
    	else if (Step == 98)
    	{
        	// Step 98 reverses Step 65.
        	isTool = false;
        	//原件：led带图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// Only "D80" at index 0.
        		if (posName == "D80" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 204's material becomes Materials[0].
                    	OperationOne[204].renderer.material = Materials[0];
                    }
                    // Clears the isInput that Step 65 set on the LowVoltage_chuxian of Go[14].
                    Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isInput = false;
                    // Transition on the next call.
                    index = 1;
                }
                else if(index == 1)
                {
                	// Set again before NowPos is replaced.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 99 handles "D77".
                	Step = 99;
                	index = 0;
                	// One target.
                	SameIndex = 1;
                	NowPos = new Transform[SameIndex];
                	// Slot 126 is reused from Step 63.
                	NowPos[0] = OperationOne[126];
                }
			}
		}
		#endregion

    	#region step100的检查
    	else if (Step == 99)
    	{
        	// Step 99 reverses Step 63.
        	isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D77" at index 0.
            	if (posName == "D77" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinished is requested while isSeperate reads true; once it reads false,
                    // index moves to 2.
                    if (Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[14].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 100 goes back to picture "D49".
					index = 0;
					Step = 100;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 99 is reused from Step 54.
					NowPos[0] = OperationOne[99];
				}
			}
		}
		#endregion

    	#region step101的检查
    	else if (Step == 100)
    	{
        	// Step 100 retraces Step 54's pictures on Go[11], clearing isSwitchTwo[k] in the
        	// two-pass order of Step 88: click at index 2k, clear at 2k+1, then re-point to slot
        	// 99+k+1.
        	isTool = false;
        	//原件：10张图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// First picture, at index 0.
        		if (posName == "D49" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 99's material becomes Materials[0].
                    	OperationOne[99].renderer.material = Materials[0];
                    }
                    // Flag cleared on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                	// Clears isSwitchTwo[0], then moves on once it reads false.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = false;
                	}
                	else
                	{
                		// Cleared so the click does not match the next picture.
                		posName = null;
                		// Waits for "D50".
                		index = 2;
                		// Reset to 1.
                		SameIndex = 1;
                		// Slot 100.
                		NowPos[0] = OperationOne[100];
                	}
                }
                else if (posName == "D50" && index == 2)
                {
                	// Second picture, k = 1.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 100's material becomes Materials[0].
                    	OperationOne[100].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 3;
				}
				else if (index == 3)
                {
                	// Clears isSwitchTwo[1], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D51".
                		index = 4;
                		SameIndex = 1;
                		// Slot 101.
                		NowPos[0] = OperationOne[101];
                	}
                }
                else if (posName == "D51" && index == 4)
                {
                	// Third picture, k = 2.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 101's material becomes Materials[0].
                    	OperationOne[101].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 5;
				}
				else if (index == 5)
                {
                	// Clears isSwitchTwo[2], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D52".
                		index = 6;
                		SameIndex = 1;
                		// Slot 102.
                		NowPos[0] = OperationOne[102];
                	}
                }
                else if (posName == "D52" && index == 6)
                {
                	// Fourth picture, k = 3.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 102's material becomes Materials[0].
                    	OperationOne[102].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 7;
				}
				else if (index == 7)
                {
                	// Clears isSwitchTwo[3], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D53".
                		index = 8;
                		SameIndex = 1;
                		// Slot 103.
                		NowPos[0] = OperationOne[103];
                	}
                }
                else if (posName == "D53" && index == 8)
                {
                	// Fifth picture, k = 4.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 103's material becomes Materials[0].
                    	OperationOne[103].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 9;
				}
				else if (index == 9)
                {
                	// Clears isSwitchTwo[4], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D54".
                		index = 10;
                		SameIndex = 1;
                		// Slot 104.
                		NowPos[0] = OperationOne[104];
                	}
                }
                else if (posName == "D54" && index == 10)
                {
                	// Sixth picture, k = 5.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 104's material becomes Materials[0].
                    	OperationOne[104].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 11;
				}
				else if (index == 11)
                {
                	// Clears isSwitchTwo[5], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D55".
                		index = 12;
                		SameIndex = 1;
                		// Slot 105.
                		NowPos[0] = OperationOne[105];
                	}
                }
                else if (posName == "D55" && index == 12)
                {
                	// Seventh picture, k = 6.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 105's material becomes Materials[0].
                    	OperationOne[105].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 13;
				}
				else if (index == 13)
                {
                	// Clears isSwitchTwo[6], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D56".
                		index = 14;
                		SameIndex = 1;
                		// Slot 106.
                		NowPos[0] = OperationOne[106];
                	}
                }
                else if (posName == "D56" && index == 14)
                {
                	// Eighth picture, k = 7.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 106's material becomes Materials[0].
                    	OperationOne[106].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 15;
				}
				else if (index == 15)
                {
                	// Clears isSwitchTwo[7], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D57".
                		index = 16;
                		SameIndex = 1;
                		// Slot 107.
                		NowPos[0] = OperationOne[107];
                	}
                }
                else if (posName == "D57" && index == 16)
                {
                	// Ninth picture, k = 8.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 107's material becomes Materials[0].
                    	OperationOne[107].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 17;
				}
				else if (index == 17)
                {
                	// Clears isSwitchTwo[8], then moves on.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = false;
                	}
                	else
                	{
                		// Cleared.
                		posName = null;
                		// Waits for "D58".
                		index = 18;
                		SameIndex = 1;
                		// Slot 108.
                		NowPos[0] = OperationOne[108];
                	}
                }
                else if (posName == "D58" && index == 18)
                {
                	// Tenth picture, k = 9.
                	if (SameIndex == 1)
                    {
                    	SameIndex = 0;
                    	// Slot 108's material becomes Materials[0].
                    	OperationOne[108].renderer.material = Materials[0];
                    }
                    // Flag cleared next call.
                    index = 19;
				}
				else if (index == 19)
                {
                	// Clears isSwitchTwo[9]; no further highlight follows.
                	if (Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9])
                	{
                		// Reverses Step 54.
                		Go[11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = false;
                	}
                	else
                	{
                		// Cleared before the hand-over.
                		posName = null;
                		// index 20 only leads to the transition.
                		index = 20;
                	}
                }
                else if(index == 20)
                {
                	// Step 101 starts the reverse run on Go[10].
                	Step = 101;
                	index = 0;
                	// One target.
                	SameIndex = 1;
                	NowPos = new Transform[SameIndex];
                	// Slot 205 holds "D29".
                	NowPos[0] = OperationOne[205];
                }
			}
		}
		#endregion

    	#region step102的检查
    	else if (Step == 101)
    	{
        	// Steps 101 to 109 undo Steps 38 to 51 on the LowVoltage_chuxiangui of Go[10], in the
        	// same order that Steps 89 to 97 used for Go[15].
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// "D29" acts on isCloseOne, set in Step 39 through "D28".
            	if (posName == "D29" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 205's material becomes Materials[0].
                        OperationOne[205].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // Clears isCloseOne, then ticks once a pass finds it false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne)
                    {
                    	// Cleared directly.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = false;
                    }
                    else
                    {
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 102 handles cart "D27".
					index = 0;
					Step = 102;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 80 is reused from Step 38.
					NowPos[0] = OperationOne[80];
				}
			}
		}
		#endregion

    	#region step103的检查
    	else if (Step == 102)
    	{
        	// Step 102 reverses Step 38.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D27" at index 0.
            	if (posName == "D27" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinish is requested while isOutOne reads true.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
                    }
                    // Needs isOutOne false and isFinish false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 103 handles "D33".
					index = 0;
					Step = 103;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 206 holds "D33".
					NowPos[0] = OperationOne[206];
				}
			}
		}
		#endregion

    	#region step104的检查
    	else if (Step == 103)
    	{
        	// Step 103 reverses Step 42.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// "D33" acts on isCloseTwo, set in Step 42 through "D32".
            	if (posName == "D33" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 206's material becomes Materials[0].
                        OperationOne[206].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // Clears isCloseTwo, then ticks once a pass finds it false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo)
                    {
                    	// Cleared directly.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = false;
                    }
                    else
                    {
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 104 handles cart "D31".
					index = 0;
					Step = 104;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 83 is reused from Step 41.
					NowPos[0] = OperationOne[83];
				}
			}
		}
		#endregion

    	#region step105的检查
    	else if (Step == 104)
    	{
        	// Step 104 reverses Step 41.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D31" at index 0.
            	if (posName == "D31" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishB is requested while isOutTwo reads true.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
                    }
                    // Needs isOutTwo false and isFinishB false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 105 handles "D37".
					index = 0;
					Step = 105;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 207 holds "D37".
					NowPos[0] = OperationOne[207];
				}
			}
		}
		#endregion

    	#region step106的检查
    	else if (Step == 105)
    	{
        	// Step 105 reverses Step 45.
        	isTool = false;
        	//分合小开关
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// "D37" acts on isCloseThree, set in Step 45 through "D36".
            	if (posName == "D37" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 207's material becomes Materials[0].
                        OperationOne[207].renderer.material = Materials[0];
                    }
                    // The plain if below runs in the same call.
                    index = 1;
                }
                // Runs in the click's call.
                if (index == 1)
                {
                    // Clears isCloseThree, then ticks once a pass finds it false.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree)
                    {
                    	// Cleared directly.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = false;
                    }
                    else
                    {
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 106 handles cart "D35".
					index = 0;
					Step = 106;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 86 is reused from Step 44.
					NowPos[0] = OperationOne[86];
				}
			}
		}
		#endregion

    	#region step107的检查
    	else if (Step == 106)
    	{
        	// Step 106 reverses Step 44.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D35" at index 0.
            	if (posName == "D35" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishC is requested while isOutThree reads true.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
                    }
                    // Needs isOutThree false and isFinishC false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Carts four to six follow directly.
					index = 0;
					Step = 107;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 89 is reused from Step 47 for "D39".
					NowPos[0] = OperationOne[89];
				}
			}
		}
		#endregion

    	#region step108的检查
    	else if (Step == 107)
    	{
        	// Step 107 reverses Step 47.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D39" at index 0.
            	if (posName == "D39" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishD is requested while isOutFour reads true.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
                    }
                    // Needs isOutFour false and isFinishD false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 108 handles "D41".
					index = 0;
					Step = 108;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 91 is reused from Step 49.
					NowPos[0] = OperationOne[91];
				}
			}
		}
		#endregion

    	#region step109的检查
    	else if (Step == 108)
    	{
        	// Step 108 reverses Step 49.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D41" at index 0.
            	if (posName == "D41" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishE is requested while isOutFive reads true.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
                    }
                    // Needs isOutFive false and isFinishE false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 109 handles "D43".
					index = 0;
					Step = 109;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 93 is reused from Step 51.
					NowPos[0] = OperationOne[93];
				}
			}
		}
		#endregion

    	#region step110的检查
    	else if (Step == 109)
    	{
        	// Step 109 reverses Step 51.
        	isTool = false;
        	//原件：出线小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D43" at index 0.
            	if (posName == "D43" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinishF is requested while isOutSix reads true.
                    if (Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix)
                    {
                    	// Only ever set to true here.
                    	Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
                    }
                    // Needs isOutSix false and isFinishF false.
                    if (!Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 110 handles picture "D21".
					index = 0;
					Step = 110;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 208 holds "D21".
					NowPos[0] = OperationOne[208];
				}
			}
		}
		#endregion

    	#region step111的检查
    	else if (Step == 110)
    	{
        	// Step 110 reverses Step 35.
        	isTool = false;
        	//原件：led带图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
        		// Only "D21" at index 0.
        		if (posName == "D21" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 208's material becomes Materials[0].
                    	OperationOne[208].renderer.material = Materials[0];
                    }
                    // Clears the isInput that Step 35 set on the LowVoltage_chuxian of Go[9].
                    Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isInput = false;
                    // Transition on the next call.
                    index = 1;
                }
                else if(index == 1)
                {
                	// Set again before NowPos is replaced.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 111 handles "D18".
                	Step = 111;
                	index = 0;
                	// One target.
                	SameIndex = 1;
                	NowPos = new Transform[SameIndex];
                	// Slot 72 is reused from Step 33.
                	NowPos[0] = OperationOne[72];
                }
			}
		}
		#endregion

    	#region step112的检查
    	else if (Step == 111)
    	{
        	// Step 111 reverses Step 33.
        	isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D18" at index 0.
            	if (posName == "D18" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinished is requested while isSeperate reads true; once it reads false,
                    // index moves to 2.
                    if (Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[9].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
                    }
                    else
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 112 handles "D123".
					index = 0;
					Step = 112;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 168 is reused from Step 87.
					NowPos[0] = OperationOne[168];
				}
			}
		}
		#endregion

    	#region step113的检查
    	else if (Step == 112)
    	{
        	// Step 112 reverses Step 87 on Go[17].
        	isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D123" at index 0.
            	if (posName == "D123" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinish is requested while isAuto reads true.
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAuto)
                    {
                    	// Only ever set to true here.
                    	Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinish = true;
                    }
                    // Both isAuto and isAll must read false before index moves to 2.
                    if (!Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAuto && !Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isAll)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 113 handles "D122".
					index = 0;
					Step = 113;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 167 is reused from Step 86.
					NowPos[0] = OperationOne[167];
				}
			}
		}
		#endregion

    	#region step114的检查
    	else if (Step == 113)
    	{
        	// Step 113 reverses Step 86.
        	isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D122" at index 0.
            	if (posName == "D122" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinished is requested while isSeperate reads true; once false, index moves
                    // to 2.
                    if (Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinished = true;
                    }
                    else
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 114 handles "D64".
					index = 0;
					Step = 114;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 114 is reused from Step 57.
					NowPos[0] = OperationOne[114];
				}
			}
		}
		#endregion

    	#region step115的检查
    	else if (Step == 114)
    	{
        	// Step 114 reverses Step 57 on Go[12].
        	isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D64" at index 0.
            	if (posName == "D64" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinish is requested while isAuto reads true.
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAuto)
                    {
                    	// Only ever set to true here.
                    	Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinish = true;
                    }
                    // Only isAll is tested here, unlike Step 112, which also needs isAuto to read
                    // false.
                    if (!Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isAll)
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 115 handles "D63".
					index = 0;
					Step = 115;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 113 is reused from Step 56.
					NowPos[0] = OperationOne[113];
				}
			}
		}
		#endregion

    	#region step116的检查
    	else if (Step == 115)
    	{
        	// Step 115 reverses Step 56.
        	isTool = false;
        	// All six mode flags must be false.
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D63" at index 0.
            	if (posName == "D63" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                    }
                    // Wait starts on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                    // isFinished is requested while isSeperate reads true; once false, index moves
                    // to 2.
                    if (Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isSeperate)
                    {
                    	// Only ever set to true here.
                    	Go[12].gameObject.GetComponent<LowVoltage_dianrong>().isFinished = true;
                    }
                    else
                    {
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 116 handles picture "D72".
					index = 0;
					Step = 116;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 209 holds "D72".
					NowPos[0] = OperationOne[209];
				}
			}
		}
		#endregion

    	#region step117的检查
    	else if (Step == 116)
    	{
    		// Step 116 reverses Step 61.
    		isTool = false;
        	//原件：图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D72" at index 0.
            	if (posName == "D72" && index == 0)
                {
                    // Gates the material swap.
                    if (SameIndex == 1)
                    {
                        //将绿框的数值恢复回0
                        SameIndex = 0;
                        // Slot 209's material becomes Materials[0].
                        OperationOne[209].renderer.material = Materials[0];
                    }
                    // Clears the isInput that Step 61 set on the LowVoltage_jinxian of Go[13].
                    Go[13].gameObject.GetComponent<LowVoltage_jinxian>().isInput = false;
                    // Transition on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                	// Set again before NowPos is replaced.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 117 handles "D69" again.
                	Step = 117;
                	index = 0;
                	// One target.
                	SameIndex = 1;
                	NowPos = new Transform[SameIndex];
                	// Slot 119 is reused from Step 59.
                	NowPos[0] = OperationOne[119];
                }
			}
		}
		#endregion

    	#region step118的检查
    	else if (Step == 117)
    	{
        	//原件：超接地开关
        	if (isLowHand)         //拨到接地
        	{
            	// Step 117 reuses the Step 59 click test with isLowHand; tests apply only before
            	// the tick.
            	if (index == 0)
            	{
            		// Only "D69".
            		if (posName == "D69")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // LowEarths rather than LowEarth: 118 is the next Step, 210 the slot of "D8", and
                // 13 matches Go[13], the same value the Step 59 call passed for this switch.
                LowEarths(NowPos[0],118,210,13,false);
  			}
    	}
    	#endregion

    	#region step119的检查
    	else if (Step == 118)
    	{
        	// Step 118 reverses Step 29.
        	isTool = false;
        	//原件：图片
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "D8" at index 0.
            	if (posName == "D8" && index == 0)
                {
                	// Gates the material swap.
                	if (SameIndex == 1)
                    {
                    	//将绿框的数值恢复回0
                    	SameIndex = 0;
                    	// Slot 210's material becomes Materials[0].
                    	OperationOne[210].renderer.material = Materials[0];
                    }
                    // Clears the isInput that Step 29 set on the LowVoltage_jinxian of Go[7].
                    Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isInput = false;
                    // Transition on the next call.
                    index = 1;
                }
                else if (index == 1)
                {
                	// Set again before NowPos is replaced.
                	NowPos[0].gameObject.renderer.material = Materials[0];
                	// Step 119 handles "D5" again.
                	Step = 119;
                	index = 0;
                	// One target.
                	SameIndex = 1;
                	NowPos = new Transform[SameIndex];
                	// Slot 60 is reused from Step 27.
                	NowPos[0] = OperationOne[60];
                }
			}
		}
		#endregion

    	#region step120的检查
    	else if (Step == 119)
    	{
        	//原件：超接地开关
        	if (isLowHand)         //拨到接地
        	{
            	// Step 119 reuses the Step 27 click test; tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "D5".
            		if (posName == "D5")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	//打勾，判断完成
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 120 is the next Step, 55 the slot of "56" on the high side, and 7 matches Go[7],
                // as the Step 27 call did.
                LowEarths(NowPos[0],120,55,7,false);
  			}
    	}
    	#endregion

    	#region step121的检查
    	else if (Step == 120)
    	{
        	// Step 120 returns to the high side and reverses Step 25 on the Hight_Jinxiangui of
        	// Go[4]; it has no wrong-click branch.
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "56" at index 0.
            	if (posName == "56" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    // Ticked; the plain if below runs in the same call.
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinishes is requested while isInput reads true.
                    if (Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Only ever set to true here.
                    	Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // Once isInput reads false, isVoltage is cleared and the step ticks.
                    if (!Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Undoes the isVoltage that Step 25 set.
                    	Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 121 handles breaker "54".
					Step = 121;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 53 is reused from Step 22.
					NowPos[0] = OperationOne[53];
				}
			}
    	}
    	#endregion

    	#region step122的检查
    	else if (Step == 121)
    	{
        	//原件：断路器
        	if (isHand)
        	{
            	// Step 121 tests isHand; tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "54".
            		if (posName == "54")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // HighHands: 122 is the next Step, 31 the slot of "32", 1 the count, and 4 matches
                // Go[4], whose breaker "54" is the one clicked here.
                HighHands(NowPos[0],122,31,1,4);
  			}
    	}
    	#endregion

    	#region step123的检查
    	else if (Step == 122)
    	{
        	// Step 122 reverses Step 13 on Go[2].
        	isTool = false;
        	//原件：变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "32" at index 0.
            	if (posName == "32" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    // Ticked; the plain if below runs in the same call.
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinishes is requested while isInput reads true.
                    if (Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Only ever set to true here.
                    	Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // Once isInput reads false, isVoltage is cleared and the step ticks.
                    if (!Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Undoes Step 13's isVoltage.
                    	Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                    	// Clears the isWork that Step 25 set on the Bianyaqi of Go[20].
                    	Go[20].gameObject.GetComponent<Bianyaqi>().isWork = false;
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 123 handles breaker "30".
					Step = 123;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 29 is reused from Step 10.
					NowPos[0] = OperationOne[29];
				}
			}
    	}
    	#endregion

    	#region step124的检查
    	else if (Step == 123)
    	{
        	//原件：断路器
        	if (isHand)
        	{
            	// Step 123 tests isHand; tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "30".
            		if (posName == "30")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 124 is the next Step, 43 the slot of "44", 1 the count and 2 matches Go[2],
                // whose breaker "30" is clicked here.
                HighHands(NowPos[0],124,43,1,2);
  			}
    	}
    	#endregion

    	#region step125的检查
    	else if (Step == 124)
    	{
        	// Step 124 reverses Step 19 on Go[3].
        	isTool = false;
        	//原件：低压小车
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "44" at index 0.
            	if (posName == "44" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    // Ticked; the plain if below runs in the same call.
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinishes is requested while isInput reads true.
                    if (Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Only ever set to true here.
                    	Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // Once isInput reads false, isVoltage is cleared and the step ticks.
                    if (!Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Undoes Step 19's isVoltage.
                    	Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 125 handles breaker "42".
					Step = 125;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 41 is reused from Step 16.
					NowPos[0] = OperationOne[41];
				}
			}
    	}
    	#endregion

    	#region step126的检查
    	else if (Step == 125)
    	{
        	//原件：断路器
        	if (isHand)
        	{
            	// Step 125 tests isHand; tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "42".
            		if (posName == "42")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 126 is the next Step, 19 the slot of "20", 1 the count and 3 matches Go[3],
                // whose breaker "42" is clicked here.
                HighHands(NowPos[0],126,19,1,3);
  			}
    	}
    	#endregion

    	#region step127的检查
    	else if (Step == 126)
    	{
        	// Step 126 reverses Step 7 on Go[1].
        	isTool = false;
        	//原件：演员电流、电压变压器
        	if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands)
        	{
            	// Only "20" at index 0.
            	if (posName == "20" && index == 0)
                {
                    // One target.
                    if (SameIndex == 1)
                    {
                        //恢复绿框的值
                        SameIndex = 0;
                    }
                    // Ticked; the plain if below runs in the same call.
                    index = 1;
                }

                // Starts in the click's call.
                if (index == 1)
                {
                    // isFinishes is requested while isInput reads true.
                    if (Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Only ever set to true here.
                    	Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isFinishes = true;
                    }
                    // Once isInput reads false, isVoltage is cleared and the step ticks.
                    if (!Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isInput)
                    {
                    	// Undoes Step 7's isVoltage.
                    	Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isVoltage = false;
                    	// Transition on the next call.
                    	index = 2;
                    }
				}
				else if (index == 2)
				{
					// Step 127 handles breaker "18", the last step with a branch here.
					Step = 127;
					index = 0;
					// One target.
					SameIndex = 1;
					NowPos = new Transform[SameIndex];
					// Slot 17 is reused from Step 4.
					NowPos[0] = OperationOne[17];
				}
			}
    	}
    	#endregion

    	#region step128的检查
    	else if (Step == 127)
    	{
        	//原件：断路器
        	if (isHand)
        	{
            	// Step 127 tests isHand; tests apply only before the tick.
            	if (index == 0)
            	{
            		// Only "18".
            		if (posName == "18")
                	{
                    	// One target.
                    	if (SameIndex == 1)
                    	{
                        	//恢复绿框的值
                        	SameIndex = 0;
                    	}
                    	index = 1;
                	}
                	else
                	{
                		// isCursorImg exempts the click.
                		if (!isCursorImg)
                    	{
                        	//只要错了一步就报警
                        	isTool = false;
                    	}
                    }
                }

                // 128 is the next Step, 212 a slot not used above, 1 the count and 1 matches Go[1]
                // of breaker "18". No branch in the chain handles Step 128; the mapping below
                // gives it OprateIndex 40.
                HighHands(NowPos[0],128,212,1,1);
  			}
    	}
    	#endregion

		#region step1
		// Runs on each call after the step chain, whatever branch ran. This first set covers Steps
		// 0 to 35 and 116 upward, and is reassigned on each call in those ranges, so any other
		// value given to these fields is overwritten at the next call.
		if(Step <= 35 || Step > 115)
		{
			// Go[1] to Go[4] get isElec false in this range and true in both later sets.
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;
			Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec = false;
			// Counters on Go[7] and Go[8] are zeroed here; the later sets give them 2 or 4.
			Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number = 0;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes = false;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number = 0;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo = 0;
			// Go[18] and Go[19] are written only in this set; the later sets leave them as they
			// were.
			Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Number = 0;
			Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinishes = false;
			Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().Number = 0;
			Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().NumberTwo = 0;
			// Go[13] gets 0 here and in the middle set, and 2 only in Steps 69 to 113.
			Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Number = 0;
		}
		#endregion

		#region step2
		else if((Step > 35 && Step <= 65) || (Step > 113 && Step <= 115))
		{
            // Second set: Steps 36 to 65 plus 114 and 115. Steps 66, 67 and 68 match none of the
            // three ranges, so during them these fields keep what was last assigned. Traced for
            // Step 67: it is not at most 35 or above 115, not in 36 to 65 or 114 to 115, and not
            // above 68.
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			// NumberA is 2 for Go[1] and 1 for Go[2] to Go[4], in both this set and the next.
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 2;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[3].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
			// Same value as the Steps 69 to 113 set.
			Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number = 2;
			// isFinishes on Go[8] is true in both later sets and false in the first.
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes = true;
			// Go[8] gets Number 2 and NumberTwo 1 here, and 4 and 2 in the Steps 69 to 113 set.
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number = 2;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo = 1;
			// Go[13] stays at 0 in this range.
			Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Number = 0;
		}
		#endregion

		#region step3
		else if(Step > 68 && Step <= 113)
		{
			// Third set, Steps 69 to 113: the same as the second set except for the Go[8] counters
			// and Go[13].
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 2;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[3].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[3].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number = 2;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes = true;
			// Doubled from the middle set's 2.
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number = 4;
			// Doubled from the middle set's 1.
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo = 2;
			// Go[13] gets 2 only in this range.
			Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Number = 2;
		}
		#endregion

    	#region 调整操作的顺序
    	// OprateIndex follows fixed Step ranges, and the values do not rise with Step: Step 52
    	// gives 12 while Step 55 gives 9. A Step below 0 or above 128 matches no range and leaves
    	// OprateIndex unchanged.
    	if(Step >= 0 && Step < 2)
    	{
    		// Steps 0 and 1.
    		OprateIndex = 0;
    	}
    	else if(Step >= 2 && Step < 8)
    	{
    		// Steps 2 to 7.
    		OprateIndex = 1;
    	}
    	else if(Step >= 8 && Step < 14)
    	{
    		// Steps 8 to 13.
    		OprateIndex = 2;
    	}
    	else if(Step >= 14 && Step < 20)
    	{
    		// Steps 14 to 19.
    		OprateIndex = 3;
    	}
    	else if(Step >= 20 && Step < 26)
    	{
    		// Steps 20 to 25; the next range jumps to 7, so no branch assigns 5 or 6.
    		OprateIndex = 4;
			}
			else if(Step >= 26 && Step < 30)
			{
				// Steps 26 to 29.
				OprateIndex = 7;
			}
			else if(Step >= 30 && Step < 32)
			{
				// Steps 30 and 31.
				OprateIndex = 8;
			}
			else if(Step >= 32 && Step < 36)
			{
				// Steps 32 to 35.
				OprateIndex = 10;
			}
			else if(Step >= 36 && Step < 52)
			{
				// Steps 36 to 51; Step 40, for example, gives 11.
				OprateIndex = 11;
			}
			else if(Step >= 52 && Step < 55)
			{
				// Steps 52 to 54.
				OprateIndex = 12;
			}
			else if(Step >= 55 && Step < 58)
			{
				// Steps 55 to 57 give 9, lower than the range before.
				OprateIndex = 9;
			}
			else if(Step >= 58 && Step < 62)
			{
				// Steps 58 to 61.
				OprateIndex = 13;
			}
			else if(Step >= 62 && Step < 66)
			{
				// Steps 62 to 65.
				OprateIndex = 17;
			}
			else if(Step >= 66 && Step < 82)
			{
				// Steps 66 to 81.
				OprateIndex = 18;
			}
			else if(Step >= 82 && Step < 85)
			{
				// Steps 82 to 84.
				OprateIndex = 19;
			}
			else if(Step >= 85 && Step < 88)
			{
				// Steps 85 to 87.
				OprateIndex = 16;
			}
			else if(Step >= 88 && Step < 89)
			{
				// Step 88 alone.
				OprateIndex = 32;
			}
			else if(Step >= 89 && Step < 98)
			{
				// Steps 89 to 97.
				OprateIndex = 31;
			}
			else if(Step >= 98 && Step < 100)
			{
				// Steps 98 and 99.
				OprateIndex = 30;
			}
			else if(Step >= 100 && Step < 101)
			{
				// Step 100 alone.
				OprateIndex = 25;
			}
			else if(Step >= 101 && Step < 110)
			{
				// Steps 101 to 109.
				OprateIndex = 24;
			}
			else if(Step >= 110 && Step < 112)
			{
				// Steps 110 and 111.
				OprateIndex = 23;
			}
			else if(Step >= 112 && Step < 114)
			{
				// Steps 112 and 113.
				OprateIndex = 29;
			}
			else if(Step >= 114 && Step < 116)
			{
				// Steps 114 and 115.
				OprateIndex = 22;
			}
			else if(Step >= 116 && Step < 118)
			{
				// Steps 116 and 117.
				OprateIndex = 26;
			}
			else if(Step >= 118 && Step < 120)
			{
				// Steps 118 and 119.
				OprateIndex = 20;
			}
			else if(Step >= 120 && Step < 122)
			{
				// Steps 120 and 121.
				OprateIndex = 37;
			}
			else if(Step >= 122 && Step < 124)
			{
				// Steps 122 and 123.
				OprateIndex = 35;
			}
			else if(Step >= 124 && Step < 126)
			{
				// Steps 124 and 125.
				OprateIndex = 36;
			}
			else if(Step >= 126 && Step < 128)
			{
				// Steps 126 and 127.
				OprateIndex = 34;
			}
			else if(Step == 128)
			{
				// Step 128, the value passed to HighHands at Step 127, which has no check branch
				// of its own above.
				OprateIndex = 40;
			}
			#endregion
	}
}
