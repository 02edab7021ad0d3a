// A plain stand-in for the game's Chartboost ad wrapper: no ad ever shows here.
public class ChartboostAds {
	public static bool bShowing = false;
}
