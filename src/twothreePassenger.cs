/*
 * Enables groups of PassengerScript components as this object enters tagged triggers. A "fail"
 * trigger ends the level in failure, and a collision with "LFinish" completes it. Both endings
 * freeze time, show their panel and change the ads shown.
 */
using UnityEngine;

public class twothreePassenger : MonoBehaviour {

    public GameObject lfail;
    public GameObject lcomplete;
    public PassengerScript PoliceMan1;

    public PassengerScript policeMan2;
    public PassengerScript policeman3;

    public PassengerScript PoliceMan4;
    public PassengerScript PoliceMan5;

    public PassengerScript policeman6;
    public PassengerScript policeman7;

    public PassengerScript policeman8;
    public PassengerScript policeman9;
    public PassengerScript policeman10;
    // Use this for initialization
    void Start () {
        // All ten passengers start disabled, so none acts until this object reaches its trigger.
        PoliceMan1.enabled = false;
        policeMan2.enabled = false;
        policeman3.enabled = false;
        PoliceMan4.enabled = false;
        PoliceMan5.enabled = false;
        policeman6.enabled = false;
        policeman7.enabled = false;
        policeman8.enabled = false;
        policeman9.enabled = false;
        policeman10.enabled = false;

    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public void OnTriggerEnter(Collider other)
    {


        // Each trigger enter matches at most one tag: "Start" wakes passengers 1–2, "StartTag"
        // 3–5, "Finish" 6–7 and "Finished" 8–10. Entering the same trigger again only re-enables
        // them.
        if (other.gameObject.tag == "Start")
        {

            PoliceMan1.enabled = true;
            policeMan2.enabled = true;
        }

        else if (other.gameObject.tag == "Finish")
        {
            policeman6.enabled = true;
            policeman7.enabled = true;
        }




        else if (other.gameObject.tag == "StartTag")
        {
            policeman3.enabled = true;
            PoliceMan4.enabled = true;
            PoliceMan5.enabled = true;
        }


        else if (other.gameObject.tag == "Finished")
        {
            policeman8.enabled = true;
            policeman9.enabled = true;
            policeman10.enabled = true;
        }

        else if (other.gameObject.tag == "fail")
        {
            Time.timeScale = 0;
            lfail.SetActive(true);
            AdsManager.Instance.ShowHeyzappadd();
            AdsManager.Instance.DestroyNativeSmallBottomCentre();
            AdsManager.Instance.ShownativeaddLargeTopLeft();
            AdsManager.Instance.ShownativeaddsmallBottomLeft();

        }



        
          

    }



    /// <summary>
    /// The finish is detected by a physical collision, not a trigger, so the "LFinish" object needs
    /// a non-trigger collider.
    /// </summary>
    public void OnCollisionEnter(Collision collision)
    {

        if (collision.gameObject.tag == "LFinish")
        {
            Time.timeScale = 0;
            lcomplete.SetActive(true);
            // Completion calls a different interstitial ad method than the fail paths.
            AdsManager.Instance.ShowUnityAddAndAdmob();
            AdsManager.Instance.DestroyNativeSmallBottomCentre();
            AdsManager.Instance.ShownativeaddLargeTopLeft();
            AdsManager.Instance.ShownativeaddsmallBottomLeft();
        }
    }
    }
