/*
 * Each test builds a script, drains the shared clock with Time.Run, then checks loaded level,
 * destroyed flags and elapsed time from its own start, since Time.time carries over between tests.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class ScriptTests
{
    [TestMethod]
    [DataRow(typeof(Changescene), 10f, "Town")]
    [DataRow(typeof(boss), 150f, "ninja")]
    public void StartLoadsLevelAfterWait(Type script, float seconds, string level)
    {
        float start = Time.time;
        Activator.CreateInstance(script);
        Time.Run();
        Assert.AreEqual(level, Application.loadedLevelName);
        Assert.AreEqual(start + seconds, Time.time);
    }

    [TestMethod]
    public void ChangesceneWaitsWaitingtime()
    {
        float start = Time.time;
        // The initializer runs before Run fires the queued Start, so the string value is seen.
        new Changescene { waitingtime = "5" };
        Time.Run();
        Assert.AreEqual(start + 5, Time.time);
    }

    [TestMethod]
    [DataRow(false)]
    [DataRow(true)]
    public void DestroyNowAfterTimeOut(bool detachChildren)
    {
        float start = Time.time;
        var destructor = new TimedObjectDestructor { detachChildren = detachChildren };
        var child = new GameObject();
        destructor.gameObject.children.Add(child);
        Time.Run();
        Assert.IsTrue(destructor.gameObject.destroyed);
        // Detaching empties the children list before destruction, so the child survives only then.
        Assert.AreEqual(!detachChildren, child.destroyed);
        Assert.AreEqual(start + 1, Time.time);
    }
}
