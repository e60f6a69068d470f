// Stand-in for the iTween animation library, which is not here: MoveTo on the easeInOutBounce
// curve, played by scaled time on the frames of the engine stand-in.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { easeInOutBounce }

    Vector3 from, to;
    double time, elapsed;
    bool local, done = true;

    /// <summary>
    /// The table of arguments, from name and value pairs.
    /// </summary>
    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    /// <summary>
    /// Moves target to "position" (local where "islocal") over "time" seconds. A new MoveTo on an
    /// object replaces the one it is playing.
    /// </summary>
    public static void MoveTo(GameObject target, Hashtable args)
    {
        var tween = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
        tween.local = args["islocal"] is true;
        tween.from = tween.local ? target.localPosition : target.position;
        tween.to = (Vector3)args["position"];
        tween.time = Convert.ToDouble(args["time"]);
        tween.elapsed = 0;
        tween.done = false;
    }

    void Update()
    {
        if (done) return;
        elapsed += Time.deltaTime;
        done = elapsed >= time - 1e-4;
        var point = done ? to : from + (to - from) * (float)EaseInOutBounce(elapsed / time);
        if (local) gameObject.localPosition = point;
        else gameObject.position = point;
        if (done) Engine.Note(gameObject.name + ": position reached " + point);
    }

    /// <summary>
    /// Bounces into the middle of the way, then bounces out to its end.
    /// </summary>
    static double EaseInOutBounce(double t) => t < 0.5 ? (1 - BounceOut(1 - 2 * t)) / 2 : (1 + BounceOut(2 * t - 1)) / 2;

    static double BounceOut(double t)
    {
        if (t < 1 / 2.75) return 7.5625 * t * t;
        if (t < 2 / 2.75)
        {
            t -= 1.5 / 2.75;
            return 7.5625 * t * t + 0.75;
        }
        if (t < 2.5 / 2.75)
        {
            t -= 2.25 / 2.75;
            return 7.5625 * t * t + 0.9375;
        }
        t -= 2.625 / 2.75;
        return 7.5625 * t * t + 0.984375;
    }
}
