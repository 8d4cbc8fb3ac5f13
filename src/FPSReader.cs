/*
 * Keeps one instance alive across scene loads and smooths frame time every frame. Once per second
 * it stores the rounded frame rate in a ten-slot buffer, then averages the ten samples into AvgFPS
 * and starts over.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FPSReader : MonoBehaviour
{
    
    float deltaTime = 0.0f;
    static FPSReader _Instance = null;
    int SecCount = 1;
    float[] FPSec;
    float fps;
    int AvgFPS;
    float TotFps;
    private void Awake()
    {
        if (!_Instance)
        {
            _Instance = this;
        }
        else
        {
            Debug.Log(this.gameObject);
            Destroy(this.gameObject);
        }
        DontDestroyOnLoad(this.gameObject);
    }
	// Use this for initialization
	void Start ()
    {
        FPSec = new float[10];
        StartCoroutine(FPSsec());
	}
	// Update is called once per frame
	void Update ()
    {
        // Moves deltaTime a tenth of the way toward the latest frame time: 0.02 with a 0.03 frame
        // gives 0.021, about 48 fps.
        deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
        fps = 1.0f / deltaTime;



        
    }
    IEnumerator FPSsec()
    {
        // SecCount reaches 11 only after all ten slots are filled.
        if (SecCount > 10)
        {
            for(int i = 0; i < 10; i++)
            {
                TotFps += FPSec[i];
            }
            AvgFPS = Mathf.RoundToInt(TotFps/10);

            SecCount = 1;
            TotFps = 0;

            
        }

        yield return new WaitForSeconds(1);

        for (int i = 0; i < 10; i++)
        {
            if (i == SecCount - 1)
            {
                FPSec[i] = Mathf.Round(fps);

               
            }
        }
        SecCount++;
        // Each run starts the next one, so sampling repeats every second.
        StartCoroutine(FPSsec());
    }
}
