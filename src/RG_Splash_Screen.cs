using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class RG_Splash_Screen : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       StartCoroutine(RGSplashScreenTimer()); 
    }

    private IEnumerator RGSplashScreenTimer(){
        yield return new WaitForSeconds(5.5f);
        SceneManager.LoadScene(1);
    }
}
