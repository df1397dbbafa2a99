/*
 * Orbits a camera around `target`. Middle-drag changes the yaw `x` and pitch `y`, Shift plus
 * middle-drag moves the target itself, and the scroll wheel changes the distance. Each frame the
 * camera is placed at `distance` behind the target along the rotation from (`y`, `x`). Input is
 * ignored while the mouse is in the bottom 120 pixels of the screen.
 */
using UnityEngine;
public class MouseZoom : MonoBehaviour
{
	public Transform target;//观察的目标点
	/// <summary>
	/// Static copy taken once in `Start`; later panning of `target` does not update it.
	/// </summary>
	public  static Vector3 targetPos;//目标的位置
	private  Vector3 position;//摄像机的位置
	private Quaternion rotation;
	public float xSpeed = 250.0f;
	public float ySpeed = 250.0f;

	/// <summary>
	/// Pitch limits in degrees, applied through `ClampAngle`.
	/// </summary>
	public float yMinLimit = -40f;
	public float yMaxLimit = 80f;
	
	public float initDis = 80;//摄像机的初始距离
	public float minDis = 1.5f;//镜头的最小距离
	public float maxDis = 10f;//镜头的最大距离
	public float wheelSpeed = 0.6f;//镜头缩放时的速度
	
	 float x = 225f;//画面左右旋转的角度
	 float y = 30f;//画面上下旋转的角度
	private float distance = 1.3f;//摄像机与目标的距离

    
	// Use this for initialization
	void  Start() {//开始时候调用一次
		//初始化摄像机的位置和角度
		transform.rotation = Quaternion.Euler(new Vector3(y,x, 0));
		// `Start` places the camera 1.6 units from the target and does not use `initDis`.
		transform.position = Quaternion.Euler(new Vector3(y,x, 0)) * new Vector3(0, 0, -1.6f) + target.position;
		// Make the rigid body not change rotation
		if (GetComponent<Rigidbody>())GetComponent<Rigidbody>().freezeRotation = true;
		targetPos = target.position;
		
	}
	
	// Update is called once per frame
	void  Update() {//每一帧调用一次
		if (target)//如果target不为空
		{
			// `Input.mousePosition` counts from the bottom edge, so this skips the strip at the
			// screen's foot.
			if ( Input.mousePosition.y < 120) 
				return;
			//计算当前摄像机和目标的距离
			distance = Vector3.Distance(target.position, transform.position);
			if(Input.GetMouseButton(2)&&!Input.GetKey(KeyCode.LeftShift)){
                x += Input.GetAxis("Mouse X")* xSpeed * 0.03f;
        	    y -= Input.GetAxis("Mouse Y")* ySpeed * 0.03f;
        	    y = ClampAngle(y, yMinLimit, yMaxLimit);
			}
			else if(Input.GetKey(KeyCode.LeftShift)&&Input.GetMouseButton(2)){
				// Moves the target in its own local axes at 1/50 of the mouse delta; the camera
				// follows because its position derives from the target.
				target.transform.Translate(Input.GetAxis("Mouse X") / 50, -(Input.GetAxis("Mouse Y") / 50), 0);
			}
			
			// With the default values, one scroll unit changes the distance by 0.6 before the
			// clamp to [1.5, 10].
			distance-=Input.GetAxis("Mouse ScrollWheel")*wheelSpeed;//根据鼠标滚轮方向的移动修改distance
            //限制distance的值在minDis和maxDis之间
			distance = Mathf.Clamp(distance, minDis, maxDis);
			//计算摄像机的旋转角度
			rotation = Quaternion.Euler(new Vector3(y,x, 0));
			//计算摄像机的位置 坐标转换
			position = rotation * new Vector3(0, 0, -distance) + target.position;
			
			//设置摄像机的旋转角度
			transform.rotation = rotation;
			//设置摄像机的位置
			transform.position = position;
		}   
				
	}
	
	///
	/// 控制旋转角度的函数
	///
	 private static float ClampAngle(float angle, float min, float max){
		// Wraps once by a full turn, then clamps; for example -370 becomes -10, which lies inside
		// [-40, 80].
		if (angle < -360) { angle += 360; }
		if (angle > 360) { angle -= 360; }
		return Mathf.Clamp(angle, min, max);
	}
	
	  /// <summary>
	  /// Maps an angle into 0 to 360 by one turn; for example -30 becomes 330.
	  /// </summary>
	  private float SetAngle(float angle){
		if (angle < 0F) { angle += 360F; }
		if (angle > 360F) { angle -= 360F; }
		return angle;
	}	   
}
