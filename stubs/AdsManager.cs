// A plain stand-in for the ad service, which is not rebuilt here: each call prints the ad it
// stands for.
using System;

public class AdsManager
{
    public static AdsManager Instance = new AdsManager();

    public void ShowHeyzappadd()
    {
        Console.WriteLine("ad: ShowHeyzappadd");
    }

    public void ShowUnityAddAndAdmob()
    {
        Console.WriteLine("ad: ShowUnityAddAndAdmob");
    }

    public void DestroyNativeSmallBottomCentre()
    {
        Console.WriteLine("ad: DestroyNativeSmallBottomCentre");
    }

    public void ShownativeaddLargeTopLeft()
    {
        Console.WriteLine("ad: ShownativeaddLargeTopLeft");
    }

    public void ShownativeaddsmallBottomLeft()
    {
        Console.WriteLine("ad: ShownativeaddsmallBottomLeft");
    }
}
