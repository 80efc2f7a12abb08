// Stand-in for the Wwise sound engine (AK.Wwise): an event posted writes a line.
using System;

namespace AK.Wwise;

public class Event
{
    public string Name;
    public void Post(UnityEngine.GameObject gameObject) => Console.WriteLine($"Posted {this.Name} on {gameObject.name}");
}
