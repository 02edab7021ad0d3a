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
		srMain.Call("OpenDownload", pName);
	}

	public static void ShowLeaderboardsRequested(int maxlevel,int type)
	{
		Debug.Log(maxlevel);
		if (ChartboostAds.bShowing)
		{
			return;
		}
		srMain.Call("ShowLeaderboardsRequested", maxlevel.ToString(), type.ToString());
	}



	public static void ShowAchievementsRequested(int maxlevel)
	{
		if (ChartboostAds.bShowing)
		{
			return;
		}
		srMain.Call("ShowAchievementsRequested", maxlevel.ToString());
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
