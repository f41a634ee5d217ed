/*
 * Counts a 160-second level timer down each frame and shows it as minutes:seconds. When it passes
 * zero, it shows the fail panel, freezes game time, stops its own updates and switches the ads
 * shown.
 */
using UnityEngine;
using UnityEngine.UI;


public class timermore : MonoBehaviour

{

    public Text Timertext;
    private float TimeLeft;
    public GameObject levelfail;

    void Start()
    {
        TimeLeft = 160;
    }

    void Update()
    {

        TimeLeft -= Time.deltaTime;
        // Whole minutes, then leftover seconds: 125.7 gives 2 and 5.
        string Minutes = ((int)TimeLeft / 60).ToString();
        string Seconds = ((int)TimeLeft % 60).ToString("0");
        Timertext.text = Minutes + ":" + Seconds;

        if (TimeLeft < 0)
        {
            levelfail.SetActive(true);
            Time.timeScale = 0;
            // Update still runs while timeScale is 0, so disabling the component keeps this fail
            // branch from repeating every frame.
            enabled = false;
            AdsManager.Instance.ShowHeyzappadd();
            AdsManager.Instance.DestroyNativeSmallBottomCentre();
            AdsManager.Instance.ShownativeaddLargeTopLeft();
            AdsManager.Instance.ShownativeaddsmallBottomLeft();

        }

    }
}
