/*
 * Loads the named scene once the set number of seconds has passed after start.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Changescene : MonoBehaviour
{
    public string goToScene, waitingtime;

    public Changescene()
    {
        goToScene = "Town";
        waitingtime = "10";
    }

    public virtual System.Collections.IEnumerator Start()
    {
        // A non-numeric waitingtime makes float.Parse throw, so no scene loads.
        yield return new WaitForSeconds(float.Parse(waitingtime));

        Application.LoadLevel(goToScene);
    }

    public virtual void Main()
    {
    }
}
