/*
 * Gates the program on a protection dongle or a trial countdown: EncryptionVersion checks the
 * dongle once and clears VersionControl on success, EncryptionVersionThread polls it every five
 * seconds into the shared DogThread flag, and TrialVersion reads both flags to count down or
 * return to scene 0.
 */
using UnityEngine;
using System.Threading;
using SOFTDOG;
using System;


namespace MYFUNCTION
{

	public class VERSION 
	{
		private const int trialTime=300;
		public static string EncryptionHint=string.Empty;
		public static bool VersionControl=false;
		public static bool DogThread=false;
		
		public static string TrialVersion(){
			if(VersionControl){
				int minute=0;
				int sec=0;
				string info=string.Empty;
				
				// At Time.time 125.4 the remainder is 300-125=175 seconds, shown as 2:55; once
				// both parts reach zero or below, the application quits.
				minute=(trialTime-(int)Mathf.Round(Time.time))/60;
				sec=(trialTime-(int)Mathf.Round(Time.time))%60;
				
				info="试用版软件将在 "+minute+":"+sec+" 后退出，请购买正版！";	
				if(minute<=0&&sec<=0){
					Debug.Log(1);
					Application.Quit();
				}
				
				return info;
			}else
			{
				if(DogThread==false)
				{
					Application.LoadLevel(0);
				}					
			}
			return null;
		}
			
	
		//加密版，通过加密狗保护实现。
		public static bool EncryptionVersion(){
			bool isTrial=false;
			try{
				USEDDOG d=new USEDDOG();
				if(d.OpenDogs()==0&&d.VerifyPasswords()==0){
					isTrial=true;
					VersionControl=false;
					EncryptionHint=null;
				}
				else{
					isTrial=false;	
					EncryptionHint="没有发现加密狗";
				}
				
			}catch(Exception){
				EncryptionHint="读取加密狗错误";
				
			}
			return isTrial;
		}
		
		
		public static void EncryptionVersionThread(){
			USEDDOG d=new USEDDOG();
			bool rightTag=true;
			while(rightTag)
			{
				if(d.OpenDogs()==0&&d.VerifyPasswords()==0)
				{
					Debug.Log(0);
					DogThread=true;
				}
				else{
					Debug.Log(1);
					rightTag=false;
					DogThread=false;
				}
				Thread.Sleep(5000);
			}
				
		}						
		
		
		
	}//Class VERSION

}//namespace MYFUNCTION
