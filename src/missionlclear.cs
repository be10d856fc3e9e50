using UnityEngine;

public class missionlclear : MonoBehaviour
{
    public static bool isgamecomplate = false;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter(Collider other)
    {
        // Fires for any collider, and counts as cleared only while neither named object is active.
        if (GameObject.Find("Missonfaild") == null && GameObject.Find("Missonpuse") == null)
        {
            Debug.Log("level Clear");
            isgamecomplate = true;
            Time.timeScale = 0;
        }
    }
}
