// Stand-in for Unity's UnityEngine.Playables: time moves only while it plays.
using System;

namespace UnityEngine.Playables;

public class PlayableDirector : Behaviour
{
    public event Action<PlayableDirector> stopped;
    /// <summary>
    /// Settable here; the real duration is read-only and comes from the asset.
    /// </summary>
    public double duration;
    private double _time;
    private bool _playing;

    public double time
    {
        get => this._time;
        set
        {
            if (this._playing && (this._time = value) >= this.duration)
                this.Stop();
        }
    }

    public void Play() => this._playing = true;

    public void Stop()
    {
        this._playing = false;
        this.stopped?.Invoke(this);
    }
}
