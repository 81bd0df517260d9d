/*
 * Loads the ninja scene 150 seconds after the object starts, using a coroutine.
 */
using System;
using UnityEngine;

[Serializable]
public class boss : MonoBehaviour
{
    public boss()
    {
    }

    public virtual System.Collections.IEnumerator Start()
    {
        yield return new WaitForSeconds(150);

        Application.LoadLevel("ninja");
    }

    public virtual void Main()
    {
    }
}
