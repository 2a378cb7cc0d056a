/*
 * Shows a textured button; clicking it, or waiting out the routine coroutine, loads the scene at
 * build index 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class intro : MonoBehaviour
{
    public Texture btnTexture;

    public intro()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        // The button rect starts at 300,100 and spans 800 by 800 pixels.
        if (GUI.Button(new Rect(300, 100, 800, 800), btnTexture))
            Application.LoadLevel(1);
    }

    public virtual IEnumerator routine()
    {
        yield return new WaitForSeconds(40);
        Application.LoadLevel(1);
    }

    public virtual void Main()
    {
    }
}
