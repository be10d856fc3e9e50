/*
 * Drives a level-select screen: it shows the saved coin total every frame and loads a chosen scene
 * asynchronously behind a loading canvas with a fill bar and percentage text. On Escape it plays a
 * sound, waits for the clip to finish, shows ads, then loads scene 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class levelmanager : MonoBehaviour
{
    public Text levelcoin;

    public Text loadingText;
    public GameObject loadingCanvas;
    public AudioSource source;
	public Image loadingImg;

	void Awake()
	{
		// The sound setting only switches volume between full and silent, so the source is still
		// played.
		if (GlobalValue.isSound)
		{
            source.volume = 1.0f;
		}
		else
		{
            source.volume = 0.0f;
		}
	}

    void Start()
    {
    }

    void Update()
    {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			gameback();
		}
        levelcoin.text = "" + PlayerPrefs.GetInt("totalCoin");
    }
    IEnumerator waitforNextScene(int scenNo)
    {
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scenNo);
        // While activation is held back, Unity's load progress stops at 0.9, so the scene only
        // switches in once the check below releases it.
        ao.allowSceneActivation = false;
        while (!ao.isDone)
        {
            // [0, 0.9] > [0, 1]
			
            float progress = Mathf.Clamp01(ao.progress / 0.9f);
			loadingImg.fillAmount = ao.progress;
            // For example, ao.progress 0.45 gives 0.5, which is shown as "50 %".
            float finalProgress = Mathf.Floor(progress * 100f);
            loadingText.text = finalProgress + " %";
            if (ao.progress == 0.9f)
            {
				loadingImg.fillAmount =1;
				ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }

    public void StartLoading(int scenNumber)
    {
        loadingCanvas.SetActive(true);
        StartCoroutine(waitforNextScene(scenNumber));
    }

    public void gameback()
    {
        source.Play();
        StartCoroutine(waitforBack());
    }
    IEnumerator waitforBack()
    {
        // Waiting for the clip's length lets the back sound finish before the scene changes.
        yield return new WaitForSeconds(source.clip.length);
              
        AdsCotroller.ShowAds();
        Application.LoadLevel(0);
    }
}
