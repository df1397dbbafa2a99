/*
 * Runs a long scripted procedure as a numbered step machine, driven by the shared Step field. On
 * each call it runs the single branch for the current Step. That branch reads the clicked name in
 * posName and the tool flags (isKey, isHand, isEarth, isLowKey, isLowHand, isLowHands), then
 * either hands off to helper routines such as HighKey, LowHand or LowEarths, or sets and waits on
 * flags of components fetched from the Go array. Up to step 89 the branches mostly switch those
 * component flags on; from step 90 they mostly drive the same flags back to false. After the
 * branch, each call also rewrites a set of component values chosen by Step range and sets
 * OprateIndex from a Step lookup, so both follow any Step change made in the same call.
 */
using UnityEngine;

public partial class StepControl : MonoBehaviour {
	


	/// <summary>
	/// Shared per-step state: index starts at 0 and rises as clicks and component handshakes
	/// succeed. SameIndex holds the number of targets the step was given (7, 4 or 1), and NowPos
	/// holds the highlighted transforms. A step's final branch sets the next Step, resets index to
	/// 0, and sets SameIndex and NowPos from the OperationOne table, all in one go. Because the
	/// step branches form one else-if chain, the new step's branch first runs on the next call.
	/// Each step therefore spans at least three calls: the click, the handshake, and the advance.
	/// </summary>
	private void ModelTwo(){
		//按下启动按钮
		if (Step == 0) {
			// Step 0 acts only while the key tool is held. Its highlighted set has seven targets,
			// and a click on any of the names 1 to 7 counts as correct.
			if(isKey){
				if(index==0){
					if(posName=="1" ||  posName=="2" || posName=="3" || posName=="4" || posName=="5" || posName=="6" || posName=="7"){
						// SameIndex still equals the target count (7) only on the first accepted
						// click, so it is zeroed once. A later accepted click finds 0 and leaves
						// it alone.
						if(SameIndex==7){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						// A click on any other name drops the tool, except while isCursorImg is
						// set. index stays 0, so the step can simply be tried again.
						isTool=false;
					}
				}
				// Runs on every call while the key tool is active, before and after the correct
				// click. The second argument is the number of the next step. Every helper call in
				// this method passes Step+1 there (here 1).
				HighKey(NowPos,1,7,false);
			}
		}

		//按下闭合操作把手
		else if (Step == 1) {
			// Step 1 repeats the click pattern with the hand tool and a single target named 8.
			if(isHand){	
				if(index==0){
					if(posName=="8"){	
						// Only one target here, so the count that the first accepted click clears
						// is 1 rather than 7.
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// NowPos is read here, but no code in step 0's branch assigns it. NowPos[0] is
				// therefore whatever array was current when step 1 began. The last two arguments
				// are 7 and 0, where the later HighHand calls pass 1 and a cabinet number.
				HighHand(NowPos[0],2,8,7,0);
			}
		}

		//按下断开操作按钮
		else if (Step == 2) {
			// Step 2 is step 0 again on the next group: key tool, any of the seven names 9 to 15.
			if(isKey){			
				if(index==0){
					if(posName=="9" || posName=="10" || posName=="11" || posName=="12" || posName=="13" || posName=="14" || posName=="15"){
						if(SameIndex==7){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// In steps 0, 2, 8, 14 and 20 the third argument equals the highest accepted name:
				// 7, 15, 27, 39 and 51.
				HighKey(NowPos,3,15,false);	
			}
		}
		//按下接地线
		else if (Step == 3) {
			// Step 3: earth tool, single target named 16, with the same wrong-click rule as the
			// key and hand steps.
			if(isEarth){
				if(index==0){
					if(posName=="16"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// The third argument is the accepted name itself. Steps 9, 15 and 21 pass 28, 40
				// and 52 in the same way.
				HighEarth(NowPos[0],4,16);	
			}
		}
		//中压室板右侧视图
		else if (Step == 4) {
			// isTool is forced off on every call of this step. The branch below then acts only
			// when none of the six tool flags is set, so this target is clicked without any tool.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// The name 17 is honoured only while index is 0. Once the handshake has started,
				// further clicks on it change nothing.
				if(posName == "17" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					// Handshake with Go[1]: isFinish is raised on every call while isClose is
					// false. This method never sets isClose; it only waits for the
					// Hight_Jinxiangui component to report it.
					if(!Go[1].GetComponent<Hight_Jinxiangui>().isClose){
						Go[1].GetComponent<Hight_Jinxiangui>().isFinish=true;
					}
					// This is not an else. On the call that first sees isClose true, index moves
					// to 2, and the move to step 5 happens on the next call through the else-if
					// below.
					if(Go[1].GetComponent<Hight_Jinxiangui>().isClose){
						index=2;
					}
				}else if(index==2){
					// Leaving step 4 resets all the per-step state at once. SameIndex becomes 1
					// and NowPos becomes a one-element array holding OperationOne[17], the target
					// of the hand step that follows.
					Step=5;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[17];
				}
			}

		}
		//中压室板右侧视图
		else if (Step == 5) {
			// Step 5: hand tool on the single name 18, the target prepared as slot 17 by step 4.
			if(isHand){
				if(index==0){
					if(posName=="18"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// The fifth argument matches the cabinet the neighbouring steps drive: 1 here
				// beside Go[1]. Steps 11, 17 and 23 pass 2, 3 and 4 beside Go[2], Go[3] and Go[4].
				// The third argument is the accepted name (18, then 30, 42 and 54).
				HighHand(NowPos[0],6,18,1,1);
			}
		}
		//中压室板右侧视图
		else if (Step == 6) {
			// Step 6 is step 4's pattern on Go[1] with the name 19, using ispower as the awaited
			// flag and isFinished as the request flag.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "19" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					// isFinished is raised on every call until ispower reads true. Even then, the
					// advance to step 7 needs one more call.
					if(!Go[1].GetComponent<Hight_Jinxiangui>().ispower){
						Go[1].GetComponent<Hight_Jinxiangui>().isFinished=true;
					}
					if(Go[1].GetComponent<Hight_Jinxiangui>().ispower){
						index=2;
					}
				}else if(index==2){
					Step=7;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					// Slot 19 becomes the one target of step 7, whose accepted name is 20. The
					// name is one above the slot, just as slot 17 went with name 18 for step 5.
					NowPos[0]=OperationOne[19];
				}
			}			
		}
		//中压室板右侧视图
		else if (Step == 7) {
			// Step 7 waits on Go[1]'s isInput, using isFinishes as the request flag, after a bare
			// click on 20.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "20" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[1].GetComponent<Hight_Jinxiangui>().isInput){
						Go[1].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(Go[1].GetComponent<Hight_Jinxiangui>().isInput){
						// Once Go[1] reports isInput, isVoltage is set in the same call. Step 128
						// later clears it, after isInput has dropped.
						Go[1].GetComponent<Hight_Jinxiangui>().isVoltage=true;
						index=2;
					}
				}else if(index==2){
					Step=8;
					index=0;
					SameIndex=7;
					NowPos=new Transform[SameIndex];
					// The seven slots 20 to 26 become NowPos[0..6] (i+20 for i from 0 to 6). Step
					// 8 accepts the names 21 to 27, each one above a slot.
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+20)];
					}
				}
			}
		}
		//按下断开操作按钮
		else if (Step == 8) {
			// Step 8 is step 2 again on the next group: key tool, any of the seven names 21 to 27.
			if(isKey){
				if(index==0){
					if(posName=="21" || posName=="22" || posName=="23" || posName=="24" || posName=="25" || posName=="26" || posName=="27"){
						if(SameIndex==7){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,9,27,false);	
			}
		}
		//按下要点侧面接地线
		else if (Step == 9) {
			// Step 9: earth tool, single name 28. A wrong click drops the tool unless isCursorImg
			// is set.
			if(isEarth){
				if(index==0){
					if(posName=="28"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighEarth(NowPos[0],10,28);	
			}
		}

		//中压室板左侧视图
		else if (Step == 10){
			// Step 10 opens the Go[2] sequence: a bare click on 29, then isFinish is requested
			// until isClose reads true, exactly as step 4 does for Go[1].
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "29" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[2].GetComponent<Hight_Jinxiangui>().isClose){
						Go[2].GetComponent<Hight_Jinxiangui>().isFinish=true;
					}
					if(Go[2].GetComponent<Hight_Jinxiangui>().isClose){
						index=2;
					}
				}else if(index==2){
					Step=11;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					// Slot 29 is handed to step 11, which accepts the name 30. Step 124 later
					// hands the same slot to step 125 for the same name.
					NowPos[0]=OperationOne[29];
				}
			}
		}
		//中压室板左侧视图
		else if (Step == 11) {
			if(isHand){
				if(index==0){
					if(posName=="30"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				HighHand(NowPos[0],12,30,1,2);
			}
		}
		//中压室板左侧视图
		else if (Step == 12) {
			// Step 12: Go[2] ispower handshake, started by a bare click on 31.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "31" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[2].GetComponent<Hight_Jinxiangui>().ispower){
						Go[2].GetComponent<Hight_Jinxiangui>().isFinished=true;
					}
					if(Go[2].GetComponent<Hight_Jinxiangui>().ispower){
						index=2;
					}
				}else if(index==2){
					Step=13;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[31];
				}
			}			
		}
		//中压室板左侧视图
		else if (Step == 13) {
			// Step 13: Go[2] isInput handshake on the name 32. Step 124 later clears the isVoltage
			// set here.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "32" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[2].GetComponent<Hight_Jinxiangui>().isInput){
						Go[2].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(Go[2].GetComponent<Hight_Jinxiangui>().isInput){
						Go[2].GetComponent<Hight_Jinxiangui>().isVoltage=true;
						index=2;
					}
				}else if(index==2){
					Step=14;
					index=0;
					SameIndex=7;
					NowPos=new Transform[SameIndex];
					// Slots 32 to 38 become the seven targets of step 14, whose names run from 33
					// to 39.
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+32)];
					}
				}
			}

		}

		//按下断开操作按钮
		else if (Step == 14) {
			// Step 14: key tool, any of the seven names 33 to 39.
			if(isKey){
				if(index==0){
					if(posName=="33" || posName=="34" || posName=="35" || posName=="36" || posName=="37" || posName=="38" || posName=="39"){
						if(SameIndex==7){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,15,39,false);	
			}
		}
		//按下要点侧面接地线
		else if (Step == 15) {
			// Step 15: earth tool on the single name 40.
			if(isEarth){
				if(index==0){
					if(posName=="40"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighEarth(NowPos[0],16,40);	
			}
		}

		//中压进线柜正面
		else if (Step == 16){
			// Steps 16, 18 and 19 repeat the close, power and input handshakes on Go[3], with the
			// bare-hand names 41, 43 and 44.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "41" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[3].GetComponent<Hight_Jinxiangui>().isClose){
						Go[3].GetComponent<Hight_Jinxiangui>().isFinish=true;
					}
					if(Go[3].GetComponent<Hight_Jinxiangui>().isClose){
						index=2;
					}
				}else if(index==2){
					Step=17;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[41];
				}
			}
		}
		//按下弹簧储能操作手柄
		else if (Step == 17) {
			// Step 17: hand tool on the name 42. HighHand is given cabinet number 3 to match
			// Go[3].
			if(isHand){
				if(index==0){
					if(posName=="42"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				HighHand(NowPos[0],18,42,1,3);	
			}
		}
		//中压进线柜正面
		else if (Step == 18) {
			// Step 18: ispower handshake on Go[3]. isFinished is raised until ispower reads true.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "43" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[3].GetComponent<Hight_Jinxiangui>().ispower){
						Go[3].GetComponent<Hight_Jinxiangui>().isFinished=true;
					}
					if(Go[3].GetComponent<Hight_Jinxiangui>().ispower){
						index=2;
					}
				}else if(index==2){
					Step=19;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[43];
				}
			}				
		}
		//中压进线柜正面
		else if (Step == 19) {
			// Step 19: isInput handshake on Go[3]. On success isVoltage is set, and step 126
			// clears it again.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "44" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[3].GetComponent<Hight_Jinxiangui>().isInput){
						Go[3].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(Go[3].GetComponent<Hight_Jinxiangui>().isInput){
						Go[3].GetComponent<Hight_Jinxiangui>().isVoltage=true;
						index=2;
					}
				}else if(index==2){
					Step=20;
					index=0;
					SameIndex=7;
					NowPos=new Transform[SameIndex];
					// Slots 44 to 50 feed step 20's seven names, 45 to 51.
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+44)];
					}
				}
			}

		}

		//下压室柜点击分开手车按钮
		else if (Step == 20) {
			// Step 20: key tool, any of the seven names 45 to 51.
			if(isKey){
				if(index==0){
					if(posName=="45" || posName=="46" || posName=="47" || posName=="48" || posName=="49" || posName=="50" || posName=="51"){
						if(SameIndex==7){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,21,51,false);	
			}
		}
		//下压室柜侧面
		else if (Step == 21) {
			// Step 21: earth tool on the name 52, followed by HighEarth with next step 22.
			if(isEarth){
				if(posName=="52" && index==0){
					if(posName=="52"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighEarth(NowPos[0],22,52);	
			}
		}

		//中压进线柜正面
		else if (Step == 22) {
			// Step 22 starts the Go[4] sequence with the isClose handshake, after a bare click on
			// 53.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "53" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[4].GetComponent<Hight_Jinxiangui>().isClose){
						Go[4].GetComponent<Hight_Jinxiangui>().isFinish=true;
					}
					if(Go[4].GetComponent<Hight_Jinxiangui>().isClose){
						index=2;
					}
				}else if(index==2){
					Step=23;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[53];
				}
			}
		}
		//按下弹簧储能操作手柄
		else if (Step == 23) {
			// Step 23: hand tool on the name 54, with cabinet number 4 for HighHand.
			if(isHand){
				if(index==0){
					if(posName=="54"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				HighHand(NowPos[0],24,54,1,4);	
			}
		}
		//中压进线柜正面
		else if (Step == 24) {
			// Step 24: ispower handshake on Go[4], started by the name 55.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "55" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[4].GetComponent<Hight_Jinxiangui>().ispower){
						Go[4].GetComponent<Hight_Jinxiangui>().isFinished=true;
					}
					if(Go[4].GetComponent<Hight_Jinxiangui>().ispower){
						index=2;
					}
				}else if(index==2){
					Step=25;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[55];
				}
			}				
		}
		//中压进线柜正面
		else if (Step == 25) {
			// Step 25: isInput handshake on Go[4], started by the name 56. Step 122 later runs the
			// same handshake in reverse on the same name.
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "56" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(!Go[4].GetComponent<Hight_Jinxiangui>().isInput){
						Go[4].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(Go[4].GetComponent<Hight_Jinxiangui>().isInput){
						Go[4].GetComponent<Hight_Jinxiangui>().isVoltage=true;
						// Besides isVoltage, the two Bianyaqi components in Go[20] and Go[21] have
						// isWork set in the same call. Step 124 switches both off again.
						Go[20].GetComponent<Bianyaqi>().isWork=true;
						Go[21].GetComponent<Bianyaqi>().isWork=true;
						index=2;
					}
				}else if(index==2){
					Step=26;
					index=0;
					// From here the key targets come in fours: slots 56 to 59 serve step 26's
					// names D1 to D4.
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+56)];
					}
				}
			}

		}
		//直接点击加载柜上的“D1” 、“D2” 、“D3”、“D4，标示合理，评分报告有不正确步骤，得分减分，未下载
		else if (Step == 26) {
			// Step 26 uses the low-voltage key tool, isLowKey. The count cleared on the first
			// accepted click is 4 instead of 7.
			if(isLowKey){
				if(index==0){
					if(posName=="D1" || posName=="D2" || posName=="D3" || posName=="D4"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// HighKey is reused for the low-voltage key tool. Its last argument is false for
				// every call up to step 55, where Go[7] to Go[12] are driven. It is true from step
				// 58 on, where Go[14] to Go[19] are driven.
				HighKey(NowPos,27,60,false);	
			}
		}
		//点击低压电源柜上第一组的“D5”
		else if (Step == 27) {
			// Step 27: low-voltage hand tool (isLowHand) on the single name D5.
			if(isLowHand){
				if(index==0){
					if(posName=="D5"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// The third argument, 61, is the slot step 28 hides and shows between passes. The
				// fourth, 7, matches Go[7], the component step 28 steps through.
				LowEarth(NowPos[0],28,61,7,false);	
			}
		}
		//低压电源柜的线的界面
		else if (Step == 28) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 28 takes one D6 click for each pass, while Go[7]'s index reads 0, 1 and 2.
				// On the first pass, when the count is 1, the click hides slot 61 and clears
				// posName, so the same click is not seen again on the next call. It then raises
				// isFinish on the component.
				if(posName == "D6" && index==0 && Go[7].GetComponent<LowVoltage_jinxian>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[61].gameObject.SetActive(false);
					}
					// isFinish is raised only while the component still shows index 0 and has not
					// already received the request.
					if(Go[7].GetComponent<LowVoltage_jinxian>().index==0 && !Go[7].GetComponent<LowVoltage_jinxian>().isFinish){
						Go[7].GetComponent<LowVoltage_jinxian>().isFinish=true;
					}
				}else if(index==0 && Go[7].GetComponent<LowVoltage_jinxian>().index==1 && !Go[7].GetComponent<LowVoltage_jinxian>().isFinish){
					// When the component reads index 1 with isFinish false again, the local index
					// follows to 1, the count is re-armed to 1, and slot 61 is shown for the next
					// click. This method sets neither of those component values; it only waits for
					// them.
					index=1;SameIndex=1;
					OperationOne[61].gameObject.SetActive(true);
				}else if(posName == "D6" && index==1 && Go[7].GetComponent<LowVoltage_jinxian>().index==1){
					// Second pass: the same as the first, but gated on index 1 on both the local
					// and the component side.
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[61].gameObject.SetActive(false);
					}
					if(Go[7].GetComponent<LowVoltage_jinxian>().index==1 && !Go[7].GetComponent<LowVoltage_jinxian>().isFinish){
						Go[7].GetComponent<LowVoltage_jinxian>().isFinish=true;
					}
				}else if(index==1 && Go[7].GetComponent<LowVoltage_jinxian>().index==2 && !Go[7].GetComponent<LowVoltage_jinxian>().isFinish){
					// The third pass is armed once the component reaches index 2 and has cleared
					// isFinish.
					index=2;SameIndex=1;
					OperationOne[61].gameObject.SetActive(true);
				}else if(posName == "D6" && index==2 && Go[7].GetComponent<LowVoltage_jinxian>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[61].gameObject.SetActive(false);
					}
					if(Go[7].GetComponent<LowVoltage_jinxian>().index==2 && !Go[7].GetComponent<LowVoltage_jinxian>().isFinish){
						Go[7].GetComponent<LowVoltage_jinxian>().isFinish=true;
					}
				}else if(index==2 && Go[7].GetComponent<LowVoltage_jinxian>().index==3 && !Go[7].GetComponent<LowVoltage_jinxian>().isFinish){
					// Component index 3 means all three requests were handled. The local index 3
					// only records this, and the next call ends the step.
					index=3;SameIndex=1;
					OperationOne[61].gameObject.SetActive(true);
				}else if(index==3 && Go[7].GetComponent<LowVoltage_jinxian>().index==3 && !Go[7].GetComponent<LowVoltage_jinxian>().isFinish){
					// The exit also needs isFinish false at index 3, then hands slot 62 to step
					// 29. Trace, if the component advances after each request: D6 at 0, component
					// to 1, show; D6 at 1, component to 2, show; D6 at 2, component to 3, index 3;
					// next call advances.
					index=0;
					Step=29;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[62];
				}
			}
		}
		//下压室柜正面，给进线开关赋值
		else if (Step == 29) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 29: a bare click on D7 switches Go[7]'s input on at once, without waiting
				// for any reply from the component.
				if(posName == "D7" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						// Materials[0] replaces the target's material only on the first click,
						// while the count is still 1.
						OperationOne[62].gameObject.transform.renderer.material=Materials[0];
					}
					Go[7].GetComponent<LowVoltage_jinxian>().isInput=true;
					index=1;
				}else if(index==1){
					// NowPos[0] is OperationOne[62] here, so on the following call the same
					// material is applied again. This also covers a click that found the count
					// already at 0.
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=30;
					index=0;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					// Slots 63 to 66 become step 30's four targets, for the names D9 to D12.
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+63)];
					}
				}
			}

		}
		//下压室柜正面，给进线开关赋值
		else if (Step == 30) {
			// Step 30: low-voltage key tool, any of the four names D9 to D12.
			if(isLowKey){
				if(index==0){
					if(posName=="D9" || posName=="D10" || posName=="D11" || posName=="D12"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// 67 is the slot that step 31 hides and shows between its passes.
				HighKey(NowPos,31,67,false);
			}

		}
		//下压室柜正面，给计量柜做输入
		else if (Step == 31) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 31 is step 28's three-pass pattern on Go[8], with the name D13 and slot 67.
				// The first pass also sets isSeperate on the component if it is not already set.
				if(posName == "D13" && index==0 && Go[8].GetComponent<LowVoltage_jiliang>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[67].gameObject.SetActive(false);
					}
					if(!Go[8].GetComponent<LowVoltage_jiliang>().isSeperate){
						Go[8].GetComponent<LowVoltage_jiliang>().isSeperate=true;
					}
					if(Go[8].GetComponent<LowVoltage_jiliang>().index==0 && !Go[8].GetComponent<LowVoltage_jiliang>().isFinish){
						Go[8].GetComponent<LowVoltage_jiliang>().isFinish=true;
					}
				}else if(index==0 && Go[8].GetComponent<LowVoltage_jiliang>().index==1 && !Go[8].GetComponent<LowVoltage_jiliang>().isFinish){
					index=1;SameIndex=1;
					OperationOne[67].gameObject.SetActive(true);
				}else if(posName == "D13" && index==1 && Go[8].GetComponent<LowVoltage_jiliang>().index==1){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[67].gameObject.SetActive(false);
					}
					if(Go[8].GetComponent<LowVoltage_jiliang>().index==1 && !Go[8].GetComponent<LowVoltage_jiliang>().isFinish){
						Go[8].GetComponent<LowVoltage_jiliang>().isFinish=true;
					}
				}else if(index==1 && Go[8].GetComponent<LowVoltage_jiliang>().index==2 && !Go[8].GetComponent<LowVoltage_jiliang>().isFinish){
					index=2;SameIndex=1;
					OperationOne[67].gameObject.SetActive(true);
				}else if(posName == "D13" && index==2 && Go[8].GetComponent<LowVoltage_jiliang>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[67].gameObject.SetActive(false);
					}
					if(Go[8].GetComponent<LowVoltage_jiliang>().index==2 && !Go[8].GetComponent<LowVoltage_jiliang>().isFinish){
						Go[8].GetComponent<LowVoltage_jiliang>().isFinish=true;
					}
				}else if(index==2 && Go[8].GetComponent<LowVoltage_jiliang>().index==3 && !Go[8].GetComponent<LowVoltage_jiliang>().isFinish){
					index=3;SameIndex=1;
					OperationOne[67].gameObject.SetActive(true);
				}else if(index==3 && Go[8].GetComponent<LowVoltage_jiliang>().index==3 && !Go[8].GetComponent<LowVoltage_jiliang>().isFinish){
					// After the third pass, slots 68 to 71 go to step 32 as its four targets.
					index=0;
					Step=32;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+68)];
					}
				}
			}

		}
		//下压室柜正面，给计量柜做输入
		else if (Step == 32) {
			// Step 32: low-voltage key tool, any of the four names D14 to D17.
			if(isLowKey){
				if(index==0){
					if(posName=="D14" || posName=="D15" || posName=="D16" || posName=="D17"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// 72 pairs with the name D18 that step 33 asks for. Step 116 reuses slot 72 for
				// the same name in step 117.
				HighKey(NowPos,33,72,false);
			}

		}
		//下压室柜正面，初线柜输入
		else if (Step == 33) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 33: bare click on D18, then the isSeperate handshake on Go[9].
				if(posName == "D18" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						
					}
					index=1;
				}else if(index==1){
					// This is an if/else pair: isFinished is raised while isSeperate is false, and
					// only a call that sees isSeperate true moves index to 2.
					if(!Go[9].GetComponent<LowVoltage_chuxian>().isSeperate){
						Go[9].GetComponent<LowVoltage_chuxian>().isFinished=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=34;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[73];
				}
			}

		}
		//下压室柜正面，初线柜
		else if (Step == 34) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 34: three-pass D19 pattern on Go[9] with slot 73, built the same way as
				// step 28.
				if(posName == "D19" && index==0 && Go[9].GetComponent<LowVoltage_chuxian>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[73].gameObject.SetActive(false);
					}
					if(Go[9].GetComponent<LowVoltage_chuxian>().index==0 && !Go[9].GetComponent<LowVoltage_chuxian>().isFinish){
						Go[9].GetComponent<LowVoltage_chuxian>().isFinish=true;
					}
				}else if(index==0 && Go[9].GetComponent<LowVoltage_chuxian>().index==1 && !Go[9].GetComponent<LowVoltage_chuxian>().isFinish){
					index=1;SameIndex=1;
					OperationOne[73].gameObject.SetActive(true);
				}else if(posName == "D19" && index==1 && Go[9].GetComponent<LowVoltage_chuxian>().index==1){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[73].gameObject.SetActive(false);
					}
					if(Go[9].GetComponent<LowVoltage_chuxian>().index==1 && !Go[9].GetComponent<LowVoltage_chuxian>().isFinish){
						Go[9].GetComponent<LowVoltage_chuxian>().isFinish=true;
					}
				}else if(index==1 && Go[9].GetComponent<LowVoltage_chuxian>().index==2 && !Go[9].GetComponent<LowVoltage_chuxian>().isFinish){
					index=2;SameIndex=1;
					OperationOne[73].gameObject.SetActive(true);
				}else if(posName == "D19" && index==2 && Go[9].GetComponent<LowVoltage_chuxian>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[73].gameObject.SetActive(false);
					}
					if(Go[9].GetComponent<LowVoltage_chuxian>().index==2 && !Go[9].GetComponent<LowVoltage_chuxian>().isFinish){
						Go[9].GetComponent<LowVoltage_chuxian>().isFinish=true;
					}
				}else if(index==2 && Go[9].GetComponent<LowVoltage_chuxian>().index==3 && !Go[9].GetComponent<LowVoltage_chuxian>().isFinish){
					index=3;SameIndex=1;
					OperationOne[73].gameObject.SetActive(true);
				}else if(index==3 && Go[9].GetComponent<LowVoltage_chuxian>().index==3 && !Go[9].GetComponent<LowVoltage_chuxian>().isFinish){
					// Exit to step 35, with slot 74 as the target of the D20 click.
					index=0;
					Step=35;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[74];
				}
			}

		}
		//下压室柜正面，初线柜遥控
		else if (Step == 35) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 35 sets Go[9]'s isInput directly on the D20 click, as step 29 does for
				// Go[7]. Step 116 clears it.
				if(posName == "D20" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[74].gameObject.transform.renderer.material=Materials[0];
					}
					Go[9].GetComponent<LowVoltage_chuxian>().isInput=true;
					index=1;
				}else if(index==1){
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=36;
					index=0;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					// Slots 75 to 78 feed step 36's four names, D22 to D25.
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+75)];
					}
				}
			}

		}
		//下压室柜正面，出线柜电源出线
		else if (Step == 36) {
			// Step 36: low-voltage key tool, any of the four names D22 to D25.
			if(isLowKey){
				if(index==0){
					if(posName=="D22" || posName=="D23" || posName=="D24" || posName=="D25"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,37,79,false);
			}
		}
		//点击低压电源柜上第二组的“D26”
		else if (Step == 37) {
			// Step 37 uses the second low-voltage hand tool, isLowHands, on the name D26.
			if(isLowHands){
				if(index==0){
					if(posName=="D26"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// 80 is the slot step 107 later hands to step 108 for the same D27 click that step
				// 38 asks for. 10 matches Go[10]. 1 matches the first outgoing switch, isOutOne,
				// handled in steps 38 and 39. Steps 40, 43, 46, 48 and 50 pass 2 to 6 in the same
				// position.
				LowHand(NowPos[0],38,80,10,1,false);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值1
		else if (Step == 38) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 38: bare click on D27, then wait on Go[10] for isOutOne.
				if(posName == "D27" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					// isFinish is raised while isOutOne is false. index moves to 2 only when
					// isOutOne is true and isFinish has been cleared again, which this method does
					// not do itself.
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutOne){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinish=true;
					}
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinish){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=39;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					// Slot 81 is the target of step 39's D28 click.
					NowPos[0]=OperationOne[81];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值1
		else if (Step == 39) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 39: the D28 click closes outgoing switch one on Go[10].
				if(posName == "D28" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[81].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				// This is not an else, so isCloseOne is set on the click call itself. The next
				// call sees it true and moves index to 2, and the call after that enters step 40.
				// Step 107 sets it back to false.
				if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseOne){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseOne=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=40;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[82];
				}
			}

		}
		//点击低压电源柜上第三组的第1个下来的开关
		else if (Step == 40) {
			// Step 40: outgoing switch two begins with the isLowHands tool on D30.
			if(isLowHands){
				if(index==0){
					if(posName=="D30"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],41,83,10,2,false);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值2
		else if (Step == 41) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Steps 41 and 42 repeat steps 38 and 39 for switch two: first isOutTwo with
				// isFinishB as the request flag, then isCloseTwo on D32.
				if(posName == "D31" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutTwo){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishB=true;
					}
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishB){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=42;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[84];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值2
		else if (Step == 42) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 42: the D32 click sets isCloseTwo in the same call. Step 109 clears it.
				if(posName == "D32" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[84].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseTwo){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseTwo=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=43;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[85];
				}
			}

		}
		//点击低压电源柜上第三组的第1个下来的开关
		else if (Step == 43) {
			// Step 43: outgoing switch three, tool click on D34.
			if(isLowHands){
				if(index==0){
					if(posName=="D34"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],44,86,10,3,false);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值3
		else if (Step == 44) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 44: isOutThree handshake, with isFinishC as the request flag.
				if(posName == "D35" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutThree){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishC=true;
					}
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishC){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=45;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[87];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值3
		else if (Step == 45) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 45: D36 sets isCloseThree. Slot 88 then goes to step 46.
				if(posName == "D36" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[87].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseThree){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseThree=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=46;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[88];
				}
			}

		}
		//点击低压电源柜上第三组的第1个下来的开关
		else if (Step == 46) {
			// Step 46: outgoing switch four, tool click on D38.
			if(isLowHands){
				if(index==0){
					if(posName=="D38"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],47,89,10,4,false);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值4
		else if (Step == 47) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 47: isOutFour with isFinishD. Switches four to six have no close step; each
				// goes straight on to the next tool step.
				if(posName == "D39" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFour){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishD=true;
					}
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishD){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=48;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[90];
				}
			}
		}
		//点击低压电源柜上第三组的第1个下来的开关
		else if (Step == 48) {
			// Step 48: outgoing switch five, tool click on D40.
			if(isLowHands){
				if(index==0){
					if(posName=="D40"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],49,91,10,5,false);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值5
		else if (Step == 49) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 49: isOutFive handshake, with isFinishE as the request flag.
				if(posName == "D41" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFive){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishE=true;
					}
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishE){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=50;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[92];
				}
			}
		}
		//点击低压电源柜上第三组的第1个下来的开关
		else if (Step == 50) {
			if(isLowHands){
				// Step 50: outgoing switch six, tool click on D42.
				if(posName=="D42" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				LowHand(NowPos[0],51,93,10,6,false);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值8
		else if (Step == 51) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 51: isOutSix handshake, with isFinishF as the request flag.
				if(posName == "D43" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutSix){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishF=true;
					}
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishF){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=52;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					// Slots 94 to 97 serve step 52's four names, D44 to D47.
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+94)];
					}
				}
			}
		}
		//下压室柜正面，给低压备用电源柜赋值1
		else if (Step == 52) {
			// Step 52: low-voltage key tool, any of the four names D44 to D47.
			if(isLowKey){
				if(index==0){
					if(posName=="D44" || posName=="D45" || posName=="D46" || posName=="D47"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// 98 is the slot that step 53 hides and shows between its passes.
				HighKey(NowPos,53,98,false);
			}

		}
		//下压室柜正面，给备用电源柜赋值
		else if (Step == 53) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 53: three-pass D48 pattern on Go[11] with slot 98, as in step 28.
				if(posName == "D48" && index==0 && Go[11].GetComponent<LowVoltage_fuzai>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[98].gameObject.SetActive(false);
					}
					if(Go[11].GetComponent<LowVoltage_fuzai>().index==0 && !Go[11].GetComponent<LowVoltage_fuzai>().isFinish){
						Go[11].GetComponent<LowVoltage_fuzai>().isFinish=true;
					}
				}else if(index==0 && Go[11].GetComponent<LowVoltage_fuzai>().index==1 && !Go[11].GetComponent<LowVoltage_fuzai>().isFinish){
					index=1;SameIndex=1;
					OperationOne[98].gameObject.SetActive(true);
				}else if(posName == "D48" && index==1 && Go[11].GetComponent<LowVoltage_fuzai>().index==1){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[98].gameObject.SetActive(false);
					}
					if(Go[11].GetComponent<LowVoltage_fuzai>().index==1 && !Go[11].GetComponent<LowVoltage_fuzai>().isFinish){
						Go[11].GetComponent<LowVoltage_fuzai>().isFinish=true;
					}
				}else if(index==1 && Go[11].GetComponent<LowVoltage_fuzai>().index==2 && !Go[11].GetComponent<LowVoltage_fuzai>().isFinish){
					index=2;SameIndex=1;
					OperationOne[98].gameObject.SetActive(true);
				}else if(posName == "D48" && index==2 && Go[11].GetComponent<LowVoltage_fuzai>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[98].gameObject.SetActive(false);
					}
					if(Go[11].GetComponent<LowVoltage_fuzai>().index==2 && !Go[11].GetComponent<LowVoltage_fuzai>().isFinish){
						Go[11].GetComponent<LowVoltage_fuzai>().isFinish=true;
					}
				}else if(index==2 && Go[11].GetComponent<LowVoltage_fuzai>().index==3 && !Go[11].GetComponent<LowVoltage_fuzai>().isFinish){
					index=3;SameIndex=1;
					OperationOne[98].gameObject.SetActive(true);
				}else if(index==3 && Go[11].GetComponent<LowVoltage_fuzai>().index==3 && !Go[11].GetComponent<LowVoltage_fuzai>().isFinish){
					index=0;
					Step=54;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					// Slot 99 is the first of the ten buttons walked through in step 54.
					NowPos[0]=OperationOne[99];
				}
			}
		}
		//下压室柜右侧面，三个指示灯对应的两个按钮
		else if (Step == 54) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 54 walks ten buttons, D49 to D58, in order (slots 99 to 108), each
				// switching one isSwitchTwo entry on Go[11]. An even index waits for the next
				// name. The odd index after it sets the entry, then on a later call sees it true,
				// clears posName, re-arms the count and moves NowPos[0] to the next slot. Example:
				// D51 at index 4 changes slot 101's material, index 5 sets isSwitchTwo[2], then
				// index 6 points at slot 102.
				if(posName == "D49" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[99].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}else if(index==1){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]=true;
					}else{
						// posName is cleared so the D49 click is not carried into the next name
						// test. The array from step 53 has one element, so only NowPos[0] is
						// replaced.
						posName=null;
						index=2;SameIndex=1;
						NowPos[0]=OperationOne[100];

					}
				}else if(posName == "D50" && index==2){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[100].gameObject.transform.renderer.material=Materials[0];
					}
					index=3;
				}else if(index==3){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]=true;
					}else{
						posName=null;
						index=4;SameIndex=1;
						NowPos[0]=OperationOne[101];
						
					}
				}else if(posName == "D51" && index==4){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[101].gameObject.transform.renderer.material=Materials[0];
					}
					index=5;
				}else if(index==5){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]=true;
					}else{
						posName=null;
						index=6;SameIndex=1;
						NowPos[0]=OperationOne[102];
						
					}
				}else if(posName == "D52" && index==6){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[102].gameObject.transform.renderer.material=Materials[0];
					}
					index=7;
				}else if(index==7){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]=true;
					}else{
						posName=null;
						index=8;SameIndex=1;
						NowPos[0]=OperationOne[103];
						
					}
				}else if(posName == "D53" && index==8){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[103].gameObject.transform.renderer.material=Materials[0];
					}
					index=9;
				}else if(index==9){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]=true;
					}else{
						posName=null;
						index=10;SameIndex=1;
						NowPos[0]=OperationOne[104];
						
					}
				}else if(posName == "D54" && index==10){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[104].gameObject.transform.renderer.material=Materials[0];
					}
					index=11;
				}else if(index==11){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]=true;
					}else{
						posName=null;
						index=12;SameIndex=1;
						NowPos[0]=OperationOne[105];
						
					}
				}else if(posName == "D55" && index==12){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[105].gameObject.transform.renderer.material=Materials[0];
					}
					index=13;
				}else if(index==13){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]=true;
					}else{
						posName=null;
						index=14;SameIndex=1;
						NowPos[0]=OperationOne[106];
						
					}
				}else if(posName == "D56" && index==14){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[106].gameObject.transform.renderer.material=Materials[0];
					}
					index=15;
				}else if(index==15){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]){
						
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]=true;
					}else{
						posName=null;
						index=16;SameIndex=1;
						NowPos[0]=OperationOne[107];
						
					}
				}else if(posName == "D57" && index==16){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[107].gameObject.transform.renderer.material=Materials[0];
					}
					index=17;
				}else if(index==17){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]=true;
					}else{
						posName=null;
						index=18;SameIndex=1;
						NowPos[0]=OperationOne[108];
						
					}
				}else if(posName == "D58" && index==18){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[108].gameObject.transform.renderer.material=Materials[0];
					}
					index=19;
				}else if(index==19){
					if(!Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]=true;
					}else{
						// The tenth entry ends without arming another target. Index 20 leads to
						// step 55 on the next call.
						posName=null;
						index=20;
						
					}
				}else if(index==20){
					Step=55;
					index=0;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					// Slots 109 to 112 serve step 55's four names, D59 to D62.
					for(int i=0;i<SameIndex;i++){
						NowPos[i]=OperationOne[(i+109)];
					}
				}
			}
		}
		//下压室柜点击“D59”、“D60”、“D61”、“D62”，直接复制
		else if (Step == 55) {
			// Step 55: low-voltage key tool, any of the four names D59 to D62.
			if(isLowKey){
				if(index==0){
					if(posName=="D59" || posName=="D60" || posName=="D61" || posName=="D62"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// 113 is the slot step 118 later hands to step 119 for the D63 click, the same
				// name step 56 asks for.
				HighKey(NowPos,56,113,false);	
			}
		}
		//点击低压电源柜上第四组的 “D63”
		else if (Step == 56) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 56: bare click on D63, then wait on Go[12]'s isSeperate while raising
				// isFinished, as step 33 does for Go[9].
				if(posName == "D63" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(!Go[12].GetComponent<LowVoltage_dianrong>().isSeperate){
						Go[12].GetComponent<LowVoltage_dianrong>().isFinished=true;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=57;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[114];
				}
			}
		}
		//点击低压电源柜上的第四组电容器柜的 “自动/手动”开关
		else if (Step == 57) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 57: bare click on D64, then isFinish is raised while isAuto is false. The
				// exit tests isAll rather than isAuto, so the step waits for that flag.
				if(posName == "D64" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(!Go[12].GetComponent<LowVoltage_dianrong>().isAuto){
						Go[12].GetComponent<LowVoltage_dianrong>().isFinish=true;
					}
					if(Go[12].GetComponent<LowVoltage_dianrong>().isAll){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=58;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						// Slots 169 to 172 serve step 58's four names, D124 to D127.
						NowPos[i]=OperationOne[(i+169)];
					}
				}
			}
		}
		//直接点击直流电源柜上的四组指示灯
		else if (Step == 58) {
			if(isLowKey){
				if(index==0){
					// Step 58: low-voltage key tool, any of the four names D124 to D127. From here
					// on, HighKey gets true as its last argument.
					if(posName=="D124" || posName=="D125" || posName=="D126" || posName=="D127"){	
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}}
				HighKey(NowPos,59,173,true);	
			}
		}
		else if (Step == 59) {
			// Step 59: low-voltage hand tool on D128. Step 105 asks for the same name again.
			if(isLowHand){
				if(index==0){
					if(posName=="D128"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// Slot 174 is hidden and shown by step 60, and 18 matches Go[18]. The last
				// argument is true, where step 27 passed false.
				LowEarth(NowPos[0],60,174,18,true);	
			}
		}
		//直流电源柜正面进线开关设置
		else if (Step == 60) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 60: three-pass D129 pattern on Go[18] with slot 174, as in step 28.
				if(posName == "D129" && index==0 && Go[18].GetComponent<LowVoltage_Jinxiangui>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[174].gameObject.SetActive(false);
					}
					if(Go[18].GetComponent<LowVoltage_Jinxiangui>().index==0 && !Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish){
						Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish=true;
					}
				}else if(index==0 && Go[18].GetComponent<LowVoltage_Jinxiangui>().index==1 && !Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish){
					index=1;SameIndex=1;
					OperationOne[174].gameObject.SetActive(true);
				}else if(posName == "D129" && index==1 && Go[18].GetComponent<LowVoltage_Jinxiangui>().index==1){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[174].gameObject.SetActive(false);
					}
					if(Go[18].GetComponent<LowVoltage_Jinxiangui>().index==1 && !Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish){
						Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish=true;
					}
				}else if(index==1 && Go[18].GetComponent<LowVoltage_Jinxiangui>().index==2 && !Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish){
					index=2;SameIndex=1;
					OperationOne[174].gameObject.SetActive(true);
				}else if(posName == "D129" && index==2 && Go[18].GetComponent<LowVoltage_Jinxiangui>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[174].gameObject.SetActive(false);
					}
					if(Go[18].GetComponent<LowVoltage_Jinxiangui>().index==2 && !Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish){
						Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish=true;
					}
				}else if(index==2 && Go[18].GetComponent<LowVoltage_Jinxiangui>().index==3 && !Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish){
					index=3;SameIndex=1;
					OperationOne[174].gameObject.SetActive(true);
				}else if(index==3 && Go[18].GetComponent<LowVoltage_Jinxiangui>().index==3 && !Go[18].GetComponent<LowVoltage_Jinxiangui>().isFinish){
					index=0;
					Step=61;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					// Slot 175 is the target of step 61's D130 click.
					NowPos[0]=OperationOne[175];
				}
			}

		}
		//直流电源柜正面，给进线开关赋值
		else if (Step == 61) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 61: D130 switches Go[18]'s input on. Step 104 clears it with D131.
				if(posName == "D130" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[175].gameObject.transform.renderer.material=Materials[0];
					}
					Go[18].GetComponent<LowVoltage_Jinxiangui>().isInput=true;
					index=1;
				}else if(index==1){
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=62;
					index=0;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						// Slots 176 to 179 serve step 62's four names, D132 to D135.
						NowPos[i]=OperationOne[(i+176)];
					}
				}
			}
		}
		//直流电源柜正面，给进线开关赋值
		else if (Step == 62) {
			// Step 62: low-voltage key tool, any of the four names D132 to D135.
			if(isLowKey){
				if(index==0){
					if(posName=="D132" || posName=="D133" || posName=="D134" || posName=="D135"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,63,180,true);	
			}
		}
		//下压室柜正面，给计量柜做输入
		else if (Step == 63) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 63: step 31's pattern on Go[19] with D136 and slot 180, including the
				// one-time isSeperate.
				if(posName == "D136" && index==0 && Go[19].GetComponent<LowVoltage_jilianggui>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[180].gameObject.SetActive(false);
					}
					if(!Go[19].GetComponent<LowVoltage_jilianggui>().isSeperate){
						Go[19].GetComponent<LowVoltage_jilianggui>().isSeperate=true;
					}
					if(Go[19].GetComponent<LowVoltage_jilianggui>().index==0 && !Go[19].GetComponent<LowVoltage_jilianggui>().isFinish){
						Go[19].GetComponent<LowVoltage_jilianggui>().isFinish=true;
					}
				}else if(index==0 && Go[19].GetComponent<LowVoltage_jilianggui>().index==1 && !Go[19].GetComponent<LowVoltage_jilianggui>().isFinish){
					index=1;SameIndex=1;
					OperationOne[180].gameObject.SetActive(true);
				}else if(posName == "D136" && index==1 && Go[19].GetComponent<LowVoltage_jilianggui>().index==1){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[180].gameObject.SetActive(false);
					}
					if(Go[19].GetComponent<LowVoltage_jilianggui>().index==1 && !Go[19].GetComponent<LowVoltage_jilianggui>().isFinish){
						Go[19].GetComponent<LowVoltage_jilianggui>().isFinish=true;
					}
				}else if(index==1 && Go[19].GetComponent<LowVoltage_jilianggui>().index==2 && !Go[19].GetComponent<LowVoltage_jilianggui>().isFinish){
					index=2;SameIndex=1;
					OperationOne[180].gameObject.SetActive(true);
				}else if(posName == "D136" && index==2 && Go[19].GetComponent<LowVoltage_jilianggui>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[180].gameObject.SetActive(false);
					}
					if(Go[19].GetComponent<LowVoltage_jilianggui>().index==2 && !Go[19].GetComponent<LowVoltage_jilianggui>().isFinish){
						Go[19].GetComponent<LowVoltage_jilianggui>().isFinish=true;
					}
				}else if(index==2 && Go[19].GetComponent<LowVoltage_jilianggui>().index==3 && !Go[19].GetComponent<LowVoltage_jilianggui>().isFinish){
					index=3;SameIndex=1;
					OperationOne[180].gameObject.SetActive(true);
				}else if(index==3 && Go[19].GetComponent<LowVoltage_jilianggui>().index==3 && !Go[19].GetComponent<LowVoltage_jilianggui>().isFinish){
					index=0;
					Step=64;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						// Slots 122 to 125 become step 64's targets for D73 to D76. These are
						// lower numbers than the slots used in steps 58 to 63.
						NowPos[i]=OperationOne[(i+122)];
					}
				}
			}

		}
		//直流电源柜正面，给计量柜做输入
		else if (Step == 64) {
			// Step 64: low-voltage key tool, any of the four names D73 to D76.
			if(isLowKey){
				if(index==0){
					if(posName=="D73" || posName=="D74" || posName=="D75" || posName=="D76"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				// 126 is the slot step 100 later hands to step 101 for D77, the name step 65 asks
				// for.
				HighKey(NowPos,65,126,true);
			}
		}
		//下压室柜正面，初线柜输入
		else if (Step == 65) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 65: bare click on D77, then the Go[14] isSeperate handshake. Step 101
				// reverses it.
				if(posName == "D77" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(!Go[14].GetComponent<LowVoltage_chuxian>().isSeperate){
						Go[14].GetComponent<LowVoltage_chuxian>().isFinished=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=66;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[127];
				}
			}

		}
		//下压室柜正面，初线柜
		else if (Step == 66) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 66: three-pass D78 pattern on Go[14] with slot 127.
				if(posName == "D78" && index==0 && Go[14].GetComponent<LowVoltage_chuxian>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[127].gameObject.SetActive(false);
					}
					if(Go[14].GetComponent<LowVoltage_chuxian>().index==0 && !Go[14].GetComponent<LowVoltage_chuxian>().isFinish){
						Go[14].GetComponent<LowVoltage_chuxian>().isFinish=true;
					}
				}else if(index==0 && Go[14].GetComponent<LowVoltage_chuxian>().index==1 && !Go[14].GetComponent<LowVoltage_chuxian>().isFinish){
					index=1;SameIndex=1;
					OperationOne[127].gameObject.SetActive(true);
				}else if(posName == "D78" && index==1 && Go[14].GetComponent<LowVoltage_chuxian>().index==1){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[127].gameObject.SetActive(false);
					}
					if(Go[14].GetComponent<LowVoltage_chuxian>().index==1 && !Go[14].GetComponent<LowVoltage_chuxian>().isFinish){
						Go[14].GetComponent<LowVoltage_chuxian>().isFinish=true;
					}
				}else if(index==1 && Go[14].GetComponent<LowVoltage_chuxian>().index==2 && !Go[14].GetComponent<LowVoltage_chuxian>().isFinish){
					index=2;SameIndex=1;
					OperationOne[127].gameObject.SetActive(true);
				}else if(posName == "D78" && index==2 && Go[14].GetComponent<LowVoltage_chuxian>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[127].gameObject.SetActive(false);
					}
					if(Go[14].GetComponent<LowVoltage_chuxian>().index==2 && !Go[14].GetComponent<LowVoltage_chuxian>().isFinish){
						Go[14].GetComponent<LowVoltage_chuxian>().isFinish=true;
					}
				}else if(index==2 && Go[14].GetComponent<LowVoltage_chuxian>().index==3 && !Go[14].GetComponent<LowVoltage_chuxian>().isFinish){
					index=3;SameIndex=1;
					OperationOne[127].gameObject.SetActive(true);
				}else if(index==3 && Go[14].GetComponent<LowVoltage_chuxian>().index==3 && !Go[14].GetComponent<LowVoltage_chuxian>().isFinish){
					index=0;
					Step=67;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[128];
				}
			}

		}
		//直流电源柜正面，初线柜遥控
		else if (Step == 67) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 67: D79 switches Go[14]'s input on. Step 100 clears it with D80.
				if(posName == "D79" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[128].gameObject.transform.renderer.material=Materials[0];
					}
					Go[14].GetComponent<LowVoltage_chuxian>().isInput=true;
					index=1;
				}else if(index==1){
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=68;
					index=0;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						// Slots 129 to 132 serve step 68's four names, D81 to D84.
						NowPos[i]=OperationOne[(i+129)];
					}
				}
			}
		}
		//下压室柜正面，出线柜电源出线
		else if (Step == 68) {
			// Step 68: low-voltage key tool, any of the four names D81 to D84.
			if(isLowKey){
				if(index==0){
					if(posName=="D81" || posName=="D82" || posName=="D83" || posName=="D84"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,69,133,true);
			}
		}
		//点击直流电源柜正面第二组的第1个开关
		else if (Step == 69) {
			// Steps 69 to 83 repeat steps 37 to 51 on Go[15]: a tool click, an isOut handshake,
			// and, for switches one to three, a close step.
			if(isLowHands){
				if(index==0){
					if(posName=="D85"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// Cabinet argument 15 matches Go[15]. 134 is the slot step 91 later gives to step
				// 92 for D86.
				LowHand(NowPos[0],70,134,15,1,true);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值1
		else if (Step == 70) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 70: isOutOne handshake on Go[15], with isFinish as the request flag.
				if(posName == "D86" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutOne){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinish=true;
					}
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinish){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=71;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[135];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值1
		else if (Step == 71) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 71: D87 sets isCloseOne on Go[15]. Step 91 clears it.
				if(posName == "D87" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[135].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseOne){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseOne=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=72;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[136];
				}
			}

		}
		//点击直流电源柜正面第三组的第1个开关
		else if (Step == 72) {
			if(isLowHands){
				if(index==0){
					// Step 72: outgoing switch two on Go[15], tool click on D89.
					if(posName=="D89"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],73,137,15,2,true);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值2
		else if (Step == 73) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 73: isOutTwo handshake, with isFinishB as the request flag.
				if(posName == "D90" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutTwo){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishB=true;
					}
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishB){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=74;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[138];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值2
		else if (Step == 74) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 74: D91 sets isCloseTwo. Step 93 clears it.
				if(posName == "D91" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[138].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseTwo){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseTwo=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=75;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[139];
				}
			}

		}
		//点击直流电源柜正面第三组的第1个开关
		else if (Step == 75) {
			if(isLowHands){
				if(index==0){
					// Step 75: outgoing switch three, tool click on D93.
					if(posName=="D93"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],76,140,15,3,true);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值3
		else if (Step == 76) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 76: isOutThree handshake, with isFinishC as the request flag.
				if(posName == "D94" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutThree){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishC=true;
					}
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishC){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=77;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[141];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值3
		else if (Step == 77) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 77: D95 sets isCloseThree. Step 95 clears it.
				if(posName == "D95" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[141].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseThree){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseThree=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=78;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[142];
				}
			}

		}
		//点击直流电源柜正面第三组的第1个开关
		else if (Step == 78) {
			if(isLowHands){
				if(index==0){
					// Step 78: outgoing switch four, tool click on D97.
					if(posName=="D97"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],79,143,15,4,true);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值4
		else if (Step == 79) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 79: isOutFour with isFinishD. No close step follows.
				if(posName == "D98" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFour){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishD=true;
					}
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishD){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=80;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[144];
				}
			}
		}
		//点击直流电源柜正面第三组的第1个开关
		else if (Step == 80) {
			if(isLowHands){
				if(index==0){
					// Step 80: outgoing switch five, tool click on D99.
					if(posName=="D99"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],81,145,15,5,true);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值5
		else if (Step == 81) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 81: isOutFive handshake, with isFinishE as the request flag.
				if(posName == "D100" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFive){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishE=true;
					}
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishE){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=82;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[146];
				}
			}
		}
		//点击直流电源柜正面第三组的第1个开关
		else if (Step == 82) {
			if(isLowHands){
				if(index==0){
					// Step 82: outgoing switch six, tool click on D101.
					if(posName=="D101"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				LowHand(NowPos[0],83,147,15,6,true);	
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值8
		else if (Step == 83) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 83: isOutSix handshake, with isFinishF as the request flag.
				if(posName == "D102" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				else if(index==1){
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutSix){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishF=true;
					}
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishF){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=84;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						// Slots 148 to 151 serve step 84's four names, D103 to D106.
						NowPos[i]=OperationOne[(i+148)];
					}
				}
			}
		}
		//直流室柜正面，给低压备用电源柜赋值1
		else if (Step == 84) {
			// Step 84: low-voltage key tool, any of the four names D103 to D106.
			if(isLowKey){
				if(index==0){
					if(posName=="D103" || posName=="D104" || posName=="D105" || posName=="D106"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,85,152,true);
			}

		}
		//直流电源柜正面，给备用电源柜赋值
		else if (Step == 85) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 85: three-pass D107 pattern on Go[16] with slot 152.
				if(posName == "D107" && index==0 && Go[16].GetComponent<LowVoltage_fuzai>().index==0){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[152].gameObject.SetActive(false);
					}
					if(Go[16].GetComponent<LowVoltage_fuzai>().index==0 && !Go[16].GetComponent<LowVoltage_fuzai>().isFinish){
						Go[16].GetComponent<LowVoltage_fuzai>().isFinish=true;
					}
				}else if(index==0 && Go[16].GetComponent<LowVoltage_fuzai>().index==1 && !Go[16].GetComponent<LowVoltage_fuzai>().isFinish){
					index=1;SameIndex=1;
					OperationOne[152].gameObject.SetActive(true);
				}else if(posName == "D107" && index==1 && Go[16].GetComponent<LowVoltage_fuzai>().index==1){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[152].gameObject.SetActive(false);
					}
					if(Go[16].GetComponent<LowVoltage_fuzai>().index==1 && !Go[16].GetComponent<LowVoltage_fuzai>().isFinish){
						Go[16].GetComponent<LowVoltage_fuzai>().isFinish=true;
					}
				}else if(index==1 && Go[16].GetComponent<LowVoltage_fuzai>().index==2 && !Go[16].GetComponent<LowVoltage_fuzai>().isFinish){
					index=2;SameIndex=1;
					OperationOne[152].gameObject.SetActive(true);
				}else if(posName == "D107" && index==2 && Go[16].GetComponent<LowVoltage_fuzai>().index==2){
					if(SameIndex==1){
						SameIndex=0;
						posName=null;
						OperationOne[152].gameObject.SetActive(false);
					}
					if(Go[16].GetComponent<LowVoltage_fuzai>().index==2 && !Go[16].GetComponent<LowVoltage_fuzai>().isFinish){
						Go[16].GetComponent<LowVoltage_fuzai>().isFinish=true;
					}
				}else if(index==2 && Go[16].GetComponent<LowVoltage_fuzai>().index==3 && !Go[16].GetComponent<LowVoltage_fuzai>().isFinish){
					index=3;SameIndex=1;
					OperationOne[152].gameObject.SetActive(true);
				}else if(index==3 && Go[16].GetComponent<LowVoltage_fuzai>().index==3 && !Go[16].GetComponent<LowVoltage_fuzai>().isFinish){
					index=0;
					Step=86;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[153];
				}
			}
		}
		//直流电源柜右侧面，三个指示灯对应的两个按钮
		else if (Step == 86) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 86: step 54's ten-button walk on Go[16], with names D108 to D117 and slots
				// 153 to 162.
				if(posName == "D108" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[153].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}else if(index==1){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]=true;
					}else{
						posName=null;
						index=2;SameIndex=1;
						NowPos[0]=OperationOne[154];
						
					}
				}else if(posName == "D109" && index==2){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[154].gameObject.transform.renderer.material=Materials[0];
					}
					index=3;
				}else if(index==3){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]=true;
					}else{
						
						posName=null;
						index=4;SameIndex=1;
						NowPos[0]=OperationOne[155];
						
					}
				}else if(posName == "D110" && index==4){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[155].gameObject.transform.renderer.material=Materials[0];
					}
					index=5;
				}else if(index==5){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]=true;
					}else{
						
						posName=null;
						index=6;SameIndex=1;
						NowPos[0]=OperationOne[156];
						
					}
				}else if(posName == "D111" && index==6){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[156].gameObject.transform.renderer.material=Materials[0];
					}
					index=7;
				}else if(index==7){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]=true;
					}else{
						
						posName=null;
						index=8;SameIndex=1;
						NowPos[0]=OperationOne[157];
						
					}
				}else if(posName == "D112" && index==8){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[157].gameObject.transform.renderer.material=Materials[0];
					}
					index=9;
				}else if(index==9){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]=true;
					}else{
						posName=null;
						index=10;SameIndex=1;
						NowPos[0]=OperationOne[158];
						
					}
				}else if(posName == "D113" && index==10){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[158].gameObject.transform.renderer.material=Materials[0];
					}
					index=11;
				}else if(index==11){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]=true;
					}else{
						posName=null;
						index=12;SameIndex=1;
						NowPos[0]=OperationOne[159];
						
					}
				}else if(posName == "D114" && index==12){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[159].gameObject.transform.renderer.material=Materials[0];
					}
					index=13;
				}else if(index==13){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]=true;
					}else{
						posName=null;
						index=14;SameIndex=1;
						NowPos[0]=OperationOne[160];
						
					}
				}else if(posName == "D115" && index==14){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[160].gameObject.transform.renderer.material=Materials[0];
					}
					index=15;
				}else if(index==15){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]){
						
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]=true;
					}else{
						posName=null;
						index=16;SameIndex=1;
						NowPos[0]=OperationOne[161];
						
					}
				}else if(posName == "D116" && index==16){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[161].gameObject.transform.renderer.material=Materials[0];
					}
					index=17;
				}else if(index==17){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]=true;
					}else{
						posName=null;
						index=18;SameIndex=1;
						NowPos[0]=OperationOne[162];
						
					}
				}else if(posName == "D117" && index==18){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[162].gameObject.transform.renderer.material=Materials[0];
					}
					index=19;
				}else if(index==19){
					if(!Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]=true;
					}else{
						posName=null;
						index=20;
						
					}
				}else if(index==20){
					Step=87;
					index=0;
					SameIndex=4;
					NowPos=new Transform[SameIndex];
					for(int i=0;i<SameIndex;i++){
						// Slots 163 to 166 serve step 87's four names, D118 to D121.
						NowPos[i]=OperationOne[(i+163)];
					}
				}
			}
		}
		//-------------------------------------------------------------------加载故障-----------------------------------
		//直流电源柜点击“D118”、“D119”、“D120”、“D121”，直接赋值
		else if (Step == 87) {
			// Step 87: low-voltage key tool, any of the four names D118 to D121.
			if(isLowKey){
				if(index==0){
					if(posName=="D118" || posName=="D119" || posName=="D120" || posName=="D121"){
						if(SameIndex==4){
							SameIndex=0;
						}
						index=1;
					}else if(!isCursorImg){
						isTool=false;
					}
				}
				HighKey(NowPos,88,167,true);	
			}
		}
		//点击直流电源柜上第四组的 “D122”
		else if (Step == 88) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 88: bare click on D122, then the Go[17] isSeperate handshake. Step 103
				// reverses it.
				if(posName == "D122" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(!Go[17].GetComponent<LowVoltage_dianronggui>().isSeperate){
						Go[17].GetComponent<LowVoltage_dianronggui>().isFinished=true;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=89;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[168];
				}
			}
		}
		//点击直流电源柜上的第四组电容器柜的 “自动/手动”开关
		else if (Step == 89) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 89: D123, then isFinish is raised while isAuto is false, with the exit on
				// isAll, as in step 57.
				if(posName == "D123" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(!Go[17].GetComponent<LowVoltage_dianronggui>().isAuto){
						Go[17].GetComponent<LowVoltage_dianronggui>().isFinish=true;
					}
					if(Go[17].GetComponent<LowVoltage_dianronggui>().isAll){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=90;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					// Slot 153 is reused here: step 90 walks the same ten buttons that step 86
					// switched on.
					NowPos[0]=OperationOne[153];
				}
			}
		}

		//直流电源柜正面，给备用电源柜赋值
		else if (Step == 90) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 90 reverses step 86. For each of D108 to D117, the matching isSwitchTwo
				// entry on Go[16] is set false, and the next target is armed only once the entry
				// reads false.
				if(posName == "D108" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[153].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}else if(index==1){
					// The test is inverted compared with step 86: while the entry is true it is
					// cleared, and the call that sees it false moves on.
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]){
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]=false;}
					else
					{
						posName=null;
						index=2;SameIndex=1;
						NowPos[0]=OperationOne[154];
					}

				}else if(posName == "D109" && index==2){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[154].gameObject.transform.renderer.material=Materials[0];
					}
					index=3;
				}else if(index==3){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]=false;
					}
					else{
						posName=null;
						index=4;SameIndex=1;
						NowPos[0]=OperationOne[155];
					}
				}else if(posName == "D110" && index==4){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[155].gameObject.transform.renderer.material=Materials[0];
					}
					index=5;
				}else if(index==5){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]=false;
					}
					else{
						posName=null;
						index=6;SameIndex=1;
						NowPos[0]=OperationOne[156];
					}
				}else if(posName == "D111" && index==6){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[156].gameObject.transform.renderer.material=Materials[0];
					}
					index=7;
				}else if(index==7){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]=false;
					}
					else{
						posName=null;
						index=8;SameIndex=1;
						NowPos[0]=OperationOne[157];
					}
				}else if(posName == "D112" && index==8){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[157].gameObject.transform.renderer.material=Materials[0];
					}
					index=9;
				}else if(index==9){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]=false;
					}
					else{
						posName=null;
						index=10;SameIndex=1;
						NowPos[0]=OperationOne[158];
					}
				}else if(posName == "D113" && index==10){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[158].gameObject.transform.renderer.material=Materials[0];
					}
					index=11;
				}else if(index==11){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]=false;
					}
					else{
						posName=null;
						index=12;SameIndex=1;
						NowPos[0]=OperationOne[159];
					}
				}else if(posName == "D114" && index==12){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[159].gameObject.transform.renderer.material=Materials[0];
					}
					index=13;
				}else if(index==13){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]=false;
					}
					else{
						posName=null;
						index=14;SameIndex=1;
						NowPos[0]=OperationOne[160];
					}
				}else if(posName == "D115" && index==14){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[160].gameObject.transform.renderer.material=Materials[0];
					}
					index=15;
				}else if(index==15){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]=false;
					}
					else{
						posName=null;
						index=16;SameIndex=1;
						NowPos[0]=OperationOne[161];
					}
				}else if(posName == "D116" && index==16){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[161].gameObject.transform.renderer.material=Materials[0];
					}
					index=17;
				}else if(index==17){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]=false;
					}
					else{
						posName=null;
						index=18;SameIndex=1;
						NowPos[0]=OperationOne[162];
					}
				}else if(posName == "D117" && index==18){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[162].gameObject.transform.renderer.material=Materials[0];
					}
					index=19;
				}else if(index==19){
					if(Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9])
					{
						Go[16].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]=false;
					}
					else{
						posName=null;
						index=20;
					}
				}else if(index==20){
					Step=91;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					// Slot 201, which no earlier step uses, is the target of step 91's D88 click.
					NowPos[0]=OperationOne[201];
				}
			}
		}

		//下压室柜正面，出线柜给电源出线开关赋值1
		else if (Step == 91) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Steps 91 to 99 take Go[15]'s outgoing switches back down. Each close flag is
				// cleared directly, and each isOut handshake waits for isOut to drop. Step 91
				// clears isCloseOne after the D88 click.
				if(posName == "D88" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[201].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseOne){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseOne=false;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=92;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[134];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值1
		else if (Step == 92) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 92: D86 again. isFinish is raised while isOutOne is still true, and index
				// moves on only when isOutOne and isFinish are both false.
				if(posName == "D86" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutOne){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinish=true;
						
					}
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinish){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=93;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[202];
				}
			}

		}
		//出线柜合 D92
		else if (Step == 93) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 93: the D92 click clears isCloseTwo on Go[15].
				if(posName == "D92" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[202].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseTwo){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseTwo=false;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=94;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[137];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值2
		else if (Step == 94) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 94: D90 drops isOutTwo, using isFinishB as the request flag.
				if(posName == "D90" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutTwo){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishB=true;
						
					}
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishB){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=95;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[203];
				}
			}


		}
		//出线柜合覆位
		else if (Step == 95) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 95: the D96 click clears isCloseThree.
				if(posName == "D96" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[203].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseThree){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isCloseThree=false;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=96;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[140];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值3
		else if (Step == 96) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 96: D94 drops isOutThree, using isFinishC.
				if(posName == "D94" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutThree){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishC=true;
						
					}
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishC){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=97;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[143];
				}
			}

		}
		//出线柜合覆项
		else if (Step == 97) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 97: D98 drops isOutFour, using isFinishD.
				if(posName == "D98" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFour){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishD=true;
						
					}
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishD){
						index=2;
					}
				}
				else if(index==2){
					index=0;
					Step=98;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[145];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值5
		else if (Step == 98) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 98: D100 drops isOutFive, using isFinishE.
				if(posName == "D100" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFive){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishE=true;
						
					}
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishE){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=99;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[147];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值8
		else if (Step == 99) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 99: D102 drops isOutSix, using isFinishF.
				if(posName == "D102" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[15].GetComponent<LowVoltage_chuxiangui>().isOutSix){
						Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishF=true;
						
					}
					if(!Go[15].GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[15].GetComponent<LowVoltage_chuxiangui>().isFinishF){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=100;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[204];
				}
			}
		}
		//下压室柜正面，给低压备用电源柜赋值1
		else if (Step == 100) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 100: D80 clears the Go[14] input set in step 67. The follow-up call repeats
				// the material change on NowPos[0], which is slot 204 here.
				if(posName == "D80" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[204].gameObject.transform.renderer.material=Materials[0];
					}
					Go[14].GetComponent<LowVoltage_chuxian>().isInput=false;
					index=1;
				}else if(index==1){
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=101;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[126];
				}
			}
		}
		
		//直流电源柜正面，初线柜
		else if (Step == 101) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 101: D77 again. isFinished is raised while Go[14] still reports isSeperate,
				// and index moves on once it reads false.
				if(posName == "D77" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[14].GetComponent<LowVoltage_chuxian>().isSeperate){
						Go[14].GetComponent<LowVoltage_chuxian>().isFinished=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=102;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[168];
				}
			}
		}
		//点击直流电源柜上的第四组电容器柜的 “自动/手动”开关
		else if (Step == 102) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 102: D123. isFinish is raised while Go[17] is in auto, and the step ends
				// only when isAuto and isAll are both false.
				if(posName == "D123" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[17].GetComponent<LowVoltage_dianronggui>().isAuto){
						Go[17].GetComponent<LowVoltage_dianronggui>().isFinish=true;
					}
					if(!Go[17].GetComponent<LowVoltage_dianronggui>().isAuto && !Go[17].GetComponent<LowVoltage_dianronggui>().isAll){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=103;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[167];
				}
			}
		}
		//点击直流电源柜上 “D122”
		else if (Step == 103) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 103: D122 on Go[17], the reverse of step 88.
				if(posName == "D122" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[17].GetComponent<LowVoltage_dianronggui>().isSeperate){
						Go[17].GetComponent<LowVoltage_dianronggui>().isFinished=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=104;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[211];
				}
			}
		}
		//直流电源柜正面进线开关设置
		else if (Step == 104) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 104: D131 clears the Go[18] input set in step 61.
				if(posName == "D131" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[211].gameObject.transform.renderer.material=Materials[0];
					}
					Go[18].GetComponent<LowVoltage_Jinxiangui>().isInput=false;
					index=1;
				}else if(index==1){
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=105;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[173];
				}
			}
		}
		//点击直流电源柜上的接地，电源柜右侧面的第一组
		else if (Step == 105) {
			// Step 105: the same tool and name as step 59, but followed by LowEarths instead of
			// LowEarth.
			if(isLowHand){
				if(index==0){
					if(posName=="D128"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// 99 is the slot step 106 starts from, the first of step 54's buttons. 18 matches
				// Go[18].
				LowEarths(NowPos[0],106,99,18,true);	
			}
		}
		//直流电源柜正面，给备用电源柜赋值
		else if (Step == 106) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 106 reverses step 54 on Go[11], clearing isSwitchTwo entries 0 to 9 across
				// D49 to D58.
				if(posName == "D49" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[99].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}else if(index==1){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]){
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]=false;}
					else
					{
						posName=null;
						index=2;SameIndex=1;
						NowPos[0]=OperationOne[100];
					}
					
				}else if(posName == "D50" && index==2){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[100].gameObject.transform.renderer.material=Materials[0];
					}
					index=3;
				}else if(index==3){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]=false;
					}
					else{
						posName=null;
						index=4;SameIndex=1;
						NowPos[0]=OperationOne[101];
					}
				}else if(posName == "D51" && index==4){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[101].gameObject.transform.renderer.material=Materials[0];
					}
					index=5;
				}else if(index==5){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]=false;
					}
					else{
						posName=null;
						index=6;SameIndex=1;
						NowPos[0]=OperationOne[102];
					}
				}else if(posName == "D52" && index==6){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[102].gameObject.transform.renderer.material=Materials[0];
					}
					index=7;
				}else if(index==7){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]=false;
					}
					else{
						posName=null;
						index=8;SameIndex=1;
						NowPos[0]=OperationOne[103];
					}
				}else if(posName == "D53" && index==8){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[103].gameObject.transform.renderer.material=Materials[0];
					}
					index=9;
				}else if(index==9){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]=false;
					}
					else{
						posName=null;
						index=10;SameIndex=1;
						NowPos[0]=OperationOne[104];
					}
				}else if(posName == "D54" && index==10){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[104].gameObject.transform.renderer.material=Materials[0];
					}
					index=11;
				}else if(index==11){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]=false;
					}
					else{
						posName=null;
						index=12;SameIndex=1;
						NowPos[0]=OperationOne[105];
					}
				}else if(posName == "D55" && index==12){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[105].gameObject.transform.renderer.material=Materials[0];
					}
					index=13;
				}else if(index==13){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]=false;
					}
					else{
						posName=null;
						index=14;SameIndex=1;
						NowPos[0]=OperationOne[106];
					}
				}else if(posName == "D56" && index==14){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[106].gameObject.transform.renderer.material=Materials[0];
					}
					index=15;
				}else if(index==15){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]=false;
					}
					else{
						posName=null;
						index=16;SameIndex=1;
						NowPos[0]=OperationOne[107];
					}
				}else if(posName == "D57" && index==16){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[107].gameObject.transform.renderer.material=Materials[0];
					}
					index=17;
				}else if(index==17){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]=false;
					}
					else{
						posName=null;
						index=18;SameIndex=1;
						NowPos[0]=OperationOne[108];
					}
				}else if(posName == "D58" && index==18){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[108].gameObject.transform.renderer.material=Materials[0];
					}
					index=19;
				}else if(index==19){
					if(Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9])
					{
						Go[11].GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]=false;
					}
					else{
						posName=null;
						index=20;
					}
				}else if(index==20){
					Step=107;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[205];
				}
			}
		}

		//下压室柜正面，出线柜给电源出线开关赋值1
		else if (Step == 107) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Steps 107 to 115 mirror steps 91 to 99 on Go[10]'s switches. Step 107: D29
				// clears the isCloseOne set in step 39.
				if(posName == "D29" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[205].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseOne){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseOne=false;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=108;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[80];
				}
			}
		}
		//出线柜合覆项
		else if (Step == 108) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 108: D27 drops isOutOne, using isFinish as the request flag.
				if(posName == "D27" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutOne){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinish=true;
						
					}
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutOne && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinish){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=109;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[206];
				}
			}
		}
		//出线柜合 D33
		else if (Step == 109) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 109: the D33 click clears isCloseTwo on Go[10].
				if(posName == "D33" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[206].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseTwo){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseTwo=false;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=110;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[83];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值2
		else if (Step == 110) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 110: D31 drops isOutTwo, using isFinishB.
				if(posName == "D31" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutTwo){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishB=true;
						
					}
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutTwo && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishB){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=111;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[207];
				}
			}


		}
		//出线柜合覆位
		else if (Step == 111) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 111: the D37 click clears isCloseThree.
				if(posName == "D37" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[207].gameObject.transform.renderer.material=Materials[0];
					}
					index=1;
				}
				if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseThree){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isCloseThree=false;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=112;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[86];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值3
		else if (Step == 112) {
			// Step 112: D35 drops isOutThree, using isFinishC.
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				if(posName == "D35" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutThree){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishC=true;
						
					}
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutThree && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishC){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=113;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[89];
				}
			}

		}
		//出线柜合覆项
		else if (Step == 113) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 113: D39 drops isOutFour, using isFinishD.
				if(posName == "D39" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFour){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishD=true;
						
					}
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFour && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishD){
						index=2;
					}
				}
				else if(index==2){
					index=0;
					Step=114;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[91];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值5
		else if (Step == 114) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 114: D41 drops isOutFive, using isFinishE.
				if(posName == "D41" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFive){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishE=true;
						
					}
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutFive && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishE){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=115;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[93];
				}
			}
		}
		//下压室柜正面，出线柜给电源出线开关赋值8
		else if (Step == 115) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 115: D43 drops isOutSix, using isFinishF.
				if(posName == "D43" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[10].GetComponent<LowVoltage_chuxiangui>().isOutSix){
						Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishF=true;
						
					}
					if(!Go[10].GetComponent<LowVoltage_chuxiangui>().isOutSix && !Go[10].GetComponent<LowVoltage_chuxiangui>().isFinishF){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=116;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[208];
				}
			}
		}
		//下压室柜正面，给低压备用电源柜赋值1
		else if (Step == 116) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 116: D21 clears the Go[9] input set in step 35.
				if(posName == "D21" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[208].gameObject.transform.renderer.material=Materials[0];
					}
					Go[9].GetComponent<LowVoltage_chuxian>().isInput=false;
					index=1;
				}else if(index==1){
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=117;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[72];
				}
			}
		}//下压室柜正面，初线柜
		else if (Step == 117) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 117: D18 reverses step 33's isSeperate handshake on Go[9].
				if(posName == "D18" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[9].GetComponent<LowVoltage_chuxian>().isSeperate){
						Go[9].GetComponent<LowVoltage_chuxian>().isFinished=true;
					}else{
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=118;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[114];
				}
			}
		}
		//点击低压电源柜上的第四组电容器柜的 “自动/手动”开关
		else if (Step == 118) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 118: D64. isFinish is raised while Go[12] is in auto, and the step ends
				// once isAll is false, the reverse of step 57.
				if(posName == "D64" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[12].GetComponent<LowVoltage_dianrong>().isAuto){
						Go[12].GetComponent<LowVoltage_dianrong>().isFinish=true;
					}
					if(!Go[12].GetComponent<LowVoltage_dianrong>().isAll){
						index=2;
					}
				}else if(index==2){
					index=0;
					Step=119;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[113];
				}
			}
		}
		//点击低压电源柜上 D63”
		else if (Step == 119) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 119: D63 reverses step 56 on Go[12].
				if(posName == "D63" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}else if(index==1){
					if(Go[12].GetComponent<LowVoltage_dianrong>().isSeperate){
						Go[12].GetComponent<LowVoltage_dianrong>().isFinished=true;
					}else{
						index=2;
						
					}
				}else if(index==2){
					index=0;
					Step=120;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[210];
				}
			}
		}
		//点击低压电源柜上的接地线
		else if (Step == 120) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 120: D8 clears the Go[7] input set in step 29.
				if(posName == "D8" && index==0){
					if(SameIndex==1){
						SameIndex=0;
						OperationOne[210].gameObject.transform.renderer.material=Materials[0];
					}
					Go[7].GetComponent<LowVoltage_jinxian>().isInput=false;
					index=1;
				}else if(index==1){
					NowPos[0].gameObject.transform.renderer.material=Materials[0];
					Step=121;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[60];
				}
			}
		}
		//点击低压电源柜上的第一组的接地线
		else if (Step == 121) {
			// Step 121: low-voltage hand tool on D5 again, as in step 27.
			if(isLowHand){
				if(index==0){
					if(posName=="D5"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// 55 is the slot step 24 once handed to step 25 for the name 56, which step 122
				// asks for. 7 matches Go[7].
				LowEarths(NowPos[0],122,55,7,false);	
			}
		}
		//中压进线柜正面，给直流柜赋值1
		else if (Step == 122) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Steps 122 to 129 take the four Hight_Jinxiangui cabinets back down in the order
				// Go[4], Go[2], Go[3], Go[1]. Step 122: on the name 56, isFinishes is raised while
				// Go[4] still reports isInput, and once it drops, isVoltage is cleared.
				if(posName == "56" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(Go[4].GetComponent<Hight_Jinxiangui>().isInput){
						Go[4].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(!Go[4].GetComponent<Hight_Jinxiangui>().isInput){
						Go[4].GetComponent<Hight_Jinxiangui>().isVoltage=false;
						index=2;
					}
				}else if(index==2){
					Step=123;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[53];
				}
			}			
		}
		//中压进线柜正面，给直流柜赋值1
		else if (Step == 123) {
			if(isHand){
				if(index==0){
					if(posName=="54"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// HighHands, not HighHand. 31 is the slot step 12 handed to step 13 for the name
				// 32, which step 124 asks for. 4 matches the Go[4] of step 122.
				HighHands(NowPos[0],124,31,1,4);	
			}
		}
		//中压进线柜正面，给柜2赋值1
		else if (Step == 124) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 124: Go[2] loses isVoltage, and the Bianyaqi isWork flags set in step 25
				// are cleared along with it.
				if(posName == "32" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(Go[2].GetComponent<Hight_Jinxiangui>().isInput){
						Go[2].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(!Go[2].GetComponent<Hight_Jinxiangui>().isInput){
						Go[2].GetComponent<Hight_Jinxiangui>().isVoltage=false;
						Go[20].GetComponent<Bianyaqi>().isWork=false;
						Go[21].GetComponent<Bianyaqi>().isWork=false;
						index=2;
					}
				}else if(index==2){
					Step=125;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[29];
				}
			}			
		}
		//中压进线柜正面，给柜2赋值
		else if (Step == 125) {
			if(isHand){
				if(index==0){
					if(posName=="30"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// 43 pairs with the name 44, as in the step 18 to 19 hand-over. 2 matches the
				// Go[2] of step 124.
				HighHands(NowPos[0],126,43,1,2);	
			}
		}
		//中压进线柜正面，给柜3赋值
		else if (Step == 126) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 126: Go[3]'s input is brought down on the name 44, with isVoltage cleared
				// once isInput drops.
				if(posName == "44" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(Go[3].GetComponent<Hight_Jinxiangui>().isInput){
						Go[3].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(!Go[3].GetComponent<Hight_Jinxiangui>().isInput){
						Go[3].GetComponent<Hight_Jinxiangui>().isVoltage=false;
						index=2;
					}
				}else if(index==2){
					Step=127;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[41];
				}
			}
		}
		//中压进线柜正面，给柜3赋值
		else if (Step == 127) {
			if(isHand){
				if(index==0){
					if(posName=="42"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// 19 pairs with the name 20, as in the step 6 to 7 hand-over. 3 matches Go[3].
				HighHands(NowPos[0],128,19,1,3);	
			}
		}
		//中压进线柜正面，给柜3赋值
		else if (Step == 128) {
			isTool=false;
			if(!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands){
				// Step 128: Go[1]'s input is brought down on the name 20.
				if(posName == "20" && index==0){
					if(SameIndex==1){
						SameIndex=0;
					}
					index=1;
				}
				if(index == 1){
					if(Go[1].GetComponent<Hight_Jinxiangui>().isInput){
						Go[1].GetComponent<Hight_Jinxiangui>().isFinishes=true;
					}
					if(!Go[1].GetComponent<Hight_Jinxiangui>().isInput){
						Go[1].GetComponent<Hight_Jinxiangui>().isVoltage=false;
						index=2;
					}
				}else if(index==2){
					Step=129;
					index=0;
					SameIndex=1;
					NowPos=new Transform[SameIndex];
					NowPos[0]=OperationOne[17];
				}
			}			
		}
		//闭合中压进线柜322模型上的“合”按钮
		else if (Step == 129) {
			if(isHand){
				if(index==0){
					if(posName=="18"){	
						if(SameIndex==1){
							SameIndex=0;
						}
						index=1;
					}
					else if(!isCursorImg){
						isTool=false;
					}
				}
				// 130 is the last Step value any branch sets, and no branch handles it. From then
				// on, each call runs only the two blocks below. Slot 212 is used by no other step.
				HighHands(NowPos[0],130,212,1,1);	
			}
		}
		//-------------------------------故障条件----------------------------------
		if (Step <= 35 || Step >118) {
			// Runs on every call after the step branch, so it uses the Step value that branch may
			// have just set. Steps 0 to 35 and 119 onward (130 included) get the cleared values.
			// NumberA is not written in this range, so it keeps whatever an earlier range left.
			Go[1].GetComponent<Hight_Jinxiangui>().isElec = false;
			Go[2].GetComponent<Hight_Jinxiangui>().isElec = false;
			Go[3].GetComponent<Hight_Jinxiangui>().isElec = false;
			Go[4].GetComponent<Hight_Jinxiangui>().isElec = false;

			Go[7].GetComponent<LowVoltage_jinxian>().Number = 0;

			Go[8].GetComponent<LowVoltage_jiliang>().isFinishes = false;
			Go[8].GetComponent<LowVoltage_jiliang>().Number = 0;
			Go[8].GetComponent<LowVoltage_jiliang>().NumberTwo = 0;
			

			Go[18].GetComponent<LowVoltage_Jinxiangui>().Number = 0;

			Go[19].GetComponent<LowVoltage_jilianggui>().isFinishes = false;
			Go[19].GetComponent<LowVoltage_jilianggui>().Number = 0;
			Go[19].GetComponent<LowVoltage_jilianggui>().NumberTwo = 0;
			
		}else if (Step > 35 &&Step <= 68 || Step >102 && Step <= 118) {
			
			// Steps 36 to 68 and 103 to 118: all four Hight_Jinxiangui cabinets get isElec with
			// NumberA 1, and Go[7] and Go[8] get their raised values, while Go[18] and Go[19] stay
			// cleared.
			Go[1].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[1].GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[2].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[2].GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[3].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[3].GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[4].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[4].GetComponent<Hight_Jinxiangui>().NumberA = 1;

			Go[7].GetComponent<LowVoltage_jinxian>().Number = 2;

			Go[8].GetComponent<LowVoltage_jiliang>().isFinishes = true;
			Go[8].GetComponent<LowVoltage_jiliang>().Number = 2;
			Go[8].GetComponent<LowVoltage_jiliang>().NumberTwo =1;
			
			
			Go[18].GetComponent<LowVoltage_Jinxiangui>().Number = 0;
			
			Go[19].GetComponent<LowVoltage_jilianggui>().isFinishes = false;
			Go[19].GetComponent<LowVoltage_jilianggui>().Number = 0;
			Go[19].GetComponent<LowVoltage_jilianggui>().NumberTwo = 0;
		}else if (Step > 68 && Step <= 102) {
			
			// Steps 69 to 102 differ from the previous range in three places: Go[1] gets NumberA
			// 2, Go[18] gets Number 2, and Go[19] gets isFinishes, Number 2 and NumberTwo 1.
			// Example: Step 69 lands here, while Step 68 still takes the previous block.
			Go[1].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[1].GetComponent<Hight_Jinxiangui>().NumberA = 2;
			Go[2].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[2].GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[3].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[3].GetComponent<Hight_Jinxiangui>().NumberA = 1;
			Go[4].GetComponent<Hight_Jinxiangui>().isElec = true;
			Go[4].GetComponent<Hight_Jinxiangui>().NumberA = 1;
			
			Go[7].GetComponent<LowVoltage_jinxian>().Number = 2;

			Go[8].GetComponent<LowVoltage_jiliang>().isFinishes = true;
			Go[8].GetComponent<LowVoltage_jiliang>().Number = 2;
			Go[8].GetComponent<LowVoltage_jiliang>().NumberTwo = 1;

			
			Go[18].GetComponent<LowVoltage_Jinxiangui>().Number = 2;
			
			Go[19].GetComponent<LowVoltage_jilianggui>().isFinishes = true;
			Go[19].GetComponent<LowVoltage_jilianggui>().Number = 2;
			Go[19].GetComponent<LowVoltage_jilianggui>().NumberTwo = 1;
		}


		


		
		//-----------------------------------------点击控制器对应的跳转---------------------------------
		if (Step >= 0 && Step < 2) {
			// Maps Step ranges to OprateIndex on every call. The values do not follow Step order;
			// for example, steps 26 to 29 give 7 while steps 55 to 57 give 9. The ranges cover 0
			// to 130 without gaps, so a Step outside that leaves OprateIndex unchanged.
			OprateIndex=0;
		} else if (Step >= 2 && Step < 8) {
			OprateIndex=1;
		} else if (Step >= 8 && Step < 14) {
			OprateIndex=2;
		} else if (Step >= 14 && Step < 20) {
			OprateIndex=3;
		} else if (Step >= 20 && Step < 26) {
			OprateIndex=4;
		} else if (Step >= 26 && Step < 30) {
			OprateIndex=7;
		} else if (Step >= 30 && Step < 32) {
			OprateIndex=8;
		} else if (Step >= 32 && Step < 36) {
			OprateIndex=10;
		} else if (Step >= 36 && Step < 52) {
			OprateIndex=11;
		} else if (Step >= 52 && Step < 55) {
			OprateIndex=12;
		} else if (Step >= 55 && Step < 58) {
			OprateIndex=9;
		} else if (Step >= 58 && Step < 62) {
			OprateIndex=14;
		} else if (Step >= 62 && Step < 64) {
			OprateIndex=15;
		} else if (Step >= 64 && Step < 68) {
			OprateIndex=17;
		} else if (Step >= 68 && Step < 84) {
			OprateIndex=18;
		} else if (Step >= 84 && Step < 87) {
			OprateIndex=19;
		}else if (Step >=87 && Step < 90){
			OprateIndex=16;
		}else if (Step >= 90 && Step < 91) {
			// Step 90 alone maps to 32, and steps 91 to 99 share 31.
			OprateIndex=32;
		}else if (Step >= 91 && Step < 100){
			OprateIndex=31;
		}else if (Step >= 100 && Step < 102){
			OprateIndex=30;
		}else if (Step >= 102 && Step < 104){
			OprateIndex=29;
		}else if (Step >= 104 && Step < 106){
			OprateIndex=27;
		}else if (Step >= 106 && Step < 107){
			OprateIndex=25;
		}else if (Step >= 107 && Step < 116){
			OprateIndex=24;
		}else if (Step >= 116 && Step < 118){
			OprateIndex=23;
		} else if (Step >= 118 && Step < 120){
			OprateIndex=22;
		}else if (Step >= 120 && Step < 122){
			OprateIndex=20;
		}else if (Step >= 122 && Step < 124) {
			// The closing steps 122 to 129 map in pairs to 37, 35, 36 and 34.
			OprateIndex=37;
		} else if (Step >= 124 && Step < 126) {
			OprateIndex=35;
		} else if (Step >= 126 && Step < 128) {
			OprateIndex=36;
		} else if (Step >= 128 && Step < 130) {
			OprateIndex=34;
		}else if (Step == 130) {
			// Step 130 has no step branch, so this value stays fixed once the last step is
			// reached.
			OprateIndex=40;
		} 


	}
}
