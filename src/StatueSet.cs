/*
 * Puts the electrical boxes listed in ElectricBox into a starting state. Start calls Replay(true)
 * on the components at the listed indices and marks the two Bianyaqi boxes as working. The first
 * Update after that writes power flags and counters into the high- and low-voltage components, and
 * isElectable keeps those writes from repeating.
 */
using UnityEngine;

public class StatueSet : MonoBehaviour {
	/// <summary>
	/// Indexed up to 21, so the Inspector array needs at least 22 entries, each holding the
	/// component type fetched for its index below.
	/// </summary>
	public GameObject[]ElectricBox;//22
	public GameObject[]Xuanniu;
	/// <summary>
	/// Stays false until the first Update has applied the preset values, and only Start sets it
	/// back to false.
	/// </summary>
	private bool isElectable;
    
	void Awake () {
	    
	}
	
	void Start () {
		
		// Every Replay call finishes here, before this object's first Update, so the field writes
		// in Update land after them.
		ElectricBox[0].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(true);
		ElectricBox[1].gameObject.GetComponent<Hight_Jinxiangui>().Replay(true);
		ElectricBox[2].gameObject.GetComponent<Hight_Jinxiangui>().Replay(true);
		ElectricBox[5].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(true);
		ElectricBox[6].gameObject.GetComponent<Hight_Jinxiangui>().Replay(true);
		ElectricBox[4].gameObject.GetComponent<Hight_Jinxiangui>().Replay(true);
        ElectricBox[20].gameObject.GetComponent<Bianyaqi>().isWork = true;
		ElectricBox[21].gameObject.GetComponent<Bianyaqi>().isWork = true;

		ElectricBox[7].gameObject.GetComponent<LowVoltage_jinxian>().Replay(true);
		ElectricBox[8].gameObject.GetComponent<LowVoltage_jiliang>().Replay(true);
		ElectricBox[9].gameObject.GetComponent<LowVoltage_chuxian>().Replay(true);
		ElectricBox[10].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(true);
		ElectricBox[11].gameObject.GetComponent<LowVoltage_fuzai>().Replay(true);
		ElectricBox[12].gameObject.GetComponent<LowVoltage_dianrong>().Replay(true);
		ElectricBox[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Replay(true);
		ElectricBox[19].gameObject.GetComponent<LowVoltage_jilianggui>().Replay(true);

		ElectricBox[14].gameObject.GetComponent<LowVoltage_chuxian>().Replay(true);
		ElectricBox[15].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(true);
		ElectricBox[16].gameObject.GetComponent<LowVoltage_fuzai>().Replay(true);
		ElectricBox[17].gameObject.GetComponent<LowVoltage_dianronggui>().Replay(true);

		isElectable=false;
		
	}
    void Update()
    {
        // Placing these writes in Update rather than Start puts them after the Start of every
        // object loaded with the scene.
        if (isElectable == false)
        {
            //Set ElecticBox
		
		ElectricBox[1].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
		ElectricBox[1].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
		ElectricBox[2].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
		ElectricBox[2].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
		ElectricBox[6].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
		ElectricBox[6].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;
		ElectricBox[4].gameObject.GetComponent<Hight_Jinxiangui>().isElec=true;
		ElectricBox[4].gameObject.GetComponent<Hight_Jinxiangui>().NumberA=1;

		
		
		// Boxes 7 and 18 get Number 2. Boxes 8 and 19 also get isFinishes true and NumberTwo 1.
		ElectricBox[7].gameObject.GetComponent<LowVoltage_jinxian>().Number=2;
		ElectricBox[8].gameObject.GetComponent<LowVoltage_jiliang>().isFinishes=true;
		ElectricBox[8].gameObject.GetComponent<LowVoltage_jiliang>().NumberTwo=1;
		ElectricBox[8].gameObject.GetComponent<LowVoltage_jiliang>().Number=2;
		ElectricBox[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Number=2;
		ElectricBox[19].gameObject.GetComponent<LowVoltage_jilianggui>().isFinishes=true;
		ElectricBox[19].gameObject.GetComponent<LowVoltage_jilianggui>().Number=2;
		ElectricBox[19].gameObject.GetComponent<LowVoltage_jilianggui>().NumberTwo=1;
            // Latch that makes the block above run once per Start.
            isElectable = true;
        }
		
    }
	void SwitchVoltage()
	{
		
		
	}
}
