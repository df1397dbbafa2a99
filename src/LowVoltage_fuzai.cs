/*
 * Drives the animated parts of one box every frame from two inputs: the flags of linked objects,
 * and this box's own switch flags. Update runs a fixed sequence. It derives supply, colours the
 * three status lamps and advances a four-position rotary switch one step per request. It then
 * turns Hands[0], animates ten toggle switches with their lamps, and finally swings Hands[1..4] by
 * how many toggle flags are set. Replay is the entry point for batch changes: it sets every toggle
 * flag at once and queues rotary steps until the position reaches 3 or 0. All coordination happens
 * through fields kept between frames, so a value written early in Update is already visible to the
 * later sections of the same frame.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// Update addresses SwitchTwo and isSwitchTwo up to index 9, Lamps up to 12, Hands up to 4 and
/// LampsMaterials up to 5 at fixed positions. The inspector must therefore fill at least 10, 13, 5
/// and 6 entries respectively. A BoxName of "B6" takes supply from two linked objects, and every
/// rest and target rotation for it carries a 180 degree y turn.
/// </summary>
public class LowVoltage_fuzai : MonoBehaviour {
 

    /// <summary>
    /// Compared only against "B6"; any other value takes the default branches, which use
    /// RelativeObj and rotations with y = 0.
    /// </summary>
    public string BoxName;
    /// <summary>
    /// RelativeObj is read only when BoxName is not "B6", and RelativeObj1 and RelativeObj2 only
    /// when it is. Each must carry the component type Update fetches from it, because the
    /// GetComponent result is dereferenced without a check.
    /// </summary>
    public  GameObject RelativeObj,RelativeObj1,RelativeObj2;
    /// <summary>
    /// Recomputed from nothing at the top of every Update, so no value carries over between frames.
    /// </summary>
    bool isSupply;
    /// <summary>
    /// Lamps[0..2] show supply, and Lamps[3..12] mirror SwitchTwo[0..9] one to one: toggle i drives
    /// lamp i + 3. Hands[0] follows isVoltage, Hands[1..3] follow the toggle count, and Hands[4] is
    /// written only at a count of 0 or 10, or when supply is off.
    /// </summary>
    public  GameObject[] Hands, Lamps;
    /// <summary>
    /// Turned about its local z axis in roughly quarter-turn steps by the index state machine in
    /// Update.
    /// </summary>
    public GameObject SwitchOne;
    public GameObject[] SwitchTwo;
    /// <summary>
    /// Rest pose for each SwitchTwo entry. Although public, it is rebuilt in Start, so any
    /// inspector value is replaced.
    /// </summary>
    public Quaternion[] SwitchRotation;
   
    
    /// <summary>
    /// Start pose of SwitchOne. Restoring it when the step out of position 3 ends returns the
    /// switch exactly to this pose, so drift from four incremental turns does not build up over
    /// cycles.
    /// </summary>
    Quaternion SwitchOneRotation;
  

    /// <summary>
    /// Used in pairs: 0/1, 2/3 and 4/5 are the unsupplied and supplied materials of Lamps[0], [1]
    /// and [2]. The toggle lamps reuse 4 for off or unsupplied and 5 for on and supplied.
    /// </summary>
    public Material[] LampsMaterials;
  

    /// <summary>
    /// Request for a single rotary step. While true, Update turns SwitchOne and clears the flag
    /// once the step's angle window is left; setting it from outside starts exactly one step.
    /// </summary>
    public bool isFinish;
 
    /// <summary>
    /// Rotary position 0..3. It only moves forward, one per finished step, and wraps from 3 to 0.
    /// Position 0 keeps Hands[0] at rest whatever the supply.
    /// </summary>
    public int index;

    /// <summary>
    /// Phase flag of a step: false during the timed spin, true during the window-checked top-up.
    /// Both this and Rounds return to their start values when a step ends.
    /// </summary>
    bool isRound;
    /// <summary>
    /// Seconds spent in phase one, summed from Time.deltaTime, so phase one lasts 0.5 s of game
    /// time at any frame rate.
    /// </summary>
    float Rounds;

    /// <summary>
    /// Set by Replay. While true, Update keeps re-arming isFinish until index equals targetIndex.
    /// </summary>
    bool isFinished;
    int targetIndex;
 
    
    /// <summary>
    /// Public copy of the supply state, written every frame. It also gates the toggle lamps and
    /// Hands[1..4].
    /// </summary>
    public bool isSeperate;

    /// <summary>
    /// True only when the rotary is away from position 0 and supply is present.
    /// </summary>
    bool isVoltage;
  
    /// <summary>
    /// Commanded state of each toggle. The switch pose chases this flag over about half a second,
    /// so flag and pose can disagree during that time.
    /// </summary>
    public bool[] isSwitchTwo;

    /// <summary>
    /// Count of true entries in isSwitchTwo, rebuilt every frame. It counts commanded flags, not
    /// switches that have finished turning.
    /// </summary>
    public int InputNumber;
   
    // Use this for initialization
    void Start ()
    {
        // Every field is reset here, so inspector values for the public flags and counters do not
        // survive into play.
        isSupply = false;
        isFinish = false;
        index = 0;
        isRound =false;
        Rounds = 0;
        // Captured before any step can run; this is the pose restored after position 3.
        SwitchOneRotation = SwitchOne.gameObject.transform.rotation;
 
        isSeperate = false;
      
        isVoltage = false;
     
        // InputNumber is recounted in Update anyway; this reset only matters to code that reads it
        // before the first frame.
        InputNumber = 0;
        isFinished = false;
        targetIndex = 0;
        
        // Both arrays follow SwitchTwo's inspector length, while Update and Replay still address
        // indexes 0..9 directly.
        isSwitchTwo = new bool[SwitchTwo.Length];
        SwitchRotation = new Quaternion[SwitchTwo.Length];

        for (int i = 0; i < SwitchTwo.Length; i++)
        {
            isSwitchTwo[i] = false;
            SwitchRotation[i] = SwitchTwo[i].gameObject.transform.rotation;
            // The rotation read on the previous line is replaced at once. The rest pose is a fixed
            // world rotation, (0,180,0) for "B6" and identity otherwise, not the switch's scene
            // pose.
            if (BoxName == "B6")
            {
               
                SwitchRotation[i] = Quaternion.Euler(new Vector3(0, 180, 0));
            }
            else
            {
           
                SwitchRotation[i] = Quaternion.Euler(new Vector3(0, 0, 0));
            }
        }
       
    }
	// Update is called once per frame
	void Update ()
    {
        // For "B6", either linked object can supply, and RelativeObj1 is checked first; both flags
        // of one object must be true. Example: RelativeObj1 separate but not input, RelativeObj2
        // separate and input, gives isSupply true.
        if (BoxName == "B6")
        {

            if (RelativeObj1.gameObject.GetComponent<LowVoltage_Jinxiangui>().isSeperate &&
                RelativeObj1.gameObject.GetComponent<LowVoltage_Jinxiangui>().isInput)
            {
                isSupply = true;
            }
            else
            {
                // RelativeObj2 is read through a different component type than RelativeObj1. It is
                // consulted only when RelativeObj1 does not supply.
                if (RelativeObj2.gameObject.GetComponent<LowVoltage_jinxian>().isSeperate &&
                RelativeObj2.gameObject.GetComponent<LowVoltage_jinxian>().isInput)
                {
                    isSupply = true;
                }
                else
                {
                    isSupply = false;
                }
            }
        }
        else
        {

            // Other boxes depend on RelativeObj alone, and both of its flags must be true.
            if (RelativeObj.gameObject.GetComponent<LowVoltage_jinxian>().isSeperate && RelativeObj.gameObject.GetComponent<LowVoltage_jinxian>().isInput)
            {
                isSupply = true;
            }
            else
            {
                isSupply = false;
            }
        }
        // The three status lamps are rewritten every frame, so any material set on them elsewhere
        // is replaced on the next Update.
        if (isSupply)
        {
            Lamps[0].gameObject.renderer.material = LampsMaterials[1];
            Lamps[1].gameObject.renderer.material = LampsMaterials[3];
            Lamps[2].gameObject.renderer.material = LampsMaterials[5];
            // Set before the toggle and hand sections run, so they see this frame's supply state
            // rather than last frame's.
            isSeperate = true;
        }
        else
        {
            Lamps[0].gameObject.renderer.material = LampsMaterials[0];
            Lamps[1].gameObject.renderer.material = LampsMaterials[2];
            Lamps[2].gameObject.renderer.material = LampsMaterials[4];

            isSeperate = false;
        }

        // One rotary step has two phases. First comes a timed 0.5 s spin, then a top-up at 180
        // degrees per second while eulerAngles.z stays strictly inside the step's window. Example
        // for index 0, starting near z = 0, at 50 frames per second: 3.6 degrees per frame, about
        // 25 frames and 90 degrees in phase one. Phase two then runs only while z is still between
        // 0 and 90.
        if (isFinish)
        {
            if (index == 0)
            {
                if (!isRound)
                {
                    // Index 0 spins at 180 degrees per second and the later steps at 170. Phase
                    // one therefore covers about 90 or 85 degrees, and phase two closes any gap to
                    // the window edge.
                    SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
                    Rounds += Time.deltaTime;
                    if (Rounds >= 0.5f)
                    {
                        // Changing phase here lets the window check below run in this same frame,
                        // adding one more rotation if z is still inside the window.
                        isRound = true;
                    }
                }
              
                if (isRound)
                {
                    // The interval is open at both ends: a reading exactly on 0 or 90, or an
                    // overshoot past 90 in one frame, ends the step at once. eulerAngles.z is
                    // reported in 0..360, which is why the later windows are written as 90..180,
                    // 180..270 and 270..340.
                    if (SwitchOne.gameObject.transform.rotation.eulerAngles.z <90 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 0)
                    {
                        SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
                    }
                    else
                    {
                        // Clearing isFinish completes the request. Index moves to the next
                        // position, and the phase state resets so the next request starts a fresh
                        // 0.5 s spin.
                        isFinish = false;
                        isRound = false;
              
                        Rounds = 0;
                     
                        index = 1;
                    }
                    
                }
               
              
            }
            else if (index == 1)
            {
                if (!isRound)
                {
                    // Step from position 1 to 2. About 85 degrees in phase one lifts z from near
                    // 90 to near 175, still inside 90..180, so phase two finishes the last
                    // degrees.
                    SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 170);
                     Rounds+=Time.deltaTime;
                    if (Rounds >= 0.5f)
                    {
                        isRound = true;
                    }
                }
                if (isRound)
                {
                    if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 180 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 90)
                    {
                        SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
                    }
                    else
                    {
                        isFinish = false;
                        
                        isRound = false;
                      
               
                       Rounds = 0;
                      
                        index = 2;
                    }
                    
                }
          
              
            }
            else if (index == 2)
            {
                if (!isRound)
                {
                    SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 170);
                    Rounds += Time.deltaTime;
                    if (Rounds >= 0.5f)
                    {
                        isRound = true;
                    }
                }
                if (isRound)
                {
                    // Same pattern for position 2 to 3, with the window 180..270.
                    if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 270 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 180)
                    {
                        SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
                    }
                    else
                    {
                        isFinish = false;
                        isRound = false;
                  
                        Rounds = 0;
                      
                        index = 3;
                    }
                    
                }
          
               
            }
            else if (index == 3)
            {
                if (!isRound)
                {
                    SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 170);
                    Rounds += Time.deltaTime;
                    if (Rounds >= 0.5f)
                    {
                        isRound = true;
                    }
                }
                if (isRound)
                {
                    // Starting near 270, phase one alone reaches about 355, already past 340. This
                    // step therefore usually ends on its first phase-two frame, and the snap below
                    // sets the final pose.
                    if (SwitchOne.gameObject.transform.rotation.eulerAngles.z < 340 && SwitchOne.gameObject.transform.rotation.eulerAngles.z > 270)
                    {
                        SwitchOne.gameObject.transform.Rotate(0, 0, Time.deltaTime * 180);
                    }
                    else
                    {
                        isFinish = false;
                        isRound = false;
                  
                        Rounds = 0;
                    
                        index = 0;
                        // Assigning the captured pose puts SwitchOne back exactly at its Start
                        // rotation for position 0, whatever the summed Rotate calls produced.
                        SwitchOne.gameObject.transform.rotation = SwitchOneRotation;
                    }
                
                }
            }


        }
  
    
        // Runs after the step block, so a re-armed isFinish starts turning on the next frame.
        // Example: Replay(true) at index 0 drives three steps, 0 to 1, 1 to 2 and 2 to 3.
        // Replay(false) at index 1 needs 1 to 2, 2 to 3 and 3 to 0, because index only moves
        // forward.
        if (isFinished)
        {
            
            if (index != targetIndex)
            {
                // This also re-arms isFinish on every frame of a step already in progress, where
                // it is true anyway.
                isFinish = true;
              
            }
            else
            {
                // The chain ends here. If index already equals targetIndex when Replay is called,
                // no step runs at all.
                isFinished = false;
         
            }
   

        }
       

        // Either condition alone, position 0 or missing supply, leaves Hands[0] at rest.
        if (index == 0)
        {
            isVoltage = false;
        }
        else
        {
            if (isSupply)
            {
                isVoltage = true;
            }
            else
            {
                isVoltage = false;
            }
        }
        // Slerp with t = deltaTime * 10 covers a fixed fraction of the remaining angle each frame,
        // about a sixth at 60 frames per second, so the hand eases toward its target without
        // passing it. Quaternion.Slerp clamps t to 1, so a frame longer than 0.1 s jumps straight
        // to the target.
        if (isVoltage)
        {

            if (BoxName == "B6")
            {
                // "B6" targets keep y = 180, matching the rest pose Start gives its switches; only
                // z differs between rest and raised.
                Quaternion target = Quaternion.Euler(new Vector3(0, 180, 70));
                Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, target, Time.deltaTime * 10);
            }
            else
            {
                Quaternion target = Quaternion.Euler(new Vector3(0, 0, 70));
                Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, target, Time.deltaTime * 10);
            }

        }
        else
        {

            if (BoxName == "B6")
            {
                Quaternion target = Quaternion.Euler(new Vector3(0, 180, 0));
                Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, target, Time.deltaTime * 10);
            }
            else
            {
                Quaternion target = Quaternion.Euler(new Vector3(0, 0, 0));
                Hands[0].gameObject.transform.rotation = Quaternion.Slerp(Hands[0].gameObject.transform.rotation, target, Time.deltaTime * 10);
            }
        }

        // Toggle 0 turning on: the switch pitches at -90 degrees per second while x reads exactly
        // 0 (its rest) or is still at or above 315. From 0 the first frame wraps x to just under
        // 360. Example: at 60 frames per second, 1.5 degrees per frame, the switch passes below
        // 315 after about 30 frames, covering about 45 degrees in half a second.
        if (isSwitchTwo[0])
        {
            // The exact 0 test catches the rest pose, whose angle reads 0 rather than 360 and
            // would otherwise fail the >= 315 test.
            if (SwitchTwo[0].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[0].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[0].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                // Runs only after the switch has finished turning, so during the turn Lamps[3]
                // keeps its previous material. Once on, the lamp follows isSeperate each frame, so
                // a supply change alters it without moving the switch.
                if (isSeperate)
                {
                    Lamps[3].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[3].gameObject.renderer.material = LampsMaterials[4];
                }

            }
          


        }
        else
        {
            // Turning off: inside the 300..359.9 band, x rises at 90 degrees per second back
            // toward 360. Any reading of 300 or less, including the rest value 0, or above 359.9
            // counts as home: the switch snaps to its rest pose and the lamp goes to material 4.
            // The lamp is not changed while the switch is turning back.
            if (SwitchTwo[0].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[0].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    // From just below 315, about 45 degrees at 90 degrees per second brings the
                    // switch home in roughly half a second.
                    SwitchTwo[0].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                 
                }
                else
                {
                    // This branch also catches an overshoot that wraps x past 360 to a small
                    // value, which would otherwise fall outside the rising band.
                    SwitchTwo[0].gameObject.transform.rotation = SwitchRotation[0];
                    Lamps[3].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                // A reading above 359.9 is treated as home; the snap removes the last fraction of
                // a degree.
                SwitchTwo[0].gameObject.transform.rotation = SwitchRotation[0];
                Lamps[3].gameObject.renderer.material = LampsMaterials[4];
            }
            
        }
  
      

        // Toggles 1 to 9 repeat the same logic. Toggle i uses SwitchTwo[i], SwitchRotation[i] and
        // Lamps[i + 3], so a change to one block usually needs the same change in all ten.
        if (isSwitchTwo[1])
        {
            if (SwitchTwo[1].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[1].gameObject.transform.rotation.eulerAngles.x >=315)
            {
                SwitchTwo[1].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[4].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[4].gameObject.renderer.material = LampsMaterials[4];
                }

            }
        }
        else
        {

    

            if (SwitchTwo[1].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[1].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[1].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                 
                }
                else
                {
                    SwitchTwo[1].gameObject.transform.rotation = SwitchRotation[1];
                    Lamps[4].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[1].gameObject.transform.rotation = SwitchRotation[1];
                Lamps[4].gameObject.renderer.material = LampsMaterials[4];
            }
            
        }

        if (isSwitchTwo[2])
        {
            if (SwitchTwo[2].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[2].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[2].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[5].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[5].gameObject.renderer.material = LampsMaterials[4];
                }

            }
         
        }
        else
        {

    

            if (SwitchTwo[2].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[2].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[2].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                  
                }
                else
                {
                    SwitchTwo[2].gameObject.transform.rotation = SwitchRotation[2];
                    Lamps[5].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[2].gameObject.transform.rotation = SwitchRotation[2];
                Lamps[5].gameObject.renderer.material = LampsMaterials[4];
            }
            
        }

        if (isSwitchTwo[3])
        {
            if (SwitchTwo[3].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[3].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[3].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[6].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[6].gameObject.renderer.material = LampsMaterials[4];
                }

            }
          
        }
        else
        {

        


            
          
              
                if (SwitchTwo[3].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
                {
                    if (SwitchTwo[3].gameObject.transform.rotation.eulerAngles.x > 300)
                    {
                        SwitchTwo[3].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                      
                    }
                    else
                    {
                        SwitchTwo[3].gameObject.transform.rotation = SwitchRotation[3];
                        Lamps[6].gameObject.renderer.material = LampsMaterials[4];
                    }
                }
                else
                {
                    SwitchTwo[3].gameObject.transform.rotation = SwitchRotation[3];
                    Lamps[6].gameObject.renderer.material = LampsMaterials[4];
                }
           
        }

        if (isSwitchTwo[4])
        {
            if (SwitchTwo[4].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[4].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[4].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[7].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[7].gameObject.renderer.material = LampsMaterials[4];
                }

            }
          
        }
        else
        {

            

            if (SwitchTwo[4].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[4].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[4].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                  
                }
                else
                {
                    SwitchTwo[4].gameObject.transform.rotation = SwitchRotation[4];
                    Lamps[7].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[4].gameObject.transform.rotation = SwitchRotation[4];
                Lamps[7].gameObject.renderer.material = LampsMaterials[4];
            }
            
        }

        if (isSwitchTwo[5])
        {
            if (SwitchTwo[5].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[5].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[5].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[8].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[8].gameObject.renderer.material = LampsMaterials[4];
                }

            }
         
        }
        else
        {

            if (SwitchTwo[5].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[5].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[5].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
              
                }
                else
                {
                    SwitchTwo[5].gameObject.transform.rotation = SwitchRotation[5];
                    Lamps[8].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[5].gameObject.transform.rotation = SwitchRotation[5];
                Lamps[8].gameObject.renderer.material = LampsMaterials[4];
            }
        }

        if (isSwitchTwo[6])
        {
            if (SwitchTwo[6].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[6].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[6].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[9].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[9].gameObject.renderer.material = LampsMaterials[4];
                }

            }
          
        }
        else
        {


          
            if (SwitchTwo[6].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[6].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[6].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                 
                }
                else
                {
                    SwitchTwo[6].gameObject.transform.rotation = SwitchRotation[6];
                    Lamps[9].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[6].gameObject.transform.rotation = SwitchRotation[6];
                Lamps[9].gameObject.renderer.material = LampsMaterials[4];
            }

        }

        if (isSwitchTwo[7])
        {
            if (SwitchTwo[7].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[7].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[7].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[10].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[10].gameObject.renderer.material = LampsMaterials[4];
                }

            }
          
        }
        else
        {

     


          
            if (SwitchTwo[7].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[7].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[7].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                   
                }
                else
                {
                    SwitchTwo[7].gameObject.transform.rotation = SwitchRotation[7];
                    Lamps[10].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[7].gameObject.transform.rotation = SwitchRotation[7];
                Lamps[10].gameObject.renderer.material = LampsMaterials[4];
            }
           
        }

        if (isSwitchTwo[8])
        {
            if (SwitchTwo[8].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[8].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[8].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[11].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[11].gameObject.renderer.material = LampsMaterials[4];
                }

            }
        
        }
        else
        {





          
            if (SwitchTwo[8].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[8].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[8].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
                  
                }
                else
                {
                    SwitchTwo[8].gameObject.transform.rotation = SwitchRotation[8];
                    Lamps[11].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[8].gameObject.transform.rotation = SwitchRotation[8];
                Lamps[11].gameObject.renderer.material = LampsMaterials[4];
            }
           
        }

        // Toggle 9 is the last one animated. Any SwitchTwo entries beyond index 9 are counted in
        // InputNumber below but get no animation and no lamp.
        if (isSwitchTwo[9])
        {
            if (SwitchTwo[9].gameObject.transform.rotation.eulerAngles.x == 0 || SwitchTwo[9].gameObject.transform.rotation.eulerAngles.x >= 315)
            {
                SwitchTwo[9].gameObject.transform.Rotate(Time.deltaTime * -90, 0, 0);
            }
            else
            {
                if (isSeperate)
                {
                    Lamps[12].gameObject.renderer.material = LampsMaterials[5];
                }
                else
                {

                    Lamps[12].gameObject.renderer.material = LampsMaterials[4];
                }

            }
            
        }
        else
        {



          
            if (SwitchTwo[9].gameObject.transform.rotation.eulerAngles.x <= 359.9f)
            {
                if (SwitchTwo[9].gameObject.transform.rotation.eulerAngles.x > 300)
                {
                    SwitchTwo[9].gameObject.transform.Rotate(Time.deltaTime * 90, 0, 0);
             
                }
                else
                {
                    SwitchTwo[9].gameObject.transform.rotation =SwitchRotation[9];
                    Lamps[12].gameObject.renderer.material = LampsMaterials[4];
                }
            }
            else
            {
                SwitchTwo[9].gameObject.transform.rotation = SwitchRotation[9];
                Lamps[12].gameObject.renderer.material = LampsMaterials[4];
            }
           
        }

        #region

        // Reset before counting; as a field, the value would otherwise keep growing across frames.
        InputNumber = 0;
     
            // Counts commanded flags, so Hands[1..3] start moving on the same frame a flag
            // changes, while the switch and lamp take about half a second.
            for (int i = 0; i < SwitchTwo.Length; i++)
            {
                if (isSwitchTwo[i])
                {

                    InputNumber += 1;
                }

            }
     
        // With supply, Hands[1..3] target z = 2.5 degrees times the count of active toggles: 0
        // gives 0, 4 gives 10 and 10 gives 25. Hands[4] is written only at the two ends of the
        // range. For counts 1 to 9 it is not touched and keeps whatever rotation it already had.
        if (isSeperate)
        {
            // With no toggle on, Hands[4] is pulled to -40 degrees, below the 0 it returns to when
            // supply is off.
            if(InputNumber==0)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 0));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);

                    Quaternion target1 = Quaternion.Euler(new Vector3(0, 180, -40));
                    Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, target1, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 0));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);

                    Quaternion target1 = Quaternion.Euler(new Vector3(0, 0, -40));
                    Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, target1, Time.deltaTime * 10);
                }
                
            }
            else if(InputNumber == 1)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 2.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 2.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                

            }
            else if(InputNumber == 2)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 5));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 5));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                

            }
            else if (InputNumber == 3)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 7.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 7.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                

            }
            else if (InputNumber == 4)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 10));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 10));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
              

            }
            else if (InputNumber == 5)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 12.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 12.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
               

            }
            else if (InputNumber == 6)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 15));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 15));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
               

            }
            else if (InputNumber == 7)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 17.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 17.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
             
            }
            else if (InputNumber == 8)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 20));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 20));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                

            }
            else if (InputNumber == 9)
            {
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 22.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
                else
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 22.5f));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                }
               

            }
            else if (InputNumber == 10)
            {
                // With all ten on, Hands[4] moves to 20 degrees and stays there until the count
                // falls to 0 or supply is lost. A count above 10, possible only if SwitchTwo has
                // more than ten entries, matches no branch and leaves all four hands where they
                // are.
                if (BoxName == "B6")
                {
                    Quaternion target = Quaternion.Euler(new Vector3(0, 180, 25));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Quaternion target1 = Quaternion.Euler(new Vector3(0, 180, 20));
                    Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, target1, Time.deltaTime * 10);
                }
                else
                {

                    Quaternion target = Quaternion.Euler(new Vector3(0, 0, 25));
                    Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                    Quaternion target1 = Quaternion.Euler(new Vector3(0, 0, 20));
                    Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, target1, Time.deltaTime * 10);
                }
              
            }
        }
        else
        {

            // Without supply, all four hands ease back to the rest pose; Hands[4] shares the
            // target of Hands[1..3] here.
            if (BoxName == "B6")
            {
                Quaternion target = Quaternion.Euler(new Vector3(0, 180, 0));
                Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, target, Time.deltaTime * 10);
            }
            else
            {
                Quaternion target = Quaternion.Euler(new Vector3(0, 0, 0));
                Hands[1].gameObject.transform.rotation = Quaternion.Slerp(Hands[1].gameObject.transform.rotation, target, Time.deltaTime * 10);
                Hands[2].gameObject.transform.rotation = Quaternion.Slerp(Hands[2].gameObject.transform.rotation, target, Time.deltaTime * 10);
                Hands[3].gameObject.transform.rotation = Quaternion.Slerp(Hands[3].gameObject.transform.rotation, target, Time.deltaTime * 10);
                Hands[4].gameObject.transform.rotation = Quaternion.Slerp(Hands[4].gameObject.transform.rotation, target, Time.deltaTime * 10);
            }
            
        }
        #endregion

    }
    /// <summary>
    /// Sets all ten toggle flags to isRest in one call and queues rotary steps: true aims at
    /// position 3, false at position 0. Nothing moves in this method; Update performs the
    /// animations over later frames. Only indexes 0..9 are touched, so isSwitchTwo needs at least
    /// ten entries, and any further entries keep their values.
    /// </summary>
    public void Replay(bool isRest)
    {
        // After the guarded assignments, every flag from 0 to 9 is true whatever its previous
        // value.
        if(isRest)
        {
            if (!isSwitchTwo[0])
            {
                isSwitchTwo[0] = true;
            }
            if (!isSwitchTwo[1])
            {
                isSwitchTwo[1] = true;
            }
            if (!isSwitchTwo[2])
            {
                isSwitchTwo[2] = true;
            }
            if (!isSwitchTwo[3])
            {
                isSwitchTwo[3] = true;
            }
            if (!isSwitchTwo[4])
            {
                isSwitchTwo[4] = true;
            }
            if (!isSwitchTwo[5])
            {
                isSwitchTwo[5] = true;
            }
            if (!isSwitchTwo[6])
            {
                isSwitchTwo[6] = true;
            }
            if (!isSwitchTwo[7])
            {
                isSwitchTwo[7] = true;
            }
            if (!isSwitchTwo[8])
            {
                isSwitchTwo[8] = true;
            }
            if (!isSwitchTwo[9])
            {
                isSwitchTwo[9] = true;
            }
            // Calling Replay again while a chain is running only changes the target. Index keeps
            // moving forward around 0..3 until it matches.
            targetIndex = 3;
            // This only arms the chain; Update runs the steps and clears the flag once index
            // reaches targetIndex.
            isFinished = true;
        }
        else
        {
            // After this block, every flag from 0 to 9 is false, and each switch still on begins
            // its half-second turn back on the next frame.
            if (isSwitchTwo[0])
            {
                isSwitchTwo[0] = false;
            }
            if (isSwitchTwo[1])
            {
                isSwitchTwo[1] = false;
            }
            if (isSwitchTwo[2])
            {
                isSwitchTwo[2] = false;
            }
            if (isSwitchTwo[3])
            {
                isSwitchTwo[3] = false;
            }
            if (isSwitchTwo[4])
            {
                isSwitchTwo[4] = false;
            }
            if (isSwitchTwo[5])
            {
                isSwitchTwo[5] = false;
            }
            if (isSwitchTwo[6])
            {
                isSwitchTwo[6] = false;
            }
            if (isSwitchTwo[7])
            {
                isSwitchTwo[7] = false;
            }
            if (isSwitchTwo[8])
            {
                isSwitchTwo[8] = false;
            }
            if (isSwitchTwo[9])
            {
                isSwitchTwo[9] = false;
            }
            // Returning to 0 always goes forward and wraps. Example: from 2 it takes two steps, 2
            // to 3 and then 3 to 0, which ends with the snap to the Start pose.
            targetIndex = 0;
            isFinished = true;
        }
      
    }
}
