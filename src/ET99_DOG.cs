/*
 * Sets the program's licence mode and enforces it while it runs. Enter records the chosen mode,
 * and the trial mode goes straight to the loader scene. The standalone mode first opens the
 * hardware key through ET99_API, then starts a thread that calls Certification every 500 ms and
 * copies the result into dogThread. The network mode only records the choice. TrialVersion, polled
 * by the caller, builds the countdown text and sends the program back to level 0 when the time
 * runs out, the key check fails or no network connection is active.
 */
using UnityEngine;
using System;
using ET99Tools;

public class ET99_DOG
{

    //授权码，即产品标识PID(8位字符)
    private static string strPID = "PID_HERE";
    //该字节数组用于创建某即OpenHandle
    static byte[] bytPID = new byte[8];
    //加密狗句柄
    static IntPtr hHandle;
    //错误类型
    public static string errorType = string.Empty;
    //是否打开第一个加密狗
    static private bool isOpenDog = false;
    //硬件版本控制参数
    public static VersionControl versionControl = VersionControl.试用版;
    //硬件线程标识.
    public static bool dogThread;
    public enum VersionControl { 试用版, 单机版, 网络版 };
    //试用时长(秒)
    private const int trialTime = 600; 

    /// <summary>
    /// 开dog.
    /// </summary>
    /// <returns></returns>
    static public bool OpenDog()
    {
        int intHidMode = 1; //设定为SafeNet HID方式.

        #region 判断PID.
        // A PID that is not exactly eight characters is refused before the device is touched.
        if (strPID.Length != 8)
        {
            Debug.Log("请输入有效的八位PID！");
            return false;
        }

        //将PID字符串转化为字节数组.
        bytPID = System.Text.Encoding.ASCII.GetBytes(strPID);
        #endregion

        #region 打开dog.
        // A return of 0 means success and fills hHandle; any other code is turned into text by
        // ShowResultText for the log.
        uint uiReturnValue = ET99_API.et_OpenToken(ref hHandle, bytPID, intHidMode);

        if (uiReturnValue == 0)
        {
            Debug.Log("成功打开第一个加密狗设备");
            isOpenDog = true;
            errorType = string.Empty;
            return true;
        }
        else
        {
            errorType = "没有发现加密狗";
            Debug.Log("打开加密狗失败！请确认您的PID正确。\r\n\r\n错误：" + ET99_API.ShowResultText(uiReturnValue));
            return false;
        }
        #endregion
    }
    /// <summary>
    /// 认证狗
    /// </summary>
    /// <returns></returns>
    static public bool Certification()
    {
        #region 验证.
        string strUser = "YOUR_USER_PIN_00";
        byte[] bytUser = new byte[16];
        // 0 verifies as an ordinary user, so the log always takes the ordinary-user branch.
        int intUserOrSuper = 0;

        bytUser = System.Text.Encoding.ASCII.GetBytes(strUser);

        // Uses the handle that OpenDog stored; DetectionDog calls this on every poll, so each poll
        // is a full verify against the key.
        uint uiReturnValue = ET99_API.et_Verify(hHandle, intUserOrSuper, bytUser);

        if (uiReturnValue == 0)
        {
            errorType = string.Empty;

            Debug.Log("认证成功！进入 " + (intUserOrSuper == 1 ? "超级用户" : "普通用户") + " 状态。");
            return true;
        }
        else
        {
            errorType = "加密狗认证失败！";
            Debug.Log("认证失败！\r\n\r\n错误：" + ET99_API.ShowResultText(uiReturnValue));
            return false;
        }
        #endregion
    }
    /// <summary>
    /// 读取狗.
    /// </summary>
    /// <returns></returns>
    static public int ReadDog()
    {
        // The key holds a one-byte length at address 0, followed by that many ASCII characters
        // from address 1, which are parsed as a decimal number.
        ushort address = 0;

        #region 如果没有打开设备需要先打开设备.
        if (hHandle == IntPtr.Zero)
        {
            Debug.Log("请先打开设备！");
            return 0;
        }
        #endregion
        
        //存储字符串长度
        byte[] stringsize = new byte[1];
        //读取的字符串
        byte[] bytUsername = new byte[16];

        //先读取字符串长度
        uint retVal = ET99_API.et_Read(hHandle, address, 1, stringsize);

        // Only codes 6 and 1 stop here; any other code goes on to the second read.
        if (retVal == 6)
        {
            Debug.Log("硬件错误！");
            return 0;
        }
        else if (retVal == 1)
        {
            Debug.Log("权限不够！");
            return 0;
        }

        //再读取字符串值
        retVal = ET99_API.et_Read(hHandle, (ushort)(address + 1), stringsize[0], bytUsername);


        if (retVal == 0)
            Debug.Log("读取用户名成功！");

        // Text that fails to parse or exceeds the Int32 range yields 0, the same value as a
        // missing device.
        try
        {
            string str = System.Text.Encoding.ASCII.GetString(bytUsername);
            Debug.Log(Convert.ToInt32(str));
            return Convert.ToInt32(str);
        }
        catch (FormatException e)
        {
            Debug.Log(e.Message);
            return 0;
        }
        catch (OverflowException e)
        {
            Debug.Log(e.Message);
            return 0;
        }
    }
    /// <summary>
    /// 关闭加密狗.
    /// </summary>
    static public void Close()
    {
        //判断是否已经打开狗.
        if (!isOpenDog)
        {
            return;
        }

        // Skipped when no open succeeded. isOpenDog is cleared below whatever the result, while
        // hHandle is reset only on success.
        uint uiReturnValue = ET99_API.et_CloseToken(hHandle);

        if (uiReturnValue == 0)
        {
            Debug.Log("成功关闭第一个加密狗设备！");
            hHandle = IntPtr.Zero;
        }
        else
        {
            Debug.Log("关闭加密狗失败！\r\n\r\n错误：" + ET99_API.ShowResultText(uiReturnValue));
        }
        isOpenDog = false;
    }

    //硬件线程检测狗.
    public static void DetectionDog()
    {
        // Runs on the thread that Enter starts. The first failed verify clears dogThreadOn and
        // ends the loop, so dogThread stays false from then on and the key is not checked again.
        while (dogThreadOn)
        {
            if (ET99_DOG.Certification())
            {
                Debug.Log("有狗");
                dogThread = true;
            }
            else
            {
                dogThreadOn = false;
                Debug.Log("没狗");
                dogThread = false;
            }
            System.Threading.Thread.Sleep(500);
            Debug.Log("加密狗线程" + dogThreadOn);
        }
    }
    /// <summary>
    /// Set true by Enter before the thread starts; this is the loop's exit condition.
    /// </summary>
    public static bool dogThreadOn = false;
    //试用版程序倒计时
    public static string TrialVersion()
    {
        string str1 = string.Empty;
        switch (versionControl)
        {
            case VersionControl.试用版:
                int minutes = 0;
                int secends = 0;
                // Time.time is rounded to whole seconds. At 599 s this gives 0 min 1 s; at 600 s
                // both values are 0 and the program exits. At 601 s the remainder is -1 and the
                // minutes are 0, which still meets the exit test.
                minutes = (trialTime - (int)Mathf.Round(Time.time)) / 60;
                secends = (trialTime - (int)Mathf.Round(Time.time)) % 60;
                str1 = "试用版软件将在 " + minutes + ":" + secends + " 后退出，请购买正版！";
                if (minutes <= 0 && secends <= 0)
                {
                    MainWindow.ProcessClose();
                    Application.LoadLevel(0);
                }
                break;
            case VersionControl.单机版:
                str1 = string.Empty;
                // Standalone mode exits as soon as the key thread has reported a failed verify.
                if (!dogThread)
                {
                    MainWindow.ProcessClose();
                    Application.LoadLevel(0);
                }
                break;
            case VersionControl.网络版:
            default:
                str1 = string.Empty;
                // Keeps running only while this instance is a connected server or client; any
                // unlisted mode value also falls through to this branch.
                if (Network.peerType != NetworkPeerType.Disconnected)
                {}
                else
                {
                    MainWindow.ProcessClose();
                    Application.LoadLevel(0);
                }
                break;
        }
        return str1;
    }
    /// <summary>
    /// 登入匹配.
    /// </summary>
    /// <param name="vc"></param>
    /// <returns></returns>
    public static string Enter(VersionControl vc)
    {
        string str3 = string.Empty;
        switch (vc)
        {
            case VersionControl.试用版:
                versionControl = vc;
                Debug.Log(88);
                // Level 1 holds the loader, and setting sceneName to 2 tells LOAD_GUI which level
                // to load next. The window is made windowed at START_GUI's resolution, 20 pixels
                // shorter.
                Application.LoadLevel(1);
                LOAD_GUI.sceneName = 2;
                UnityEngine.Screen.SetResolution(START_GUI.screenResolution.width, START_GUI.screenResolution.height - 20, false);
                str3 = string.Empty;
                break;
            case VersionControl.单机版:
                versionControl = vc;
                // If the key fails to open, the message is returned and no scene changes, although
                // versionControl already holds the standalone mode.
                if (OpenDog())
                {
                    dogThreadOn = true;
                    // dogThreadOn is set before the thread starts, so its loop runs at least once.
                    System.Threading.Thread threadCreate = new System.Threading.Thread(DetectionDog);
                    threadCreate.Start();
                    Application.LoadLevel(1);
                    LOAD_GUI.sceneName = 2;
                    UnityEngine.Screen.SetResolution(START_GUI.screenResolution.width, START_GUI.screenResolution.height - 20, false);
                    str3 = string.Empty;
                }
                else
                {
                    str3 = "没有发现加密狗";
                }
                break;
            case VersionControl.网络版:
                // Network mode loads nothing here and returns an empty message.
                versionControl = vc;
                str3 = string.Empty;
                break;
        }
        return str3;
    }
}
