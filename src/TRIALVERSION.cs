/*
 * Shows the string from ET99_DOG.TrialVersion in a red box and keeps a copy in
 * StreamingAssets/my.xml. Start creates the file once, and the DataUpdate coroutine rewrites it
 * every half second.
 */
using UnityEngine;
using System.Collections;
using System.Xml;
using System.IO;

public class TRIALVERSION : MonoBehaviour {

	public GUISkin myGUISkin;

	void Start () {
		createXml ();
		StartCoroutine ("DataUpdate");
	}

	void createXml(){

		string filePath = Application.streamingAssetsPath + "/my.xml";

		// An existing file is left as is; only a missing one gets TimeRemained, MyTimes and a
		// myString with id 0.
		if (!File.Exists (filePath)) {

			XmlDocument myDoc = new XmlDocument ();

			XmlElement myTimeRemained = myDoc.CreateElement ("TimeRemained");

			//MyTimes 标签
			XmlElement myTimes = myDoc.CreateElement ("MyTimes");
			myTimes.SetAttribute ("Time", "剩余时间");

			XmlElement myString = myDoc.CreateElement ("myString");
			myString.InnerText = ET99_DOG.TrialVersion ();
			myString.SetAttribute ("id", "0");

			//添加标签
			myTimes.AppendChild (myString);
			myTimeRemained.AppendChild (myTimes);
			myDoc.AppendChild (myTimeRemained);

			myDoc.Save (filePath);
		}
	}

	void UpdateXml () {

		string filePath = Application.streamingAssetsPath + "/my.xml";
		
		if (File.Exists (filePath)) {

			XmlDocument myDoc = new XmlDocument ();
			// A null XmlResolver stops Load from fetching any external resources the file refers
			// to.
			myDoc.XmlResolver = null;
			myDoc.Load (filePath);

			XmlNodeList myTimeRemained = myDoc.SelectSingleNode ("TimeRemained").ChildNodes;

			foreach (XmlElement myTimes in myTimeRemained) {
				if(myTimes.GetAttribute ("Time") == "剩余时间"){

					foreach(XmlElement myString in myTimes.ChildNodes){
						if(myString.Name == "myString"){
							myString.InnerText = ET99_DOG.TrialVersion ();
						}
					}

					// Only the first MyTimes whose Time attribute matches is updated.
					break;
				}
			}

			myDoc.Save (filePath);
		}
	}

	IEnumerator DataUpdate () {
		// Runs for the object's lifetime, and each pass reloads and saves the whole file.
		while (true) {
			UpdateXml ();
			yield return new WaitForSeconds (0.5f);
		}
	}

	void Update () {
	}

	void OnGUI(){
		GUI.skin = myGUISkin;

		GUI.depth = 0;

		GUI.skin.customStyles [0].fontSize = 20;
		GUI.skin.customStyles[0].normal.textColor = Color.red;

		GUILayout.Box(ET99_DOG.TrialVersion(), "Title");
	}

}
