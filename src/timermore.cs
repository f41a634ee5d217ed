using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Counts down from a fixed time and fails the level at zero.
/// </summary>
public class timermore : MonoBehaviour

{

    public Text Timertext;
    private float StartTime;
    public GameObject levelfail;

    void Start()
    {
        StartTime = 160;
    }

    void Update()
    {

        StartTime -= Time.deltaTime;
        // Despite the names, this is whole minutes and the next is leftover seconds: 125.7 gives 2
        // and 5.
        string Seconds = ((int)StartTime / 60).ToString();
        string Minutes = ((int)StartTime % 60).ToString("0");
        Timertext.text = Seconds + ":" + Minutes;

        if (StartTime < 0)
        {
            levelfail.SetActive(true);
            Time.timeScale = 0;
            enabled = false;
            AdsManager.Instance.ShowHeyzappadd();
            AdsManager.Instance.DestroyNativeSmallBottomCentre();
            AdsManager.Instance.ShownativeaddLargeTopLeft();
            AdsManager.Instance.ShownativeaddsmallBottomLeft();

        }

    }
}
