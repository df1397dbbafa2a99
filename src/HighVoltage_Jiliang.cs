/*
 * Drives a panel's indicator lamps and three gauge needles from two flags. isReady picks the
 * status lamp materials and seeds isWork in Start, and isWork picks the other lamps and the
 * needles' direction every frame. Replay sets both flags together, so the next Update shows the
 * new state.
 */
using UnityEngine;

public class HighVoltage_Jiliang : MonoBehaviour {

	public bool isWork;
	public GameObject[] D_Lamps;

	public bool isDbtn;
	public GameObject[] PointHands;
	public GameObject[] Lamps;
	public Material[] LampMaterial;
	public bool isReady;
	// Use this for initialization
	void Start ()
	{
		// isDbtn only follows isReady here; Replay never changes it.
		if(!isReady)
		{
			isWork = false;
			isDbtn = false;
		}else{
			isWork = true;
            isDbtn = true;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(!isReady)
		{
			Lamps[0].transform.renderer.material = LampMaterial[1];
			Lamps[1].transform.renderer.material = LampMaterial[2];
			D_Lamps[3].transform.renderer.material = LampMaterial[5];          
		}else{
			Lamps[0].transform.renderer.material = LampMaterial[0];
			Lamps[1].transform.renderer.material = LampMaterial[3];
			D_Lamps[3].transform.renderer.material = LampMaterial[5];
		}
		
		
		if(isWork)
		{          
			D_Lamps[0].transform.renderer.material = LampMaterial[1];
			D_Lamps[1].transform.renderer.material = LampMaterial[5];
			D_Lamps[2].transform.renderer.material = LampMaterial[3];
			// Only hand 0's angle is tested, and all three hands turn by the same step, so hands 1
			// and 2 move in step with it. eulerAngles.x reads 0–360, and at -60°/s and 60 fps each
			// frame moves one degree. A needle starting at 0 wraps to 359 and stops after about 66
			// frames, once it drops past 294.
			if(PointHands[0].gameObject.transform.rotation.eulerAngles.x > (360-66) || PointHands[0].gameObject.transform.rotation.eulerAngles.x < 10){
				PointHands[0].gameObject.transform.Rotate(Vector3.right * Time.deltaTime * -60,Space.World);
				PointHands[1].gameObject.transform.Rotate(Vector3.right * Time.deltaTime * -60,Space.World);
				PointHands[2].gameObject.transform.Rotate(Vector3.right * Time.deltaTime * -60,Space.World);
			}         
		}else{
			D_Lamps[0].transform.renderer.material = LampMaterial[6];
			D_Lamps[1].transform.renderer.material = LampMaterial[6];
			D_Lamps[2].transform.renderer.material = LampMaterial[6];
			// The return travel at +60°/s runs only while hand 0 reads above 284. A needle parked
			// near 294 climbs toward 360 and halts once the reading wraps to a small value.
			if(PointHands[0].gameObject.transform.rotation.eulerAngles.x > (360-76 )|| PointHands[0].gameObject.transform.rotation.eulerAngles.x < 0){
				PointHands[0].gameObject.transform.Rotate(Vector3.right * Time.deltaTime * 60,Space.World);
				PointHands[1].gameObject.transform.Rotate(Vector3.right * Time.deltaTime * 60,Space.World);
				PointHands[2].gameObject.transform.Rotate(Vector3.right * Time.deltaTime * 60,Space.World);
			}
		}
	}
	
	public void Replay(bool isRest)
	{
		if(isRest)
		{
			if(!isWork){
				isWork = true;
				isReady = true;
			} 
		}else{
			if(isWork)
			{
				isWork = false;
				isReady = false;
			}
		}
	}
}
