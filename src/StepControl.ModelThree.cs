/*
 * Walks mode three's operation sequence by moving the shared Step counter through a fixed chain
 * from 0 up to 130. Each call runs the one branch matching Step. That branch compares posName with
 * the target name or names the step expects and uses index as a sub-stage within the step. Tool
 * steps hand over to HighKey, HighHand, HighEarth, LowEarth, LowHand or their plural variants.
 * Device steps write request flags onto a component fetched from Go and poll its state flags until
 * they change, then set the next Step and refill NowPos with the next step's OperationOne
 * transforms. Steps 90 to 129 revisit earlier targets in roughly reverse order and clear what the
 * earlier steps set. Every call then ends with two passes over the current Step: one writes
 * indicator fields onto the Go components, and one maps Step to OprateIndex.
 */
using UnityEngine;

public partial class StepControl : MonoBehaviour {
	/// <summary>
	/// Every branch reads and writes the same class fields. Step picks the branch. index starts at
	/// 0 on entry to a step. NowPos is rebuilt at each transition, and SameIndex is set to its
	/// length. The first correct click drops SameIndex to 0, so each step's one-time work, such as
	/// a material swap or hiding a marker, runs only once. Most device steps move index from 0 to 1
	/// on the expected click. They stay at 1 until the component reports the wanted state, and at 2
	/// they commit the transition.
	/// </summary>
	private void ModelThree(){
		#region 对应模式三设备的操作过程
		// Step 0 expects the key tool on any of targets "1" to "7". It tests posName only while
		// index is 0, so after the first correct click the other six names are no longer checked
		// here. The seven-target key steps are entered with SameIndex 7, as the transition into
		// step 8 shows. That is why the reset tests for 7 rather than 1. A name outside the set
		// clears isTool, but only when isCursorImg is false.
		if (Step == 0) {
						if (isKey) {
												if (index == 0) {		
														if (posName == "1" || posName == "2" || posName == "3" || posName == "4" || posName == "5" || posName == "6" || posName == "7") {
																if (SameIndex == 7) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
								// Called on every call while isKey is set, both before and after
								// the correct click. Across this method the second argument of
								// each tool helper is always Step + 1. The third argument follows
								// the naming seen at the transitions, where target "n" lives in
								// OperationOne[n − 1]. Here 7 is the slot of target "8", the one
								// step 1 expects.
								HighKey(NowPos, 1, 7,false);
						}
		} else if (Step == 1) {
						// Step 1 is a one-target hand step on "8". SameIndex is 1 on entry, so the
						// first correct click clears it. Any other name clears isTool unless
						// isCursorImg is set.
						if (isHand) {
												if (index == 0) {
														if (posName == "8") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
								// Only NowPos[0] is passed, because a one-target step keeps a
								// single transform. The third argument 8 is the slot of target
								// "9", the first of step 2's seven key targets.
								HighHand(NowPos[0], 2, 8,7,0);
						}
						
		} else if (Step == 2) {
						// Step 2 repeats step 0's seven-target key pattern for targets "9" to
						// "15", with SameIndex expected at 7.
						if (isKey) {
												if (index == 0) {
																if (posName == "9" || posName == "10" || posName == "11" || posName == "12" || posName == "13" || posName == "14" || posName == "15") {
																		if (SameIndex == 7) {
																				SameIndex = 0;
																		}
																		index = 1;
																} else {
																		if(!isCursorImg){
																				isTool = false;
																		}
																}
										}
								// Next step is 3, and slot 15 belongs to target "16", the earth
								// target step 3 expects.
								HighKey(NowPos, 3, 15,false);
						}
		} else if (Step == 3) {
						// Step 3 needs the earth tool on target "16". The correct click clears the
						// single-target SameIndex of 1 and sets index to 1.
						if (isEarth) {
												if (index == 0) {
														if (posName == "16") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}

												// Slot 16 is target "17", which step 4 expects with
												// no tool in hand.
												HighEarth(NowPos[0], 4, 16);
						}
		} else if (Step == 4) {
						// Step 4 is a device step. isTool is cleared on every call, and the body
						// runs only when none of the six tool flags is set, so holding a tool
						// stalls the step. A click on "17" at index 0 sets index to 1. Because the
						// following test is a plain if rather than else-if, the device check
						// starts in that same call.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "17" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										// While Go[1]'s Hight_Jinxiangui reads isClose false,
										// isFinish is written true on each call. index moves to 2
										// only once isClose reads true, and the step change itself
										// waits for a later call.
										if (!Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isFinish = true;
										}
										if (Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												index = 2;
										}
								} else if (index == 2) {
										// Sets up step 5 with a single target, OperationOne[17]
										// for "18", and SameIndex 1 so that step 5's first correct
										// click can clear it.
										Step = 5;
										index = 0;
										SameIndex =1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [17];
								}
						}
		} else if (Step == 5) {
						// Step 5 is a hand step on "18", the same shape as step 1.
						if (isHand) {
												if (index == 0) {
														if (posName == "18") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
								// The fourth and fifth arguments are 1 and 1. At steps 5, 11, 19
								// and 25 the fifth argument equals the Go slot that the next
								// device step reads: Go[1], Go[2], Go[6] and Go[4] respectively.
								HighHand(NowPos[0], 6, 18,1,1);
						}
					
		} else if (Step == 6) {
						// Step 6 follows step 4's gate for target "19" but polls ispower on Go[1].
						// While ispower is false, isFinished (not isFinish) is written true, and
						// index reaches 2 once ispower reads true.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "19" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isFinished = true;
										}
										if (Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												index = 2;
										}
								} else if (index == 2) {
										// Step 7's single target is "20" in OperationOne[19].
										Step = 7;
										index = 0;
										SameIndex =1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [19];
								}		
						}
		} else if (Step == 7) {
						// Step 7 is the third Go[1] device step, on target "20". While isInput is
						// false it writes isFinishes true.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "20" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												// isVoltage is written only once isInput reads true,
												// in the same call that moves index to 2. Step 128
												// later clears it when isInput goes false again.
												Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = true;
												index = 2;
										}
								} else if (index == 2) {
										// Sets up step 8 with seven targets. The loop copies
										// OperationOne[20] to [26], the slots of "21" to "27"; for
										// example i = 0 gives OperationOne[20], which is target
										// "21". SameIndex 7 is both the array length and the value
										// step 8's first click tests for.
										Step = 8;
										index = 0;
										SameIndex = 7;
										NowPos = new Transform[SameIndex];
										for (int i=0; i<SameIndex; i++) {
												NowPos [i] = OperationOne [i + 20];
										}
										
								}
						}
		} else if (Step == 8) {
						// Step 8 is the seven-target key step for "21" to "27", with the same
						// rules as step 0.
						if (isKey) {
												if (index == 0) {
														if (posName == "21" || posName == "22" || posName == "23" || posName == "24" || posName == "25" || posName == "26" || posName == "27") {
																if (SameIndex == 7) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												
												// Slot 27 is target "28", the earth target of step
												// 9.
												HighKey(NowPos, 9, 27,false);
						} 
		} else if (Step == 9) {
						// Step 9 needs the earth tool on target "28".
						if (isEarth) {
												if (index == 0) {
														if (posName == "28") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// Slot 28 is target "29", clicked with no tool in
												// step 10.
												HighEarth(NowPos[0], 10, 28);
						}
		} else if (Step == 10) {
						// Step 10 mirrors step 4 for Go[2] on target "29". It writes isFinish
						// while isClose is false and moves on once isClose reads true.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "29" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isFinish = true;
										}
										if (Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												index = 2;
										}
								} else if (index == 2) {
										Step = 11;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [29];
								}
						}
		} else if (Step == 11) {
						// Step 11 is a hand step on target "30".
						if (isHand) {
												if (index == 0) {
														if (posName == "30") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
		                                           }
		                          // The fifth argument 2 matches Go[2], the component that steps
		                          // 12 and 13 poll.
		                          HighHand(NowPos[0], 12, 30,1,2);
						}
					
		} else if (Step == 12) {
						// Step 12 mirrors step 6 for Go[2] on target "31". It writes isFinished
						// until ispower reads true.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "31" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isFinished = true;
										}
										if (Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												index = 2;
										}
								} else if (index == 2) {
										Step = 13;
										index = 0;
										SameIndex =1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [31];
								}		
						}
		} else if (Step == 13) {
						// Step 13 mirrors step 7 for Go[2] on target "32". On isInput it writes
						// isVoltage, then prepares the seven "x" key targets of step 14.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "32" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = true;
												index = 2;
										}
								} else if (index == 2) {
										Step = 14;
										index = 0;
										SameIndex = 7;
										NowPos = new Transform[SameIndex];
										for (int i=0; i<SameIndex; i++) {
												// The "x" targets break the n − 1 naming: "69x" to
												// "75x" sit in OperationOne[181] to [187]. For
												// example, i = 0 gives slot 181 for "69x".
												NowPos [i] = OperationOne [i + 181];
										}
										
								}
						}
		}
		// This starts a new if chain instead of continuing the else-if above. When step 13 sets
		// Step to 14, the step-14 block is therefore evaluated in that same call.
		if (Step == 14) {
						if (isKey) {
												if (index == 0) {
														// Step 14 is the seven-target key step over "69x" to
														// "75x".
														if (posName == "69x" || posName == "70x" || posName == "71x" || posName == "72x" || posName == "73x" || posName == "74x" || posName == "75x") {
																if (SameIndex == 7) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
								// Slot 188 follows the seven slots 181 to 187 and is used for
								// "76x", the hand target of step 15.
								HighKey(NowPos, 15, 188,false);
						}
		} else if (Step == 15) {
						// Step 15 is a hand step on "76x".
						if (isHand) {
												if (index == 0) {
														if (posName == "76x") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
								// Slot 189 begins the block that step 16's key targets "57x" to
								// "63x" would occupy. The step-16 NowPos is not rebuilt in this
								// method before step 16 starts.
								HighHand(NowPos[0], 16, 189,7,5);
						}
					
		} else if (Step == 16) {
						// Step 16 is a seven-target key step over "57x" to "63x". SameIndex is
						// again expected at 7.
						if (isKey) {
												if (index == 0) {
                                                        if (posName == "57x" || posName == "58x" || posName == "59x" || posName == "60x" || posName == "61x" || posName == "62x" || posName == "63x") {
																if (SameIndex == 7) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
				                        }
								
								// Counting on from 189, slot 196 is the eighth in that block and
								// lines up with "64x", the earth target of step 17.
								HighKey(NowPos, 17, 196,false);
						}
		} else if (Step == 17) {
						// Step 17 needs the earth tool on "64x".
						if (isEarth) {
												if (index == 0) {
														if (posName == "64x") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// Slot 197 lines up with "65x", the tool-free target
												// of step 18. Step 18 then sets OperationOne[198]
												// for "66x", which keeps this run consecutive.
												HighEarth(NowPos[0], 18, 197);
						}
		} else if (Step == 18) {
						// Step 18 repeats the isClose pattern of steps 4 and 10 on Go[6], with
						// target "65x".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "65x" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isFinish = true;
										}
										if (Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												index = 2;
										}
										
								} else if (index == 2) {
										Step = 19;
										index = 0;
										SameIndex =1;
										NowPos = new Transform[SameIndex];
										// OperationOne[198] is the hand target "66x" for step 19.
										NowPos [0] = OperationOne [198];
								}
						}
		} else if (Step == 19) {
						// Step 19 is a hand step on "66x".
						if (isHand) {
												if (index == 0) {
														if (posName == "66x") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
								       }
								// Slot 199 is "67x", and the fifth argument 6 matches Go[6],
								// polled in steps 20 and 21.
								HighHand(NowPos[0], 20, 199,1,6);
						}
					
		} else if (Step == 20) {
						// Step 20 repeats the ispower pattern on Go[6] with target "67x".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "67x" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isFinished = true;
										}
										if (Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												index = 2;
										}
								} else if (index == 2) {
										Step = 21;
										index = 0;
										SameIndex =1;
										NowPos = new Transform[SameIndex];
										// OperationOne[200] is "68x". Step 123 passes 200 again to
										// reach the same target on the way back.
										NowPos [0] = OperationOne [200];
								}			
						}
		} else if (Step == 21) {
						// Step 21 repeats the isInput and isVoltage pattern on Go[6] with target
						// "68x". It then switches back to the n − 1 naming for step 22.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "68x" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = true;
												index = 2;
										}
								} else if (index == 2) {
										Step = 22;
										index = 0;
										SameIndex =7;
										NowPos = new Transform[SameIndex];
										// Copies OperationOne[44] to [50], the slots of "45" to
										// "51".
										for (int i=0; i<SameIndex; i++) {
												NowPos [i] = OperationOne [i + 44];
										}
										
								}
						}
		} else if (Step == 22) {
						// Step 22 is the seven-target key step for "45" to "51".
						if (isKey) {
												if (index == 0) {
                                                         if (posName == "45" || posName == "46" || posName == "47" || posName == "48" || posName == "49" || posName == "50" || posName == "51") {
																if (SameIndex == 7) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
				                        }
								// Slot 51 is "52", the earth target of step 23.
								HighKey(NowPos, 23, 51,false);
						} 
		} else if (Step == 23) {
						// Step 23 needs the earth tool on "52".
						if (isEarth) {
												if (index == 0) {
														if (posName == "52") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												HighEarth(NowPos[0], 24, 52);
						}
		} else if (Step == 24) {
						// Step 24 repeats the isClose pattern on Go[4] with target "53".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "53" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isFinish = true;
										}
										if (Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isClose) {
												index = 2;
										}
								} else if (index == 2) {
										Step = 25;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										// OperationOne[53] is "54", the hand target of step 25.
										// Step 122 sets it again for step 123.
										NowPos [0] = OperationOne [53];
								}
						}
		} else if (Step == 25) {
						// Step 25 is a hand step on "54".
						if (isHand) {
												if (index == 0) {
														if (posName == "54") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
						        // The fifth argument 4 matches Go[4], polled in steps 26 and 27.
						        HighHand(NowPos[0], 26, 54,1,4);
						}
					
		} else if (Step == 26) {
						// Step 26 repeats the ispower pattern on Go[4] with target "55".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "55" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isFinished = true;
										}
										if (Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().ispower) {
												index = 2;
										}
								} else if (index == 2) {
										Step = 27;
										index = 0;
										SameIndex =1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [55];
								}
						}
		} else if (Step == 27) {
						// Step 27 repeats the isInput pattern on Go[4] with target "56". In the
						// same call as isVoltage it also sets isWork on Go[20]'s Bianyaqi. Step
						// 124 is the only place that clears it again.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "56" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (!Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = true;
												Go [20].gameObject.GetComponent<Bianyaqi>().isWork=true;
												index = 2;
										}
								} else if (index == 2) {
										Step = 28;
										index = 0;
										// Sets up step 28 with four low-voltage key targets,
										// OperationOne[56] to [59]. SameIndex 4 is what step 28's
										// first click tests for.
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 56];
										}
								}
								
						}
		} else if (Step == 28) {
						// Step 28 needs isLowKey on one of "D1" to "D4". It follows the
						// seven-target rule with 4 in place of 7: the first correct name drops
						// SameIndex from 4 to 0.
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D1" || posName == "D2" || posName == "D3" || posName == "D4") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// HighKey serves the four-target low-voltage step
												// here too. Slot 60 is "D5", the low-hand target of
												// step 29, as step 121 confirms by using
												// OperationOne[60] for "D5" again.
												HighKey(NowPos, 29, 60,false);
						} 
		} else if (Step == 29) {
						// Step 29 needs isLowHand on "D5".
						if (isLowHand) {
												if (index == 0) {
														if (posName == "D5") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// The third argument 61 is the marker that step 30
												// hides and shows. The fourth, 7, matches Go[7], the
												// LowVoltage_jinxian that step 30 drives.
												LowEarth(NowPos[0], 30, 61, 7,false);
						}
					
		} else if (Step == 30) {
						// Step 30 runs three click rounds on "D6" against Go[7]'s
						// LowVoltage_jinxian, which keeps its own index. Round r starts with both
						// counters at r. The click hides the marker OperationOne[61], clears
						// posName and sets the component's isFinish. Once the component's index
						// reaches r + 1 and its isFinish reads false, this step's index follows,
						// SameIndex is rearmed and the marker is shown again.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								// The round-0 click branch. posName is cleared so the same click
								// cannot match the round-1 branch on a later call; a fresh "D6"
								// click is needed each round.
								if (posName == "D6" && index == 0 && Go [7].gameObject.GetComponent<LowVoltage_jinxian>().index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [61].gameObject.SetActive (false);
										}
										
										if ((Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().index == 0) && (!Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish)) {
												Go [7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
										} 
								} else if (index == 0 && Go [7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1 && !Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										// Rearms for round 1 only after the component has advanced
										// to index 1 and cleared isFinish. SameIndex goes back to
										// 1 so the next click can hide the marker again.
										index = 1;
										SameIndex = 1;
										OperationOne [61].gameObject.SetActive (true);
								} else if (posName == "D6" && index == 1 && Go [7].gameObject.GetComponent<LowVoltage_jinxian>().index == 1) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [61].gameObject.SetActive (false);
										}
										
										if ((Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().index == 1) && (!Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish)) {
												Go [7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
										} 
								} else if (index == 1 && Go [7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2 && !Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										index = 2;
										SameIndex = 1;
										OperationOne [61].gameObject.SetActive (true);
								} else if (posName == "D6" && index == 2 && Go [7].gameObject.GetComponent<LowVoltage_jinxian>().index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [61].gameObject.SetActive (false);
										}
										
										if ((Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().index == 2) && (!Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish)) {
												Go [7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
										} 
								} else if (index == 2 && Go [7].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										index = 3;
										SameIndex = 1;
										OperationOne [61].gameObject.SetActive (true);
								} else if (index == 3 && Go [7].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go [7].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										// Exit after the third round. When both counters are at 3
										// and isFinish is false, the step moves to 31 with
										// OperationOne[62] as the single "D7" target.
										index = 0;	
										Step = 31;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [62];
								}
						}
		} else if (Step == 31) {
						// Step 31 is a tool-free click on "D7". It resets OperationOne[62] to
						// Materials[0] once and sets isInput on Go[7]. On a later call it writes
						// Materials[0] to NowPos[0], which is the same transform, before moving
						// on.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D7" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [62].gameObject.transform.renderer.material = Materials [0];
										}
										Go [7].gameObject.GetComponent<LowVoltage_jinxian>().isInput = true;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 32;
										index = 0;
										SameIndex = 4;
										// Sets up step 32 with four low-key targets,
										// OperationOne[63] to [66].
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 63];
										}
								}
						}
		} else if (Step == 32) {
						// Step 32 needs isLowKey on one of "D9" to "D12", under the four-target
						// rule of step 28.
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D9" || posName == "D10" || posName == "D11" || posName == "D12") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// Slot 67 is the marker that step 33 hides and
												// shows.
												HighKey(NowPos, 33, 67,false);
						} 
		} else if (Step == 33) {
						// Step 33 runs step 30's three-round protocol on "D13" against Go[8]'s
						// LowVoltage_jiliang, using marker OperationOne[67].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D13" && index == 0 && Go [8].gameObject.GetComponent<LowVoltage_jiliang>().index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [67].gameObject.SetActive (false);
										}
										
										// Only the round-0 click sets isSeperate, and only when it
										// reads false; rounds 1 and 2 leave it alone.
										if (!Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isSeperate ) {
												Go [8].gameObject.GetComponent<LowVoltage_jiliang>().isSeperate=true;
										} 
										if ((Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().index == 0) && (!Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isFinish)) {
												Go [8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
										} 
								} else if (index == 0 && Go [8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1 && !Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isFinish) {
										index = 1;
										SameIndex = 1;
										OperationOne [67].gameObject.SetActive (true);
								} else if (posName == "D13" && index == 1 && Go [8].gameObject.GetComponent<LowVoltage_jiliang>().index == 1) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [67].gameObject.SetActive (false);
										}
										
										if ((Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().index == 1) && (!Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isFinish)) {
												Go [8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
										} 
								} else if (index == 1 && Go [8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2 && !Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isFinish) {
										index = 2;
										SameIndex = 1;
										OperationOne [67].gameObject.SetActive (true);
								} else if (posName == "D13" && index == 2 && Go [8].gameObject.GetComponent<LowVoltage_jiliang>().index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [67].gameObject.SetActive (false);
										}
										
										if ((Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().index == 2) && (!Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isFinish)) {
												Go [8].gameObject.GetComponent<LowVoltage_jiliang>().isFinish = true;
										} 
								} else if (index == 2 && Go [8].gameObject.GetComponent<LowVoltage_jiliang>().index == 3 && !Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isFinish) {
										index = 3;
										SameIndex = 1;
										OperationOne [67].gameObject.SetActive (true);
								} else if (index == 3 && Go [8].gameObject.GetComponent<LowVoltage_jiliang>().index == 3 && !Go [8].gameObject.GetComponent<LowVoltage_jiliang> ().isFinish) {
										index = 0;	
										Step = 34;
										SameIndex = 4;
										// Sets up step 34 with four low-key targets,
										// OperationOne[68] to [71].
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 68];
										}
								}
						}
		} else if (Step == 34) {
						// Step 34 needs isLowKey on one of "D14" to "D17".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D14" || posName == "D15" || posName == "D16" || posName == "D17") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// Slot 72 is "D18", the tool-free target of step 35.
												// Step 112 reuses it for the same name.
												HighKey(NowPos, 35, 72,false);
						} 
		} else if (Step == 35) {
						// Step 35 handles "D18" on Go[9]'s LowVoltage_chuxian. Here the click and
						// the check are else-if, so polling begins on the call after the click.
						// isFinished is written on each call while isSeperate is false, and index
						// moves to 2 as soon as isSeperate reads true.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D18" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isSeperate) {
												Go [9].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 36;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [73];
								}
						}
		} else if (Step == 36) {
						// Step 36 runs step 30's three-round protocol on "D19" against Go[9]'s
						// LowVoltage_chuxian, with marker OperationOne[73].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D19" && index == 0 && Go [9].gameObject.GetComponent<LowVoltage_chuxian>().index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [73].gameObject.SetActive (false);
										}
										
										if ((Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().index == 0) && (!Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish)) {
												Go [9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
										} 
								} else if (index == 0 && Go [9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1 && !Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 1;
										SameIndex = 1;
										OperationOne [73].gameObject.SetActive (true);
								} else if (posName == "D19" && index == 1 && Go [9].gameObject.GetComponent<LowVoltage_chuxian>().index == 1) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [73].gameObject.SetActive (false);
										}
										
										if ((Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().index == 1) && (!Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish)) {
												Go [9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
										} 
								} else if (index == 1 && Go [9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2 && !Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 2;
										SameIndex = 1;
										OperationOne [73].gameObject.SetActive (true);
								} else if (posName == "D19" && index == 2 && Go [9].gameObject.GetComponent<LowVoltage_chuxian>().index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [73].gameObject.SetActive (false);
										}
										
										if ((Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().index == 2) && (!Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish)) {
												Go [9].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
										} 
								} else if (index == 2 && Go [9].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 3;
										SameIndex = 1;
										OperationOne [73].gameObject.SetActive (true);
								} else if (index == 3 && Go [9].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 0;	
										Step = 37;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [74];
								}
						}
		} else if (Step == 37) {
						// Step 37 is step 31's pattern for "D20". It resets OperationOne[74] and
						// sets isInput on Go[9].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D20" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [74].gameObject.transform.renderer.material = Materials [0];
				                              }
										Go [9].gameObject.GetComponent<LowVoltage_chuxian>().isInput = true;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 38;
										index = 0;
										// Sets up step 38 with four low-key targets,
										// OperationOne[75] to [78].
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 75];
										}
								}
						}
		} else if (Step == 38) {
						// Step 38 needs isLowKey on one of "D22" to "D25".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D22" || posName == "D23" || posName == "D24" || posName == "D25") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// Slot 79 is "D26", the first isLowHands target,
												// used in step 39.
												HighKey(NowPos, 39, 79,false);
						} 
		} else if (Step == 39) {
						// Step 39 needs isLowHands on "D26". It opens the six LowHand rounds on
						// Go[10]: steps 39, 42, 45, 48, 50 and 52.
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D26") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// The fourth argument 10 matches Go[10]'s
												// LowVoltage_chuxiangui. The fifth counts 1 to 6
												// over the six LowHand calls, in the same order as
												// the isOutOne to isOutSix flags that the step after
												// each call polls. Slot 80 is "D27".
												LowHand (NowPos[0], 40, 80, 10,1,false);
						}
					
		} else if (Step == 40) {
						// Step 40 is the first outlet step for "D27". isFinish is written while
						// isOutOne is false. index reaches 2 only when isOutOne is true and
						// isFinish reads false again, so both flags must change before the step
						// completes.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D27" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
										} 
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinish) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 41;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [81];
								}
						}
		} else if (Step == 41) {
						// Step 41 on "D28" resets OperationOne[81] and then sets isCloseOne on
						// Go[10] itself. Because the check is a plain if, the click call already
						// writes the flag. A later call sees it true and sets index to 2.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D28" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [81].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseOne) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = true;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 42;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [82];
								}
						}
		} else if (Step == 42) {
						// Step 42 is LowHand round 2 on "D30".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D30") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// The fifth argument 2 pairs with isOutTwo, which
												// step 43 polls. Slot 83 is "D31".
												LowHand (NowPos[0], 43, 83, 10,2,false);
						}
					
		} else if (Step == 43) {
						// Step 43 is step 40's pattern for outlet two, using isOutTwo and
						// isFinishB.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D31" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
										} 
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishB) {
												index = 2;
										} 
								} else if (index == 2) {
										index = 0;	
										Step = 44;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [84];
								}
						}
		} else if (Step == 44) {
						// Step 44 is step 41's pattern for "D32". It resets OperationOne[84] and
						// writes isCloseTwo.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D32" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [84].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseTwo) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = true;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 45;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [85];
								}
						}
		} else if (Step == 45) {
						// Step 45 is LowHand round 3 on "D34"; the fifth argument 3 pairs with
						// isOutThree.
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D34") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 46, 86, 10,3,false);
						}
					
		} else if (Step == 46) {
						// Step 46 is step 40's pattern for outlet three, using isOutThree and
						// isFinishC.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D35" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
										} 
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishC) {
												index = 2;
										} 
								} else if (index == 2) {
										index = 0;	
										Step = 47;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [87];
								}
						}
		} else if (Step == 47) {
						// Step 47 is step 41's pattern for "D36". It resets OperationOne[87] and
						// writes isCloseThree.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D36" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [87].gameObject.transform.renderer.material = Materials [0];
										}
							
										index = 1;
								} 
								if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseThree) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = true;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 48;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [88];
								}
						}
		} else if (Step == 48) {
						// Step 48 is LowHand round 4 on "D38". From here outlets four to six have
						// no close step; each goes straight from its out step to the next LowHand.
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D38") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 49, 89, 10,4,false);
						}
					
		} else if (Step == 49) {
						// Step 49 is step 40's pattern for outlet four, using isOutFour and
						// isFinishD.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D39" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
										} 
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishD) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 50;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [90];
								}
						}
		} else if (Step == 50) {
						// Step 50 is LowHand round 5 on "D40".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D40") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 51, 91, 10,5,false);
						}
					
		} else if (Step == 51) {
						// Step 51 is step 40's pattern for outlet five, using isOutFive and
						// isFinishE.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D41" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
										} 
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishE) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 52;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [92];
								}
						}
		} else if (Step == 52) {
						// Step 52 is LowHand round 6 on "D42".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D42") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 53, 93, 10,6,false);
						}
					
		} else if (Step == 53) {
						// Step 53 is step 40's pattern for outlet six, using isOutSix and
						// isFinishF. It then loads four low-key targets, OperationOne[94] to [97].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D43" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
										} 
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishF) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 54;
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 94];
										}
								}
						}
		} else if (Step == 54) {
						// Step 54 needs isLowKey on one of "D44" to "D47".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D44" || posName == "D45" || posName == "D46" || posName == "D47") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// Slot 98 is the marker for step 55.
												HighKey(NowPos, 55, 98,false);
						} 
		} else if (Step == 55) {
						// Step 55 runs step 30's three-round protocol on "D48" against Go[11]'s
						// LowVoltage_fuzai, with marker OperationOne[98].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D48" && index == 0 && Go [11].gameObject.GetComponent<LowVoltage_fuzai>().index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [98].gameObject.SetActive (false);
										}
										
										if ((Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().index == 0) && (!Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish)) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
										} 
								} else if (index == 0 && Go [11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1 && !Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 1;
										SameIndex = 1;
										OperationOne [98].gameObject.SetActive (true);
								} else if (posName == "D48" && index == 1 && Go [11].gameObject.GetComponent<LowVoltage_fuzai>().index == 1) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [98].gameObject.SetActive (false);
										}
										
										if ((Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().index == 1) && (!Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish)) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
										} 
								} else if (index == 1 && Go [11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2 && !Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 2;
										SameIndex = 1;
										OperationOne [98].gameObject.SetActive (true);
								} else if (posName == "D48" && index == 2 && Go [11].gameObject.GetComponent<LowVoltage_fuzai>().index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [98].gameObject.SetActive (false);
										}
										
										if ((Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().index == 2) && (!Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish)) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
										} 
								} else if (index == 2 && Go [11].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 3;
										SameIndex = 1;
										OperationOne [98].gameObject.SetActive (true);
								} else if (index == 3 && Go [11].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go [11].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 0;	
										Step = 56;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [99];
								}
						}
		} else if (Step == 56) {
						// Step 56 turns on ten switches of Go[11] in order. For switch k from 0 to
						// 9, index 2k waits for a click on the switch's name, "D49" for k = 0, and
						// resets OperationOne[99 + k]. Index 2k + 1 sets isSwitchTwo[k]; once that
						// reads true, posName is cleared and NowPos[0] is retargeted to the next
						// switch. For example, k = 3 waits on "D52", resets OperationOne[102],
						// sets isSwitchTwo[3] and retargets to OperationOne[103].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D49" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [99].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = true;
										} else {
												// posName is cleared so that the "D49" click cannot
												// carry into the next stage. NowPos keeps its length
												// of 1, and only its single element is replaced,
												// here with OperationOne[100] for "D50".
												posName = null;
												index = 2;
												SameIndex = 1;
												NowPos [0] = OperationOne [100];
										}
										
								} else if (posName == "D50" && index ==2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [100].gameObject.transform.renderer.material = Materials [0];
										}
										index = 3;
								} else if (index == 3) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = true;
										} else {
												posName = null;
												index = 4;
												SameIndex = 1;
												NowPos [0] = OperationOne [101];
										}
										
								} else if (posName == "D51" && index == 4) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [101].gameObject.transform.renderer.material = Materials [0];
										}
										index = 5;
								} else if (index == 5) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = true;
										} else {
												posName = null;
												index = 6;
												SameIndex = 1;
												NowPos [0] = OperationOne [102];
										}
										
								} else if (posName == "D52" && index == 6) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [102].gameObject.transform.renderer.material = Materials [0];
										}
										index = 7;
								} else if (index == 7) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = true;
										} else {
												posName = null;
												index = 8;
												SameIndex = 1;
												NowPos [0] = OperationOne [103];
										}
										
								} else if (posName == "D53" && index == 8) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [103].gameObject.transform.renderer.material = Materials [0];
										}
										index = 9;
								} else if (index == 9) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = true;
										} else {
												posName = null;
												index = 10;
												SameIndex = 1;
												NowPos [0] = OperationOne [104];
										}
								} else if (posName == "D54" && index == 10) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [104].gameObject.transform.renderer.material = Materials [0];
										}
										index = 11;
								} else if (index == 11) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = true;
										} else {
												posName = null;
												index = 12;
												SameIndex = 1;
												NowPos [0] = OperationOne [105];
										}
								} else if (posName == "D55" && index == 12) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [105].gameObject.transform.renderer.material = Materials [0];
										}
										index = 13;
								} else if (index == 13) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = true;
										} else {
												posName = null;
												index = 14;
												SameIndex = 1;
												NowPos [0] = OperationOne [106];
										}
								} else if (posName == "D56" && index == 14) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [106].gameObject.transform.renderer.material = Materials [0];
										}
										index = 15;
								} else if (index == 15) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = true;
										} else {
												posName = null;
												index = 16;
												SameIndex = 1;
												NowPos [0] = OperationOne [107];
										}
								} else if (posName == "D57" && index == 16) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [107].gameObject.transform.renderer.material = Materials [0];
										}
										index = 17;
								} else if (index == 17) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = true;
										} else {
												posName = null;
												index = 18;
												SameIndex = 1;
												NowPos [0] = OperationOne [108];
										}
								} else if (posName == "D58" && index == 18) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [108].gameObject.transform.renderer.material = Materials [0];
										}
										index = 19;
								} else if (index == 19) {
										if (!Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = true;
										} else {
												// After switch 9 there is no further target, so only
												// posName and index change. The transition happens
												// at index 20 on a later call.
												posName = null;
												index = 20;
										}
								} else if (index == 20) {
										// Sets up step 57 with four low-key targets,
										// OperationOne[109] to [112].
										Step = 57;
										index = 0;	
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 109];
										}
								}
						}
		} else if (Step == 57) {
						// Step 57 needs isLowKey on one of "D59" to "D62".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D59" || posName == "D60" || posName == "D61" || posName == "D62") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// Slot 113 is "D63", reused by step 117 for the same
												// name.
												HighKey(NowPos, 58, 113,false);
						} 
		} else if (Step == 58) {
						// Step 58 is step 35's pattern for "D63" on Go[12]'s LowVoltage_dianrong.
						// It writes isFinished while isSeperate is false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D63" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [12].gameObject.GetComponent<LowVoltage_dianrong> ().isSeperate) {
												Go [12].gameObject.GetComponent<LowVoltage_dianrong>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 59;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [114];
								}
						}
		} else if (Step == 59) {
						// Step 59 handles "D64" on Go[12]. While isAuto is false it writes
						// isFinish true. The exit test reads a different flag, isAll, so the step
						// waits for isAll and not for isAuto.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D64" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [12].gameObject.GetComponent<LowVoltage_dianrong> ().isAuto) {
												Go [12].gameObject.GetComponent<LowVoltage_dianrong>().isFinish = true;
										}
										if (Go [12].gameObject.GetComponent<LowVoltage_dianrong> ().isAll) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 60;
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										// Sets up step 60 with four low-key targets,
										// OperationOne[115] to [118].
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 115];
										}
								}
						}
		} else if (Step == 60) {
						// Step 60 needs isLowKey on one of "D65" to "D68".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D65" || posName == "D66" || posName == "D67" || posName == "D68") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// Slot 119 is "D69", the low-hand target of step 61.
												// Step 118 points NowPos at it again for step 119.
												HighKey(NowPos, 61, 119,false);
						} 
		} else if (Step == 61) {
						// Step 61 needs isLowHand on "D69".
						if (isLowHand) {
												if (index == 0) {
														if (posName == "D69") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// Like step 29's call, but the fourth argument 13
												// matches Go[13], the second LowVoltage_jinxian, and
												// slot 120 is step 62's marker.
												LowEarth(NowPos[0], 62, 120, 13,false);
						}
					
		} else if (Step == 62) {
						// Step 62 runs step 30's three-round protocol on "D70" against Go[13],
						// with marker OperationOne[120].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D70" && index == 0 && Go [13].gameObject.GetComponent<LowVoltage_jinxian>().index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [120].gameObject.SetActive (false);
										}
										
										if ((Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().index == 0) && (!Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish)) {
												Go [13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
										} 
								} else if (index == 0 && Go [13].gameObject.GetComponent<LowVoltage_jinxian>().index == 1 && !Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										index = 1;
										SameIndex = 1;
										OperationOne [120].gameObject.SetActive (true);
								} else if (posName == "D70" && index == 1 && Go [13].gameObject.GetComponent<LowVoltage_jinxian>().index == 1) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [120].gameObject.SetActive (false);
										}
										
										if ((Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().index == 1) && (!Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish)) {
												Go [13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
										} 
								} else if (index == 1 && Go [13].gameObject.GetComponent<LowVoltage_jinxian>().index == 2 && !Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										index = 2;
										SameIndex = 1;
										OperationOne [120].gameObject.SetActive (true);
								} else if (posName == "D70" && index == 2 && Go [13].gameObject.GetComponent<LowVoltage_jinxian>().index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [120].gameObject.SetActive (false);
										}
										
										if ((Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().index == 2) && (!Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish)) {
												Go [13].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
										} 
								} else if (index == 2 && Go [13].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										index = 3;
										SameIndex = 1;
										OperationOne [120].gameObject.SetActive (true);
								} else if (index == 3 && Go [13].gameObject.GetComponent<LowVoltage_jinxian>().index == 3 && !Go [13].gameObject.GetComponent<LowVoltage_jinxian> ().isFinish) {
										index = 0;	
										Step = 63;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [121];
								}
						}
		} else if (Step == 63) {
						// Step 63 is step 31's pattern for "D71". It resets OperationOne[121] and
						// sets isInput on Go[13].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D71" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [121].gameObject.transform.renderer.material = Materials [0];
										}
										Go [13].gameObject.GetComponent<LowVoltage_jinxian>().isInput = true;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 64;
										index = 0;
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 122];
										}
								}
						}
		} else if (Step == 64) {
						// Step 64 needs isLowKey on one of "D73" to "D76".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D73" || posName == "D74" || posName == "D75" || posName == "D76") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												// The final boolean is true for the HighKey and
												// LowHand calls of steps 64 to 87 only; every other
												// call in this method passes false. Slot 126 is
												// "D77", which step 100 loads again for step 101.
												HighKey(NowPos, 65, 126,true);
						} 
		} else if (Step == 65) {
						// Step 65 is step 35's pattern for "D77" on Go[14]'s LowVoltage_chuxian.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D77" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isSeperate) {
												Go [14].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 66;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [127];
								}
						}
		} else if (Step == 66) {
						// Step 66 runs step 30's three-round protocol on "D78" against Go[14],
						// with marker OperationOne[127].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D78" && index == 0 && Go [14].gameObject.GetComponent<LowVoltage_chuxian>().index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [127].gameObject.SetActive (false);
										}
										
										if ((Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().index == 0) && (!Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish)) {
												Go [14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
										} 
								} else if (index == 0 && Go [14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1 && !Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 1;
										SameIndex = 1;
										OperationOne [127].gameObject.SetActive (true);
								} else if (posName == "D78" && index == 1 && Go [14].gameObject.GetComponent<LowVoltage_chuxian>().index == 1) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [127].gameObject.SetActive (false);
										}
										
										if ((Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().index == 1) && (!Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish)) {
												Go [14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
										} 
								} else if (index == 1 && Go [14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2 && !Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 2;
										SameIndex = 1;
										OperationOne [127].gameObject.SetActive (true);
								} else if (posName == "D78" && index == 2 && Go [14].gameObject.GetComponent<LowVoltage_chuxian>().index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [127].gameObject.SetActive (false);
										}
										
										if ((Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().index == 2) && (!Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish)) {
												Go [14].gameObject.GetComponent<LowVoltage_chuxian>().isFinish = true;
										} 
								} else if (index == 2 && Go [14].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 3;
										SameIndex = 1;
										OperationOne [127].gameObject.SetActive (true);
								} else if (index == 3 && Go [14].gameObject.GetComponent<LowVoltage_chuxian>().index == 3 && !Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isFinish) {
										index = 0;	
										Step = 67;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [128];
								}
						}
		} else if (Step == 67) {
						// Step 67 is step 31's pattern for "D79". It resets OperationOne[128] and
						// sets isInput on Go[14].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D79" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [128].gameObject.transform.renderer.material = Materials [0];
										}
										Go [14].gameObject.GetComponent<LowVoltage_chuxian>().isInput = true;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 68;
										index = 0;
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 129];
										}
								}
						}
		} else if (Step == 68) {
						// Step 68 needs isLowKey on one of "D81" to "D84".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D81" || posName == "D82" || posName == "D83" || posName == "D84") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												HighKey(NowPos, 69, 133,true);
						} 
		} else if (Step == 69) {
						// Step 69 opens the second set of six LowHand rounds, on Go[15], with
						// target "D85".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D85") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// The fourth argument 15 matches Go[15]'s
												// LowVoltage_chuxiangui, and the fifth again counts
												// outlets 1 to 6 over steps 69 to 82.
												LowHand (NowPos[0], 70, 134, 15,1,true);
						}
					
		} else if (Step == 70) {
						// Step 70 is step 40's outlet-one pattern on Go[15] for "D86".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D86" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
										} 
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinish) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 71;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [135];
								}
						}
		} else if (Step == 71) {
						// Step 71 is step 41's pattern on Go[15] for "D87". It resets
						// OperationOne[135] and writes isCloseOne.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D87" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [135].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseOne) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = true;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 72;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [136];
								}
						}
		} else if (Step == 72) {
						// Step 72 is LowHand round 2 on Go[15], target "D89".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D89") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 73, 137, 15,2,true);
						}
					
		} else if (Step == 73) {
						// Step 73 handles outlet two on Go[15] for "D90", using isOutTwo and
						// isFinishB.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D90" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
										} 
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishB) {
												index = 2;
										} 
								} else if (index == 2) {
										index = 0;	
										Step = 74;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [138];
								}
						}
		} else if (Step == 74) {
						// Step 74 handles "D91". It resets OperationOne[138] and writes isCloseTwo
						// on Go[15].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D91" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [138].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseTwo) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = true;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 75;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [139];
								}
						}
		} else if (Step == 75) {
						// Step 75 is LowHand round 3 on Go[15], target "D93".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D93") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 76, 140, 15,3,true);
						}
					
		} else if (Step == 76) {
						// Step 76 handles outlet three on Go[15] for "D94", using isOutThree and
						// isFinishC.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D94" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
										} 
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishC) {
												index = 2;
										} 
								} else if (index == 2) {
										index = 0;	
										Step = 77;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [141];
								}
						}
		} else if (Step == 77) {
						// Step 77 handles "D95". It resets OperationOne[141] and writes
						// isCloseThree on Go[15].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D95" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [141].gameObject.transform.renderer.material = Materials [0];
										}
										
										index = 1;
								} 
								if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseThree) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = true;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 78;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [142];
								}
						}
		} else if (Step == 78) {
						// Step 78 is LowHand round 4 on Go[15], target "D97".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D97") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 79, 143, 15,4,true);
						}
					
		} else if (Step == 79) {
						// Step 79 handles outlet four on Go[15] for "D98", using isOutFour and
						// isFinishD.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D98" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
										} 
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishD) {
												index = 2;
										} 
								
								} else if (index == 2) {
										index = 0;	
										Step = 80;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [144];
								}
						}
		} else if (Step == 80) {
						// Step 80 is LowHand round 5 on Go[15], target "D99".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D99") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 81, 145, 15,5,true);
						}
					
		} else if (Step == 81) {
						// Step 81 handles outlet five on Go[15] for "D100", using isOutFive and
						// isFinishE.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D100" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
										} 
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishE) {
												index = 2;
										} 
								
								} else if (index == 2) {
										index = 0;	
										Step = 82;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [146];
								}
						}
		} else if (Step == 82) {
						// Step 82 is LowHand round 6 on Go[15], target "D101".
						if (isLowHands) {
												if (index == 0) {
														if (posName == "D101") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												LowHand (NowPos[0], 83, 147, 15,6,true);
						}
					
		} else if (Step == 83) {
						// Step 83 handles outlet six on Go[15] for "D102", using isOutSix and
						// isFinishF. It then loads OperationOne[148] to [151].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D102" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
										} 
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishF) {
												index = 2;
										} 
								
								} else if (index == 2) {
										index = 0;	
										Step = 84;
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												NowPos [i] = OperationOne [i + 148];
										}
								}
						}
		} else if (Step == 84) {
						// Step 84 needs isLowKey on one of "D103" to "D106".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D103" || posName == "D104" || posName == "D105" || posName == "D106") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												HighKey(NowPos, 85, 152,true);
						} 
		} else if (Step == 85) {
						// Step 85 runs step 30's three-round protocol on "D107" against Go[16]'s
						// LowVoltage_fuzai, with marker OperationOne[152].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D107" && index == 0 && Go [16].gameObject.GetComponent<LowVoltage_fuzai>().index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [152].gameObject.SetActive (false);
										}
										
										if ((Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().index == 0) && (!Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish)) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
										} 
								} else if (index == 0 && Go [16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1 && !Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 1;
										SameIndex = 1;
										OperationOne [152].gameObject.SetActive (true);
								} else if (posName == "D107" && index == 1 && Go [16].gameObject.GetComponent<LowVoltage_fuzai>().index == 1) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [152].gameObject.SetActive (false);
										}
										
										if ((Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().index == 1) && (!Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish)) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
										} 
								} else if (index == 1 && Go [16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2 && !Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 2;
										SameIndex = 1;
										OperationOne [152].gameObject.SetActive (true);
								} else if (posName == "D107" && index == 2 && Go [16].gameObject.GetComponent<LowVoltage_fuzai>().index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												posName = null;
												OperationOne [152].gameObject.SetActive (false);
										}
										
										if ((Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().index == 2) && (!Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish)) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isFinish = true;
										} 
								} else if (index == 2 && Go [16].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 3;
										SameIndex = 1;
										OperationOne [152].gameObject.SetActive (true);
								} else if (index == 3 && Go [16].gameObject.GetComponent<LowVoltage_fuzai>().index == 3 && !Go [16].gameObject.GetComponent<LowVoltage_fuzai> ().isFinish) {
										index = 0;	
										Step = 86;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [153];
								}
						}
		} else if (Step == 86) {
						// Step 86 repeats step 56's ten-switch walk on Go[16]. Names run "D108" to
						// "D117" and slots run OperationOne[153] to [162], so switch k uses slot
						// 153 + k. For example, k = 9 is "D117" in OperationOne[162].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D108" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [153].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = true;
										} else {
												posName = null;
												index = 2;
												SameIndex = 1;
												NowPos [0] = OperationOne [154];
										}
										
								} else if (posName == "D109" && index ==2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [154].gameObject.transform.renderer.material = Materials [0];
										}
										index = 3;
								} else if (index == 3) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = true;
										} else {
												posName = null;
												index = 4;
												SameIndex = 1;
												NowPos [0] = OperationOne [155];
										}
										
								} else if (posName == "D110" && index == 4) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [155].gameObject.transform.renderer.material = Materials [0];
										}
										index = 5;
								} else if (index == 5) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = true;
										} else {
												posName = null;
												index = 6;
												SameIndex = 1;
												NowPos [0] = OperationOne [156];
										}
										
								} else if (posName == "D111" && index == 6) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [156].gameObject.transform.renderer.material = Materials [0];
										}
										index = 7;
								} else if (index == 7) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = true;
										} else {
												posName = null;
												index = 8;
												SameIndex = 1;
												NowPos [0] = OperationOne [157];
										}
										
								} else if (posName == "D112" && index == 8) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [157].gameObject.transform.renderer.material = Materials [0];
										}
										index = 9;
								} else if (index == 9) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = true;
										} else {
												posName = null;
												index = 10;
												SameIndex = 1;
												NowPos [0] = OperationOne [158];
										}
								} else if (posName == "D113" && index == 10) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [158].gameObject.transform.renderer.material = Materials [0];
										}
										index = 11;
								} else if (index == 11) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = true;
										} else {
												posName = null;
												index = 12;
												SameIndex = 1;
												NowPos [0] = OperationOne [159];
										}
								} else if (posName == "D114" && index == 12) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [159].gameObject.transform.renderer.material = Materials [0];
										}
										index = 13;
								} else if (index == 13) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = true;
										} else {
												posName = null;
												index = 14;
												SameIndex = 1;
												NowPos [0] = OperationOne [160];
										}
								} else if (posName == "D115" && index == 14) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [160].gameObject.transform.renderer.material = Materials [0];
										}
										index = 15;
								} else if (index == 15) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = true;
										} else {
												posName = null;
												index = 16;
												SameIndex = 1;
												NowPos [0] = OperationOne [161];
										}
								} else if (posName == "D116" && index == 16) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [161].gameObject.transform.renderer.material = Materials [0];
										}
										index = 17;
								} else if (index == 17) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = true;
										} else {
												posName = null;
												index = 18;
												SameIndex = 1;
												NowPos [0] = OperationOne [162];
										}
								} else if (posName == "D117" && index == 18) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [162].gameObject.transform.renderer.material = Materials [0];
										}
										index = 19;
								} else if (index == 19) {
										if (!Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = true;
										} else {
												posName = null;
												index = 20;
										}
								} else if (index == 20) {
										Step = 87;
										index = 0;	
										SameIndex = 4;
										NowPos = new Transform[SameIndex];
										for (int i = 0; i < SameIndex; i++) {
												// Sets up step 87 with four low-key targets,
												// OperationOne[163] to [166].
												NowPos [i] = OperationOne [i + 163];
										}
								}
						}
		} else if (Step == 87) {
						// Step 87 needs isLowKey on one of "D118" to "D121".
						if (isLowKey) {
												if (index == 0) {
														if (posName == "D118" || posName == "D119" || posName == "D120" || posName == "D121") {
																if (SameIndex == 4) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
												}
												HighKey(NowPos, 88, 167,true);
						} 
		} else if (Step == 88) {
						// Step 88 is step 35's pattern for "D122" on Go[17]'s
						// LowVoltage_dianronggui.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D122" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [17].gameObject.GetComponent<LowVoltage_dianronggui> ().isSeperate) {
												Go [17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 89;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [168];
								}
						}
		} else if (Step == 89) {
						// Step 89 is step 59's pattern for "D123" on Go[17]: it writes isFinish
						// while isAuto is false and leaves once isAll is true. It then points
						// NowPos back at OperationOne[153] to begin the reverse walk.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D123" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (!Go [17].gameObject.GetComponent<LowVoltage_dianronggui> ().isAuto) {
												Go [17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinish = true;
										}
										if (Go [17].gameObject.GetComponent<LowVoltage_dianronggui> ().isAll) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 90;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [153];
								}
						}
		} else if (Step == 90) {
						// Step 90 reverses step 86. For each switch from "D108" to "D117" in the
						// same order, it writes isSwitchTwo[k] false while it reads true and moves
						// on once it reads false. The index layout is the same: 2k waits for a
						// click, and 2k + 1 polls.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D108" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [153].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} else if (index == 1) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = false;
										} else {
												posName = null;
												index = 2;
												SameIndex = 1;
												NowPos [0] = OperationOne [154];
										}
										
								} else if (posName == "D109" && index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [154].gameObject.transform.renderer.material = Materials [0];
										}
										index = 3;
								} else if (index == 3) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = false;
										} else {
												posName = null;
												index = 4;
												SameIndex = 1;
												NowPos [0] = OperationOne [155];
										}
										
								} else if (posName == "D110" && index == 4) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [155].gameObject.transform.renderer.material = Materials [0];
										}
										index = 5;
								} else if (index == 5) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = false;
										} else {
												posName = null;
												index = 6;
												SameIndex = 1;
												NowPos [0] = OperationOne [156];
										}
										
								} else if (posName == "D111" && index == 6) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [156].gameObject.transform.renderer.material = Materials [0];
										}
										index = 7;
								} else if (index == 7) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = false;
										} else {
												posName = null;
												index = 8;
												SameIndex = 1;
												NowPos [0] = OperationOne [157];
										}
										
								} else if (posName == "D112" && index == 8) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [157].gameObject.transform.renderer.material = Materials [0];
										}
										index = 9;
								} else if (index == 9) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = false;
										} else {
												posName = null;
												index = 10;
												SameIndex = 1;
												NowPos [0] = OperationOne [158];
										}
								} else if (posName == "D113" && index == 10) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [158].gameObject.transform.renderer.material = Materials [0];
										}
										index = 11;
								} else if (index == 11) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = false;
										} else {
												posName = null;
												index = 12;
												SameIndex = 1;
												NowPos [0] = OperationOne [159];
										}
								} else if (posName == "D114" && index == 12) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [159].gameObject.transform.renderer.material = Materials [0];
										}
										index = 13;
								} else if (index == 13) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = false;
										} else {
												posName = null;
												index = 14;
												SameIndex = 1;
												NowPos [0] = OperationOne [160];
										}
								} else if (posName == "D115" && index == 14) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [160].gameObject.transform.renderer.material = Materials [0];
										}
										index = 15;
								} else if (index == 15) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = false;
										} else {
												posName = null;
												index = 16;
												SameIndex = 1;
												NowPos [0] = OperationOne [161];
										}
								} else if (posName == "D116" && index == 16) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [161].gameObject.transform.renderer.material = Materials [0];
										}
										index = 17;
								} else if (index == 17) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = false;
										} else {
												posName = null;
												index = 18;
												SameIndex = 1;
												NowPos [0] = OperationOne [162];
										}
								} else if (posName == "D117" && index == 18) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [162].gameObject.transform.renderer.material = Materials [0];
										}
										index = 19;
								} else if (index == 19) {
										if (Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]) {
												Go [16].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = false;
										} else {
												posName = null;
												index = 20;
										}
								} else if (index == 20) {
										// After the ten switches, the next single target is
										// OperationOne[201] for "D88".
										Step = 91;
										index = 0;	
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [201];
								}
						}
		} else if (Step == 91) {
						// Step 91 undoes step 71 through a different target, "D88". It writes
						// isCloseOne false on Go[15] until it reads false. Like step 41, the click
						// call already runs the check.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D88" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [201].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseOne) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = false;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 92;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [134];
								}
						}
		} else if (Step == 92) {
						// Step 92 undoes step 70 on "D86". While isOutOne reads true it writes
						// isFinish true. It advances only when isOutOne is false and isFinish has
						// gone back to false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D86" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
										}
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinish) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 93;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [202];
								}
						}
		} else if (Step == 93) {
						// Step 93 clears isCloseTwo on Go[15] after a click on "D92", which lives
						// in OperationOne[202].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D92" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [202].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseTwo) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = false;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 94;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [137];
								}
						}
		} else if (Step == 94) {
						// Step 94 undoes outlet two on "D90". It writes isFinishB until isOutTwo
						// and isFinishB both read false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D90" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
										}
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishB) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 95;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [203];
								}
						}
		} else if (Step == 95) {
						// Step 95 clears isCloseThree on Go[15] after a click on "D96", which
						// lives in OperationOne[203].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D96" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [203].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseThree) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = false;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 96;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [140];
								}
						}
		} else if (Step == 96) {
						// Step 96 undoes outlet three on "D94". It writes isFinishC until
						// isOutThree and isFinishC both read false.
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D94" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
										}
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishC) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 97;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [143];
								}
						}
		} else if (Step == 97) {
						// Step 97 undoes outlet four on "D98" through isOutFour and isFinishD.
						// Outlets four to six have no close flag to clear first.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D98" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
										}
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishD) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 98;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [145];
								}
						}
		} else if (Step == 98) {
						// Step 98 undoes outlet five on "D100" through isOutFive and isFinishE.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								 if (posName == "D100" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
										}
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishE) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 99;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [147];
								}
						}
		} else if (Step == 99) {
						// Step 99 undoes outlet six on "D102" through isOutSix and isFinishF. It
						// then loads OperationOne[204] for "D80".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D102" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix) {
												Go [15].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
										}
										if (!Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix && !Go [15].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishF) {
												index = 2;
										} 
								} else if (index == 2) {
										index = 0;	
										Step = 100;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [204];
								}
						}
		} else if (Step == 100) {
						// Step 100 is the reverse of step 67, using target "D80": it sets Go[14]'s
						// isInput to false instead of true.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D80" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [204].gameObject.transform.renderer.material = Materials [0];
										}
										Go [14].gameObject.GetComponent<LowVoltage_chuxian>().isInput = false;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 101;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [126];
								}
						}
		} else if (Step == 101) {
						// Step 101 undoes step 65 on "D77". isFinished is written while isSeperate
						// is true, and the step leaves once isSeperate reads false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D77" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [14].gameObject.GetComponent<LowVoltage_chuxian> ().isSeperate) {
												Go [14].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 102;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [99];
								}
						}
		} else if (Step == 102) {
						// Step 102 reverses step 56's ten switches on Go[11], "D49" to "D58" with
						// slots 99 to 108, by clearing each isSwitchTwo[k]. It ends by loading
						// OperationOne[205] for "D29".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D49" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [99].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} else if (index == 1) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[0] = false;
										} else {
												posName = null;
												index = 2;
												SameIndex = 1;
												NowPos [0] = OperationOne [100];
										}
										
								} else if (posName == "D50" && index == 2) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [100].gameObject.transform.renderer.material = Materials [0];
										}
										index = 3;
								} else if (index == 3) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[1] = false;
										} else {
												posName = null;
												index = 4;
												SameIndex = 1;
												NowPos [0] = OperationOne [101];
										}
										
								} else if (posName == "D51" && index == 4) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [101].gameObject.transform.renderer.material = Materials [0];
										}
										index = 5;
								} else if (index == 5) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[2] = false;
										} else {
												posName = null;
												index = 6;
												SameIndex = 1;
												NowPos [0] = OperationOne [102];
										}
										
								} else if (posName == "D52" && index == 6) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [102].gameObject.transform.renderer.material = Materials [0];
										}
										index = 7;
								} else if (index == 7) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[3] = false;
										} else {
												posName = null;
												index = 8;
												SameIndex = 1;
												NowPos [0] = OperationOne [103];
										}
										
								} else if (posName == "D53" && index == 8) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [103].gameObject.transform.renderer.material = Materials [0];
										}
										index = 9;
								} else if (index == 9) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[4] = false;
										} else {
												posName = null;
												index = 10;
												SameIndex = 1;
												NowPos [0] = OperationOne [104];
										}
								} else if (posName == "D54" && index == 10) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [104].gameObject.transform.renderer.material = Materials [0];
										}
										index = 11;
								} else if (index == 11) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[5] = false;
										} else {
												posName = null;
												index = 12;
												SameIndex = 1;
												NowPos [0] = OperationOne [105];
										}
								} else if (posName == "D55" && index == 12) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [105].gameObject.transform.renderer.material = Materials [0];
										}
										index = 13;
								} else if (index == 13) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[6] = false;
										} else {
												posName = null;
												index = 14;
												SameIndex = 1;
												NowPos [0] = OperationOne [106];
										}
								} else if (posName == "D56" && index == 14) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [106].gameObject.transform.renderer.material = Materials [0];
										}
										index = 15;
								} else if (index == 15) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[7] = false;
										} else {
												posName = null;
												index = 16;
												SameIndex = 1;
												NowPos [0] = OperationOne [107];
										}
								} else if (posName == "D57" && index == 16) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [107].gameObject.transform.renderer.material = Materials [0];
										}
										index = 17;
								} else if (index == 17) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[8] = false;
										} else {
												posName = null;
												index = 18;
												SameIndex = 1;
												NowPos [0] = OperationOne [108];
										}
								} else if (posName == "D58" && index == 18) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [108].gameObject.transform.renderer.material = Materials [0];
										}
										index = 19;
								} else if (index == 19) {
										if (Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9]) {
												Go [11].gameObject.GetComponent<LowVoltage_fuzai>().isSwitchTwo[9] = false;
										} else {
												posName = null;
												index = 20;
										}
								} else if (index == 20) {
										Step = 103;
										index = 0;	
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [205];
								}
						}
		} else if (Step == 103) {
						// Step 103 clears Go[10]'s isCloseOne after "D29". From here, steps 103 to
						// 111 undo the Go[10] outlet steps 40 to 53 in the same way steps 91 to 99
						// undo the Go[15] ones.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D29" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [205].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseOne) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseOne = false;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 104;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [80];
								}
						}
		} else if (Step == 104) {
						// Step 104 undoes outlet one on Go[10] via "D27". It waits for isOutOne
						// and isFinish to both read false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D27" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinish = true;
										}
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutOne && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinish) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 105;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [206];
								}
						}
		} else if (Step == 105) {
						// Step 105 clears isCloseTwo on Go[10] after "D33", which lives in
						// OperationOne[206].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D33" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [206].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseTwo) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseTwo = false;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 106;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [83];
								}
						}
		} else if (Step == 106) {
						// Step 106 undoes outlet two on Go[10] via "D31" and isFinishB.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D31" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishB = true;
										}
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutTwo && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishB) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 107;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [207];
								}
						}
		} else if (Step == 107) {
						// Step 107 clears isCloseThree on Go[10] after "D37", which lives in
						// OperationOne[207].
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D37" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [207].gameObject.transform.renderer.material = Materials [0];
										}
										index = 1;
								} 
								if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isCloseThree) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isCloseThree = false;
										} else {
												index = 2;
										}
										
								} else if (index == 2) {
										index = 0;	
										Step = 108;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [86];
								}
						}
		} else if (Step == 108) {
						// Step 108 undoes outlet three on Go[10] via "D35" and isFinishC.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D35" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishC = true;
										}
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutThree && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishC) {
												index = 2;
										} 
								} else if (index == 2) {
										index = 0;	
										Step = 109;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [89];
								}
						}
		} else if (Step == 109) {
						// Step 109 undoes outlet four on Go[10] via "D39" and isFinishD.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D39" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishD = true;
										}
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFour && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishD) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 110;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [91];
								}
						}
		} else if (Step == 110) {
						// Step 110 undoes outlet five on Go[10] via "D41" and isFinishE.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D41" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishE = true;
										}
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutFive && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishE) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 111;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [93];
								}
						}
		} else if (Step == 111) {
						// Step 111 undoes outlet six on Go[10] via "D43" and isFinishF, then loads
						// OperationOne[208] for "D21".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D43" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix) {
												Go [10].gameObject.GetComponent<LowVoltage_chuxiangui>().isFinishF = true;
										}
										if (!Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isOutSix && !Go [10].gameObject.GetComponent<LowVoltage_chuxiangui> ().isFinishF) {
												index = 2;
										} 
								} else if (index == 2) {
										index = 0;	
										Step = 112;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [208];
								}
						}
		} else if (Step == 112) {
						// Step 112 is the reverse of step 37, using target "D21": it sets Go[9]'s
						// isInput to false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D21" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [208].gameObject.transform.renderer.material = Materials [0];
										}
										Go [9].gameObject.GetComponent<LowVoltage_chuxian>().isInput = false;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 113;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [72];
								}
						}
		} else if (Step == 113) {
						// Step 113 undoes step 35 on "D18". It writes isFinished while Go[9]'s
						// isSeperate is true and leaves once it reads false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D18" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								} else if (index == 1) {
										if (Go [9].gameObject.GetComponent<LowVoltage_chuxian> ().isSeperate) {
												Go [9].gameObject.GetComponent<LowVoltage_chuxian>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 114;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [168];
								}
						}
		} else if (Step == 114) {
						// Step 114 undoes step 89 on "D123". It writes isFinish while isAuto is
						// true and needs both isAuto and isAll false before leaving.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D123" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (Go [17].gameObject.GetComponent<LowVoltage_dianronggui> ().isAuto) {
												Go [17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinish = true;
										}
										if (!Go [17].gameObject.GetComponent<LowVoltage_dianronggui> ().isAuto && !Go [17].gameObject.GetComponent<LowVoltage_dianronggui> ().isAll) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 115;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [167];
								}
						}
		} else if (Step == 115) {
						// Step 115 undoes step 88 on "D122" by waiting for Go[17]'s isSeperate to
						// read false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D122" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (Go [17].gameObject.GetComponent<LowVoltage_dianronggui> ().isSeperate) {
												Go [17].gameObject.GetComponent<LowVoltage_dianronggui>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 116;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [114];
								}
						}
		} else if (Step == 116) {
						// Step 116 undoes step 59 on "D64". It writes isFinish while isAuto is
						// true, but the exit checks only that isAll reads false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D64" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (Go [12].gameObject.GetComponent<LowVoltage_dianrong> ().isAuto) {
												Go [12].gameObject.GetComponent<LowVoltage_dianrong>().isFinish = true;
										}
										if (!Go [12].gameObject.GetComponent<LowVoltage_dianrong> ().isAll) {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 117;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [113];
								}
						}
		} else if (Step == 117) {
						// Step 117 undoes step 58 on "D63" through Go[12]'s isSeperate, then loads
						// OperationOne[209] for "D72".
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D63" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												
										}
										index = 1;
								} else if (index == 1) {
										if (Go [12].gameObject.GetComponent<LowVoltage_dianrong> ().isSeperate) {
												Go [12].gameObject.GetComponent<LowVoltage_dianrong>().isFinished = true;
										}
										else {
												index = 2;
										} 
										
								} else if (index == 2) {
										index = 0;	
										Step = 118;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [209];
								}
						}
		} else if (Step == 118) {
						// Step 118 is the reverse of step 63, using target "D72": it sets Go[13]'s
						// isInput to false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D72" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [209].gameObject.transform.renderer.material = Materials [0];
										}
										Go [13].gameObject.GetComponent<LowVoltage_jinxian>().isInput = false;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 119;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [119];
								}
						}
		} else if (Step == 119) {
						// Step 119 needs isLowHand on "D69" again, the same target as step 61, but
						// calls LowEarths instead of LowEarth.
						if (isLowHand) {
												if (index == 0) {
														if (posName == "D69") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
										}
												// Slot 210 is "D8", the target of step 120. The
												// fourth argument 13 again matches Go[13].
												LowEarths(NowPos[0], 120, 210, 13,false);
						}
					
		} else if (Step == 120) {
						// Step 120 is the reverse of step 31, using target "D8": it sets Go[7]'s
						// isInput to false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "D8" && index == 0) {
										if (SameIndex == 1) {
												SameIndex = 0;
												OperationOne [210].gameObject.transform.renderer.material = Materials [0];
										}
										Go [7].gameObject.GetComponent<LowVoltage_jinxian>().isInput = false;
										index = 1;
								} else if (index == 1) {
										NowPos [0].gameObject.transform.renderer.material = Materials [0];
										Step = 121;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [60];
								}
						}
		} else if (Step == 121) {
						// Step 121 needs isLowHand on "D5", the same target as step 29.
						if (isLowHand) {
												if (index == 0) {
														if (posName == "D5") {
																if (SameIndex == 1) {
																		SameIndex = 0;
																}
																index = 1;
														} else {
																if(!isCursorImg){
																		isTool = false;
																}
														}
									
										}
												// Slot 55 is "56", which step 122 expects; this
												// returns to the n − 1 naming of the high-voltage
												// targets.
												LowEarths(NowPos[0], 122, 55, 7,false);
						}
					
		} else if (Step == 122) {
						// Step 122 undoes step 27 on Go[4]. isFinishes is written while isInput is
						// true. When isInput reads false, isVoltage is cleared in the same call,
						// but Go[20]'s Bianyaqi is not changed here; that happens in step 124.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "56" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (!Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [4].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = false;
												index = 2;
										}
								} else if (index == 2) {
										Step = 123;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [53];
										
								}
						}
		} else if (Step == 123) {
						// Step 123 is a hand step on "54", the same target as step 25, but it
						// calls HighHands.
						if (isHand) {
								if (index == 0) {
										if (posName == "54") {
												if (SameIndex == 1) {
														SameIndex = 0;
												}
												index = 1;
										} else {
												if(!isCursorImg){
														isTool = false;
												}
										}
								}
								// Slot 200 is "68x", step 124's target. The fifth argument 4 is
								// the same as in step 25's HighHand call.
								HighHands(NowPos[0], 124, 200,1,4);
						}
		} else if (Step == 124) {
						// Step 124 undoes step 21 on Go[6]. When isInput reads false it clears
						// isVoltage and also clears isWork on Go[20]'s Bianyaqi, the flag that
						// step 27 set.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "68x" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (!Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [6].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = false;
							Go [20].gameObject.GetComponent<Bianyaqi>().isWork=false;
												index = 2;
										}
								} else if (index == 2) {
										Step = 125;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [198];
					
								}
						}
		} else if (Step == 125) {
						// Step 125 is a hand step on "66x", as in step 19.
						if (isHand) {
								if (index == 0) {
										if (posName == "66x") {
												if (SameIndex == 1) {
														SameIndex = 0;
												}
												index = 1;
										} else {
												if(!isCursorImg){
														isTool = false;
												}
										}
								}
								// Slot 31 is "32", step 126's target. The fifth argument 6 again
								// matches Go[6].
								HighHands(NowPos[0], 126,31,1,6);
						}
					
		} else if (Step == 126) {
						// Step 126 undoes step 13 on Go[2]. It writes isFinishes while isInput is
						// true and clears isVoltage once isInput reads false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "32" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (!Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [2].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = false;
												index = 2;
										}
								} else if (index == 2) {
										Step = 127;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [29];
										
								}
						}
		} else if (Step == 127) {
						// Step 127 is a hand step on "30", as in step 11.
						if (isHand) {
								if (index == 0) {
										if (posName == "30") {
												if (SameIndex == 1) {
														SameIndex = 0;
												}
												index = 1;
										} else {
												if(!isCursorImg){
														isTool = false;
												}
										}
								}
								// Slot 19 is "20", step 128's target.
								HighHands(NowPos[0], 128,19,1,2);
						}
					
		} else if (Step == 128) {
						// Step 128 undoes step 7 on Go[1]. It writes isFinishes while isInput is
						// true and clears isVoltage once isInput reads false.
						isTool = false;
						if (!isKey && !isEarth && !isHand && !isLowKey && !isLowHand && !isLowHands) {
								if (posName == "20" && index == 0) {	
										if (SameIndex == 1) {
												SameIndex = 0;
										}
										index = 1;
								}
								if (index == 1) {
										if (Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isFinishes = true;
										}
										if (!Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isInput) {
												Go [1].gameObject.GetComponent<Hight_Jinxiangui> ().isVoltage = false;
												index = 2;
										}
								} else if (index == 2) {
										Step = 129;
										index = 0;
										SameIndex = 1;
										NowPos = new Transform[SameIndex];
										NowPos [0] = OperationOne [17];
										
								}
						}
		} else if (Step == 129) {
						// Step 129 is the last hand step, on "18", as in step 5.
						if (isHand) {
								if (index == 0) {
										if (posName == "18") {
												if (SameIndex == 1) {
														SameIndex = 0;
												}
												index = 1;
										} else {
												if(!isCursorImg){
														isTool = false;
												}
										}
								}
								// The next Step, 130, has no branch in the chain above, so
								// HighHands is the last helper called in the sequence. The only
								// later use of 130 is the OprateIndex mapping below.
								HighHands(NowPos[0], 130, 212, 1,1);
						}
					
		}
		#region 红色高亮
		// This runs on every call, after the step branch. && binds tighter than ||, so the first
		// range is (37, 67] together with (114, 116]. For example, Step 115 takes this branch,
		// Step 114 falls to the next one, and Step 117 or Step 20 falls to the final else.
		if (Step>37&&Step<=67||Step>114&&Step<=116) {
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec=false;
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=0;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec=false;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=0;
			Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
			Go[6].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
			// In this range Go[7] and Go[8] get the lower values (Number 2, NumberTwo 1), and
			// Go[13]'s Number is 0.
			Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number=2;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes=true;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number=2;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo=1;
				Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Number=0;

		}else if (Step>67&&Step<=114) {
			// For Step in (67, 114] all four high-voltage components get isElec true and NumberA
			// 1. Go[7] and Go[8] get the higher values (Number 4, NumberTwo 2), and Go[13] gets
			// Number 2.
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
			Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
			Go[6].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
			Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number=4;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes=true;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number=4;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo=2;
			Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Number=2;
		}else{
			// The fallback covers all other steps. It clears only isElec on the four high-voltage
			// components and leaves NumberA untouched. Go[18] and Go[19] are written only in this
			// branch.
			Go[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec=false;
			Go[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec=false;
			Go[6].gameObject.GetComponent<Hight_Jinxiangui>().isElec=false;
			Go[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec=false;
			Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Number = 0;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes=false;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Number = 0;
			Go[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo=0;
			Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui> ().Number = 0;
			Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinishes=false;
			Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().Number = 0;
			Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().NumberTwo = 0;
			Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Number = 0;
		}
		#endregion
		#endregion
		#region 模式三操作顺序
		// Maps Step to OprateIndex using half-open ranges tested in ascending order. For example,
		// Step 90 falls in [90, 91) and gives 32, and Step 91 falls in [91, 100) and gives 31. The
		// values do not rise with Step; steps 14–15 give 6 and steps 16–21 give 5. Step 130 gives
		// 40. Any Step below 0 or above 130 matches no range and leaves OprateIndex as it was.
		if (Step >= 0 && Step < 2) {
			OprateIndex = 0;
		} else if (Step >= 2 && Step < 8) {
			OprateIndex = 1;
		} else if (Step >= 8 && Step < 14) {
			OprateIndex = 2;
		} else if (Step >= 14 && Step < 16) {
			OprateIndex = 6;
		} else if (Step >= 16 && Step < 22) {
			OprateIndex = 5;
		} else if (Step >= 22 && Step < 28) {
			OprateIndex = 4;
		} else if (Step >= 28 && Step < 32) {
			OprateIndex = 7;
		} else if (Step >= 32 && Step < 34) {
			OprateIndex = 8;
		} else if (Step >= 34 && Step < 38) {
			OprateIndex = 10;
		} else if (Step >= 38 && Step < 54) {
			OprateIndex = 11;
		} else if (Step >= 54 && Step < 57) {
			OprateIndex = 12;
		} else if (Step >= 57 && Step < 60) {
			OprateIndex = 9;
		} else if (Step >= 60 && Step < 64) {
			OprateIndex = 13;
		} else if (Step >= 64 && Step < 68) {
			OprateIndex = 17;
		} else if (Step >= 68 && Step < 84) {
			OprateIndex = 18;
		} else if (Step >= 84 && Step < 87) {
			OprateIndex = 19;
		} else if (Step >= 87 && Step < 90) {
			OprateIndex = 16;
		} else if (Step >= 90 && Step < 91) {
			OprateIndex = 32;
		} else if (Step >= 91 && Step < 100) {
			OprateIndex = 31;
		} else if (Step >= 100 && Step < 102) {
			OprateIndex = 30;
		} else if (Step >= 102 && Step < 103) {
			OprateIndex = 25;
		} else if (Step >= 103 && Step < 112) {
			OprateIndex = 24;
		} else if (Step >= 112 && Step < 114) {
			OprateIndex = 23;
		} else if (Step >= 114 && Step < 116) {
			OprateIndex = 29;
		} else if (Step >= 116 && Step < 118) {
			OprateIndex = 22;
		} else if (Step >= 118 && Step < 120) {
			OprateIndex = 26;
		} else if (Step >= 120 && Step < 122) {
			OprateIndex = 20;
		} else if (Step >= 122 && Step < 124) {
			OprateIndex = 37;
		} else if (Step >= 124 && Step < 126) {
			OprateIndex = 38;
		} else if (Step >= 126 && Step < 128) {
			OprateIndex = 35;
		} else if (Step >= 128 && Step < 130) {
			OprateIndex = 34;
		
		} else if (Step == 130) {
			OprateIndex = 40;
		}
		#endregion
	}
}
