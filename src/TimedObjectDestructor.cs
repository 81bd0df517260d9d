using System;
using UnityEngine;

[Serializable]
public partial class TimedObjectDestructor : MonoBehaviour
{
    // The time in seconds until the object is destroyed
    public float timeOut;

    // Whether or not to detach all children before destroying
    public bool detachChildren;

    public TimedObjectDestructor()
    {
        timeOut = 1.0f;
    }

    // Invoke the DestroyNow () function after timeOut
    public virtual void Awake()
    {
        // Scheduled once here, so changing timeOut after Awake has no effect on this object.
        Invoke("DestroyNow", timeOut);
    }

    // This function destroys the game object
    // It is marked as virtual so that subclasses can override it
    public virtual void DestroyNow()
    {
        // If we should detach all children first
        if (detachChildren)
        {
            // Detached children become root objects and survive the destroy below.
            transform.DetachChildren();
        }

        UnityEngine.Object.DestroyObject(gameObject);
    }

    public virtual void Main()
    {
    }
}
