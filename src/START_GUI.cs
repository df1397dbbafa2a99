/*
 * Draws a fixed-layout start screen with Unity's immediate-mode GUI, where three buttons either
 * pass a mode to ET99_DOG.Enter or open a network window. Awake saves the desktop resolution and
 * shrinks the window. Start builds one-pixel background textures and deletes a leftover my.xml.
 * While networkOn is set, the window's contents follow Network.peerType: connect and close buttons
 * while disconnected, and ClientTo once the peer is a client.
 */
using UnityEngine;
using System.IO;

public class START_GUI : MonoBehaviour
{
	//系统分辨率
	public static Resolution screenResolution;
	//logo
	public Texture2D logo;
	//中心图片
	public Texture2D icon;
	//GUI皮肤
	public GUISkin mySkin;
	//头部背景条
	Texture2D header;
	//内容背景条
	Texture2D background;
	//是否启动了加密狗；
	public static bool dogOn;
	//版本控制
	public static VersionControl versionControl;


	//网络模式条件控制
	bool networkOn = true;
	//客户端端口
	int listenPort = 10104;
	//自定义使用时间 单位：分钟
	public static int useTime = 600;
	//服务器群件IP
	private static string IP = "192.168.1.11";
	/// <summary>
	/// 脚本首先执行方法...
	/// </summary>
	public void Awake()
	{
		//使用免费版
		versionControl = VersionControl.试用版;
		//分辨率
		screenResolution = Screen.currentResolution;
		// The desktop resolution is saved before the window is forced to 800 by 400 windowed, so
		// ClientTo can restore it later.
		Screen.SetResolution(800, 400, false);
	}
		

	/// <summary>
	/// 脚本开始方法...
	/// </summary>
	void Start()
	{
		//内容背景条 白色
		background = new Texture2D(1, 1);
		// GUI.DrawTexture stretches a one-by-one texture over any rect, so a single light gray
		// pixel (240 of 255 per channel) fills the whole content area.
		background.SetPixel(1, 1, new Color(240f / 255, 240f / 255, 240f / 255));
		background.Apply();
		//头部背景条 蓝色
		header = new Texture2D(1, 1);
		header.SetPixel(1, 1, new Color(0f, 120f / 255, 1f));
		header.Apply();
		dogOn = false;
		networkOn = false;



		// Any my.xml in the streaming assets folder is deleted at every start, so later code never
		// sees one from an earlier run.
		string path = Application.streamingAssetsPath + "/" + "my.xml";
		FileInfo fi = new FileInfo(path);
		if (fi.Exists == true)
			fi.Delete();
	}

	/// <summary>
	/// 每帧刷新方法...
	/// </summary>
	void Update()
	{

	}

	/// <summary>
	/// UI
	/// </summary>
	void OnGUI()
	{
		GUI.skin = mySkin;
		//内容背景

		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), background);
		//头部背景
		GUI.DrawTexture(new Rect(0, 0, Screen.width, 120), header);
		//left logo
		GUI.DrawTexture(new Rect(0, 0, 120, 120), logo);
		// The skin's first custom style is rewritten right before each label, because the shared
		// style object keeps whatever size and color were set last.
		mySkin.customStyles[0].fontSize = 50;
		mySkin.customStyles[0].normal.textColor = Color.white;
		GUI.Label(new Rect(120, 35, Screen.width - 120, 50), "供配电仿真实训软件", "Title");

		//icon
		GUI.DrawTexture(new Rect(100, 140, 300, 250), icon);
		

		GUILayout.BeginArea(new Rect(450, 200, 250, 225));
		//试用版
		if (GUILayout.Button("试用版", "OrangeBtn", GUILayout.Height(40)) == true)
		{
			ET99_DOG.Enter(ET99_DOG.VersionControl.试用版);
		}
		//单机版
		if (GUILayout.Button("单机版", "OrangeBtn", GUILayout.Height(40)) == true)
		{
			ET99_DOG.Enter(ET99_DOG.VersionControl.单机版);
		}
		//网络版
		if (GUILayout.Button("网络版", "OrangeBtn", GUILayout.Height(40)) == true)
		{
			//开启网络版画板
			networkOn = true;
		}
		GUILayout.BeginHorizontal();
		GUILayout.FlexibleSpace();
		mySkin.customStyles[0].fontSize = 20;
		mySkin.customStyles[0].normal.textColor = Color.red;
		//错误警告
		GUILayout.Label(ET99_DOG.errorType, "Title");
		GUILayout.FlexibleSpace();
		GUILayout.EndHorizontal();
		GUILayout.EndArea();


		// The window exists only while networkOn is true, and the close button in StartConnect
		// clears the flag, so the window disappears on the next GUI pass.
		GUI.enabled = networkOn;
		//多人版子窗口
		if (networkOn == true)
		{
			GUI.Window(0, new Rect(245, 140, 310, 120), NetworkWindow,"请确定服务器已打开", "errorWindow");
		}
	}



	/// 网络版子窗口
	/// 连接至服务器
	void NetworkWindow(int winID)
	{
		GUILayout.BeginVertical();
		GUILayout.Space(20);
		GUILayout.BeginHorizontal(GUILayout.Height(35));
		//block中的内容起始是顶部一行的起始，但垂直布局的目的就是垂直排列，fine，现在在第二行，但还是从第一行开始画
		//必须有个标准，最基本的垂直排列没有问题，加上一行则是为第一行的变形之后，在加上相对高度的判定则可成功
		GUILayout.BeginVertical(GUILayout.Width(140), GUILayout.Height(35));
		GUILayout.FlexibleSpace();
		mySkin.customStyles[0].fontSize = 20;
		mySkin.customStyles[0].normal.textColor = Color.black;
		GUILayout.Label("服务器IP地址：", "Title");
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		IP = GUILayout.TextField(IP);
		GUILayout.EndHorizontal();

		switch (Network.peerType)
		{
			case NetworkPeerType.Disconnected:
				StartConnect();
				break;
			//客户端
			case NetworkPeerType.Client:
				ClientTo();
				break;
			case NetworkPeerType.Connecting:
				break;
		}
		GUILayout.EndVertical();
	}


	/// 连接服务器
	/// 启动服务器TCP连接
	void StartConnect()
	{
		GUILayout.BeginHorizontal();

		if (GUILayout.Button("连接服务器", "OrangeBtn", GUILayout.Height(40)) == true)
		{
			// Connect only starts the attempt, and its returned code is only logged. Success shows
			// up later as a Client peer type, which NetworkWindow turns into a ClientTo call.
			NetworkConnectionError NCE = Network.Connect(IP, listenPort, "UnityNetwork");
			Debug.Log(NCE);
		}
		if (GUILayout.Button("退出服务器", "OrangeBtn", GUILayout.Height(40)) == true)
		{
			networkOn = false;
		}
		GUILayout.EndHorizontal();
	}

	void ClientTo()
	{
		//客户端
		ET99_DOG.Enter(ET99_DOG.VersionControl.网络版);
		GUILayout.Label("成功连接服务器", "Title");
		Application.LoadLevel(1);
		LOAD_GUI.sceneName = LOAD_GUI.SceneName.编辑场景;
		// Restores the saved width and the saved height less 20, windowed. For example, 1920 by
		// 1080 becomes 1920 by 1060.
		Screen.SetResolution(screenResolution.width, screenResolution.height-20, false);
	}
	void OnConnectedToServer()
	{
		Debug.Log("已连接上");
	}
	public enum VersionControl
	{
		试用版 = 0,
		单机版,
		网络版	
	}
}
