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
        // Waits ten seconds of scaled time, then loads the scene named by goToScene.
        yield return new WaitForSeconds(10);

        Application.LoadLevel(goToScene);
    }

    public virtual void Main()
    {
    }
}
