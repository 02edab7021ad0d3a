using System;
using UnityEngine;
using UnityEngine.UI;

#if UNITY_ANDROID
public class U3dCallAndroid
{

	public static bool bOK = true;
	public static GameObject payObj = null;
	public static string payRetMethod;
	public static AndroidJavaObject srMain;
	public static string pid = string.Empty;

    public static bool check()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        srMain = new AndroidJavaObject("com.d3.game.SrMain", new object[] { jo });
        string activity = jo.Call<string>("getPackageName");
        return "com.sniper.shoot.street.wlt" .Equals(activity);
    }

	public static void rateGame()
	{
		if (ChartboostAds.bShowing)
		{
			return;
		}
		srMain.Call("RateGame");
	}

	public static void ShareOther()
	{

		if (ChartboostAds.bShowing)
		{
			return;
		}
		srMain.Call("ShareOther");
	}

	public static void OpenDownload(string pName)
	{
		if (ChartboostAds.bShowing)
		{
			return;
		}
		object[] args = new object[1];
		args[0] = pName;
		srMain.Call("OpenDownload", args);
	}

	public static void ShowLeaderboardsRequested(int maxlevel,int type)
	{
		Debug.Log(string.Empty + maxlevel);
		if (ChartboostAds.bShowing)
		{
			return;
		}
		object[] args = new object[] { string.Empty + maxlevel, string.Empty + type };
		srMain.Call("ShowLeaderboardsRequested", args);
	}



	public static void ShowAchievementsRequested(int maxlevel)
	{
		if (ChartboostAds.bShowing)
		{
			return;
		}
		object[] args = new object[] { string.Empty + maxlevel };
		srMain.Call("ShowAchievementsRequested", args);
	}

	public static void showQuests(int quest)
	{
		if (ChartboostAds.bShowing)
		{
			return;
		}
	}
}
#endif
